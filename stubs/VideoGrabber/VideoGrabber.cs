// Stand-in for the video grabber library (namespaces VidGrabNoForm and VideoGrabberNET) that
// ImageSource shows and captures camera pictures with; only the members ImageSource calls. The
// camera is a plain stand-in named "Tellevio Kamera": it is plugged in while the picture file that
// TELLEVIO_CAMERA_IMAGE names exists, and its frames are that picture scaled to the video size.
// Removing the file unplugs the camera, bringing it back plugs it in again; that is told through a
// hidden window on the thread that made the grabber, while it lives. The licence is ignored.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace VideoGrabberNET
{
    /// <summary>
    /// The camera's sensor: one frame is the picture file scaled to the video size, or null while
    /// the file is missing or unreadable (no signal).
    /// </summary>
    internal static class FrameSource
    {
        internal static string Picture
        {
            get { return Environment.GetEnvironmentVariable("TELLEVIO_CAMERA_IMAGE"); }
        }

        internal static Bitmap Frame(int width, int height)
        {
            try
            {
                using (Bitmap picture = new Bitmap(Picture))
                {
                    Bitmap frame = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                    using (Graphics g = Graphics.FromImage(frame))
                    {
                        g.InterpolationMode = InterpolationMode.Bilinear;
                        g.DrawImage(picture, 0, 0, width, height);
                    }
                    return frame;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

namespace VidGrabNoForm
{
    public enum TVideoSource { vsPreview }

    public enum TFrameCaptureDest { fcBitmap, fcJPGFile }

    public class TOnFrameCaptureCompletedEventArgs : EventArgs
    {
        public IntPtr frameBitmapHandle;
        public int bitmapWidth;
        public int bitmapHeight;
    }

    public class TOnDeviceArrivalOrRemovalEventArgs : EventArgs
    {
        public bool isVideoDevice;
        public bool isDeviceArrival;
        public string deviceName;
    }

    public class TOnResizeVideoEventArgs : EventArgs
    {
    }

    public delegate void OnFrameCaptureCompletedEventHandler(object sender, TOnFrameCaptureCompletedEventArgs e);

    public delegate void OnDeviceArrivalOrRemovalEventHandler(object sender, TOnDeviceArrivalOrRemovalEventArgs e);

    public delegate void OnResizeVideoEventHandler(object sender, TOnResizeVideoEventArgs e);

    public class VideoGrabber
    {
        private const string CameraName = "Tellevio Kamera";
        private static readonly string[] Inputs = { "Camera" };
        private static readonly string[] Sizes = { "640x480", "800x600", "1280x720", "1280x960", "1600x1200", "1920x1080" };
        private static readonly string[] Subtypes = { "RGB24", "MJPG" };
        private static readonly string[] Standards = { };

        private readonly Thread m_Owner = Thread.CurrentThread;
        private readonly Control m_Window = new Control();
        private readonly object m_FrameLock = new object();
        private volatile bool m_Preview;
        private int m_Run;
        private int m_ShownWidth;
        private int m_ShownHeight;

        public string LicenseString;
        public bool Display_Embedded;
        public TVideoSource VideoSource;
        public int VideoDevice;
        public int VideoInput;
        public int VideoSize;
        public int VideoSubtype;
        public int AnalogVideoStandard;
        public int FrameRate;
        public int BurstInterval;
        public int BurstCount;
        public TFrameCaptureDest BurstType;
        public bool BurstMode;

        public event OnFrameCaptureCompletedEventHandler OnFrameCaptureCompleted;
        public event OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemoval;
        public event OnResizeVideoEventHandler OnResizeVideo;

        [DllImport("gdiplus.dll")]
        private static extern int GdipDisposeImage(IntPtr image);

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr handle);

        public VideoGrabber()
        {
            IntPtr handle = m_Window.Handle;
            new Thread(WatchDevices) { IsBackground = true }.Start();
        }

        public string VideoDevices
        {
            get { return File.Exists(VideoGrabberNET.FrameSource.Picture) ? CameraName : ""; }
        }

        public int VideoWidth
        {
            get { return int.Parse(Sizes[Math.Max(0, VideoSize)].Split('x')[0]); }
        }

        public int VideoHeight
        {
            get { return int.Parse(Sizes[Math.Max(0, VideoSize)].Split('x')[1]); }
        }

        public int VideoDeviceIndex(string name)
        {
            return Array.IndexOf(VideoDevices.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries), name);
        }

        public int VideoInputIndex(string name)
        {
            return Array.IndexOf(Inputs, name);
        }

        public int VideoSizeIndex(string name)
        {
            return Array.IndexOf(Sizes, name);
        }

        public int VideoSubtypeIndex(string name)
        {
            return Array.IndexOf(Subtypes, name);
        }

        public int AnalogVideoStandardIndex(string name)
        {
            return Array.IndexOf(Standards, name);
        }

        /// <summary>
        /// Starts the camera; in burst mode every frame is handed over as an HBITMAP.
        /// </summary>
        public void StartPreview()
        {
            if (VideoWidth != m_ShownWidth || VideoHeight != m_ShownHeight)
            {
                m_ShownWidth = VideoWidth;
                m_ShownHeight = VideoHeight;
                if (OnResizeVideo != null)
                {
                    OnResizeVideo(this, new TOnResizeVideoEventArgs());
                }
            }
            m_Preview = true;
            int run = Interlocked.Increment(ref m_Run);
            new Thread(() => Frames(run)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Like a capture graph, stopping waits for a frame that is being handed over (at most a
        /// second, in case that frame's handler waits for the caller).
        /// </summary>
        public void StopPreview()
        {
            m_Preview = false;
            if (Monitor.TryEnter(m_FrameLock, 1000))
            {
                Monitor.Exit(m_FrameLock);
            }
        }

        /// <summary>
        /// Writes the next frame of the running preview to a JPEG file and tells it when done;
        /// false when no preview runs or the camera gives no picture.
        /// </summary>
        public bool CaptureFrameTo(TFrameCaptureDest dest, string file)
        {
            Bitmap frame = m_Preview ? VideoGrabberNET.FrameSource.Frame(VideoWidth, VideoHeight) : null;
            if (frame == null)
            {
                return false;
            }
            new Thread(() =>
            {
                frame.Save(file, ImageFormat.Jpeg);
                frame.Dispose();
                if (OnFrameCaptureCompleted != null)
                {
                    OnFrameCaptureCompleted(this, new TOnFrameCaptureCompletedEventArgs { bitmapWidth = VideoWidth, bitmapHeight = VideoHeight });
                }
            }).Start();
            return true;
        }

        private void Frames(int run)
        {
            Bitmap frame = VideoGrabberNET.FrameSource.Frame(VideoWidth, VideoHeight);
            int count = 0;
            while (m_Preview && run == m_Run && m_Owner.IsAlive)
            {
                lock (m_FrameLock)
                {
                    if (m_Preview && run == m_Run && BurstMode && BurstType == TFrameCaptureDest.fcBitmap && frame != null && File.Exists(VideoGrabberNET.FrameSource.Picture) && (BurstCount == 0 || count++ < BurstCount))
                    {
                        IntPtr handle = frame.GetHbitmap();
                        if (OnFrameCaptureCompleted != null)
                        {
                            OnFrameCaptureCompleted(this, new TOnFrameCaptureCompletedEventArgs { frameBitmapHandle = handle, bitmapWidth = frame.Width, bitmapHeight = frame.Height });
                        }
                        // An HBITMAP is a GDI object on Windows and a GDI+ bitmap under Mono.
                        if (Environment.OSVersion.Platform == PlatformID.Unix)
                        {
                            GdipDisposeImage(handle);
                        }
                        else
                        {
                            DeleteObject(handle);
                        }
                    }
                }
                Thread.Sleep((BurstInterval + 1) * 1000 / (FrameRate > 0 ? FrameRate : 25));
            }
            if (frame != null)
            {
                frame.Dispose();
            }
        }

        private void WatchDevices()
        {
            bool plugged = File.Exists(VideoGrabberNET.FrameSource.Picture);
            while (m_Owner.IsAlive)
            {
                Thread.Sleep(250);
                if (File.Exists(VideoGrabberNET.FrameSource.Picture) != plugged)
                {
                    plugged = !plugged;
                    TOnDeviceArrivalOrRemovalEventArgs e = new TOnDeviceArrivalOrRemovalEventArgs { isVideoDevice = true, isDeviceArrival = plugged, deviceName = CameraName };
                    m_Window.BeginInvoke(new MethodInvoker(() =>
                    {
                        if (OnDeviceArrivalOrRemoval != null)
                        {
                            OnDeviceArrivalOrRemoval(this, e);
                        }
                    }));
                }
            }
        }
    }
}
