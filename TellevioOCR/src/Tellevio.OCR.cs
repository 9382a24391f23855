/*
 * Declares two delegate types: one taking an OCRResult, one taking a string message.
 */
namespace Tellevio.OCR
{
	public delegate void OCRCallback(OCRResult result);
	public delegate void OCRWriteLine(string msg);
}
