/*
 * Declares callback delegate signatures and the event kinds that a camera picture window reports
 * through ShowCamPicEvent.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VideoGrabberNET;



namespace Tellevio.ImageSource
{
    /// <summary>
    /// U1 marshals the bool as a single byte whenever these delegates are passed to native code.
    /// </summary>
    internal delegate void d_ShowFPS([MarshalAs(UnmanagedType.U1)] bool value);
    internal delegate void d_CheckPicturBoxSize(int pwidth,int pheight);

    internal delegate void d_setShowScaledImage([MarshalAs(UnmanagedType.U1)] bool value);
    public enum eCamWindowEvent
    {
        Zoom_Stop = 0,
        Zoom_In = 1,
        Zoom_Out = 2,
        Color_Up = 3,
        Color_Down = 4,
        UpdateLabel = 5,
        Picture_Double_Click = 6
    }

    public delegate void ShowCamPicEvent(eCamWindowEvent Event);


}
