using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;

namespace Tellevio.ImageSource
{
    /// <summary>
    /// Values are explicit so stored or exchanged numbers keep their meaning; NoneDev is zero and
    /// the default.
    /// </summary>
    public enum eDeviceType
    {
        NoneDev = 0,
        VideoDev = 1,      // nur Live-Video als Bildquelle
        ScanerDev = 2,     // ein Scanner ist Bildquelle
        CCTVDev = 3,       // überwachungskamera
    }

    /// <summary>
    /// Only NoError reports success; every other value carries an error or a state change to the
    /// callback.
    /// </summary>
    public enum eImageSourceCallback
    {
        NoError = 0,				// Success Event: no Error
        ScanCanceled = 1,			// Erroredvent: Scan wurde abgebrochen
        ScanFailed = 2,				// Erroredvent: Scannen Fehlgeschlagen
        NoPicture = 3,				// Erroredvent: es exestert kein Bild im Speicher
        NoPictureForOCR = 4,		// Erroredvent: kein Bild vorhanden für OCR
        UserCanceled = 5,			// Erroredvent: Benutzer hat Bild-Bearbeitung abgebrochen
        LiveVidStopped = 6,			// Erroredvent: Live Vid wurde gestoppt
        LiveVidModusChanged = 7,	// Event: Farbmodus hat gewechselt
        CurrentDeviceLost = 8,		// Event: verbundenes Gerät wurde getrennt
        GrabImage = 9,				// Event: Live-Bild wurde gegrabt
        ImageSaved = 10,            // Camera Window closed
        CCTV_ConnectionLost = 11,    // Verbindung zur CCTV Kamera verfebt
        CCTV_TransferImageFailed=12
    }
    // ***************************************************************************
    public enum eLiveVidModus
    {
        Echtfarbe_invertiert = -1,
        Echtfarbe = 0,
        Graustufen = 1,
        Hochkontrast = 2,
        Graustufen_invertiert = -2,
        Hochkontrast_invertiert = -3,
    }
}
