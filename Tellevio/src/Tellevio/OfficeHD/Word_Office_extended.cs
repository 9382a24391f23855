/*
 * Declares delegate signatures and enumerations for callbacks, logging, speech messages and file
 * conversion, with no logic of their own. The conversion delegate combines the import and export
 * kinds with a source file and a target path.
 */
using Tellevio.OfficeHD;
using System.Runtime.InteropServices;

namespace Tellevio.OfficeHD
{
    public delegate void StartFkt();

    public delegate void ChantMenuCallback(object Sender, int wParam, int lParam);
    public delegate void ChantTTSCallback(object Sender, int wParam, int lParam);

    public delegate void TellevioLogWirteLine(string Message);

    public delegate void TellevioSpeechMessage(string Message);

    public delegate Tellevio.ImageSource.eDeviceType getSourceTypeDelegate(string Name);

    /// <summary>
    /// The bool result is marshaled as a single byte, so native code that implements or calls this
    /// delegate must use a one-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool TellevioConvert(eImportType Import_Type, string Import_File, eExportType Export_Type, string Export_Path);

    public enum eSystemSprachen : int
    {
        SS_Netherlands = 31,
        SS_Flaemisch = 311,
        SS_France = 33,
        SS_Italy = 39,
        SS_English = 44,
        SS_Germany = 49,
        SS_Turkish = 90,
    }

    public enum eExportType : int
    {
        /// <summary>
        /// None is zero, the default value of an unassigned field of this type.
        /// </summary>
        None,
        MP3,
        WAVE,
        JPEG_Plain,
        JPEG_Formated,
        RTF_Plain,
        RTF_Formated,
        PDF_Plain,
        PDF_Formated,
        WORD_Plain,
        WORD_Formated
    }

    public enum eImportType : int
    {
        None,
        Image,
        TXT,
        RTF,
        PDF,
        WORD,        
    }
 
    public enum eSpeechPlayState : int
    {
        Stopped,
        Playing,
        Paused
    }

}
