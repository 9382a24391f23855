/*
 * Declares the signature for log callbacks that take one message string.
 */
namespace Tellevio.ImageSource
{
    public delegate void TellevioLogWirteLine(string Message);
}
