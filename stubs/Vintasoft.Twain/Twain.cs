// Stand-in for the TWAIN library (namespace Vintasoft.Twain) that ImageSource scans with; only the
// members ImageSource calls. The scanners are plain stand-ins: TELLEVIO_SCANNERS names them
// (separated by ';'), and each scans the picture file that TELLEVIO_SCANNER_IMAGE names, at the set
// resolution (the file's own dpi is the paper) and in grey. A missing or unreadable file fails the
// scan; an empty file is a cancelled scan (nothing fed), or with the scanner's dialog shown, the
// dialog closed without scanning. Like TWAIN, the scan's events come through a hidden window on the
// thread that made the DeviceManager. The licence is ignored.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Vintasoft.Twain
{
    public class TwainGlobalSettings
    {
        public void Register(string user, string email, string key)
        {
        }
    }

    public enum DeviceManagerState { Closed, Opened, Acquiring }

    public enum DeviceState { Closed, Opened, Enabled, TransferReady, Transferring }

    public enum UnitOfMeasure { Inches }

    public enum PixelType { RGB, Gray }

    public enum TransferMode { Native }

    public class TwainDeviceManagerException : Exception
    {
    }

    public class Resolution
    {
        public float Horizontal;
        public float Vertical;

        public Resolution(float horizontal, float vertical)
        {
            Horizontal = horizontal;
            Vertical = vertical;
        }
    }

    public class DeviceManager
    {
        public string ApplicationProductName;
        public bool IsTwain2Compatible;
        public string TwainDllPath;
        public DeviceManagerState State;
        public DeviceCollection Devices = new DeviceCollection();
        internal readonly Control Window = new Control();

        public DeviceManager()
        {
            IntPtr handle = Window.Handle;
        }

        public void Open()
        {
            Devices = new DeviceCollection();
            foreach (string name in (Environment.GetEnvironmentVariable("TELLEVIO_SCANNERS") ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Devices.Add(new Device(this, name));
            }
            State = DeviceManagerState.Opened;
        }

        public void Close()
        {
            State = DeviceManagerState.Closed;
        }
    }

    public class DeviceCollection : List<Device>
    {
        public int CurrentIndex;

        public Device Current
        {
            get { return this[CurrentIndex]; }
        }
    }

    public class DeviceInfo
    {
        public string ProductName;
    }

    public class AcquiredImage
    {
        private readonly Bitmap m_Bitmap;
        private readonly AcquiredImageCollection m_Owner;

        internal AcquiredImage(Bitmap bitmap, AcquiredImageCollection owner)
        {
            m_Bitmap = bitmap;
            m_Owner = owner;
        }

        /// <summary>
        /// Always encodes JPEG at the collection's JpegQuality, whatever the file name's extension;
        /// the library's Save picks the file format from the extension.
        /// </summary>
        public void Save(string filename)
        {
            ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
            EncoderParameters p = new EncoderParameters(1);
            p.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)m_Owner.JpegQuality);
            m_Bitmap.Save(filename, jpeg, p);
        }
    }

    public class AcquiredImageCollection : List<AcquiredImage>
    {
        public int JpegQuality = 90;
        public bool AutoClean;
    }

    public class ImageAcquiringEventArgs : EventArgs
    {
    }

    public class ImageAcquiredEventArgs : EventArgs
    {
        public AcquiredImage Image;
    }

    public class ScanFailedEventArgs : EventArgs
    {
        public string ErrorString;
    }

    public class Device
    {
        private readonly DeviceManager m_Manager;
        private bool m_Cancel;

        public DeviceInfo Info = new DeviceInfo();
        public DeviceState State = DeviceState.Closed;
        public AcquiredImageCollection AcquiredImages = new AcquiredImageCollection();
        public bool ShowUI;
        public bool ShowIndicators;
        public bool DisableAfterAcquire;
        public bool ModalUI;
        public UnitOfMeasure UnitOfMeasure;
        public Resolution Resolution = new Resolution(100, 100);
        public PixelType PixelType;
        /// <summary>
        /// Ignored here: each Acquire scans exactly one page, whereas in TWAIN this count sets how
        /// many pages one scan may transfer.
        /// </summary>
        public int XferCount;
        public TransferMode TransferMode;

        public event EventHandler<ImageAcquiringEventArgs> ImageAcquiring;
        public event EventHandler<ImageAcquiredEventArgs> ImageAcquired;
        public event EventHandler ScanCompleted;
        public event EventHandler ScanCanceled;
        public event EventHandler<ScanFailedEventArgs> ScanFailed;
        public event EventHandler UserInterfaceClosed;

        internal Device(DeviceManager manager, string name)
        {
            m_Manager = manager;
            Info.ProductName = name;
        }

        public void Open()
        {
            State = DeviceState.Opened;
        }

        public void Close()
        {
            State = DeviceState.Closed;
        }

        public void Disable()
        {
            State = DeviceState.Opened;
        }

        /// <summary>
        /// Only works if called before the queued Scan starts, because Scan reads the flag once at
        /// its start and Acquire clears it; the library cancels a transfer that is already running.
        /// </summary>
        public void CancelTransfer()
        {
            m_Cancel = true;
        }

        /// <summary>
        /// Like a TWAIN source, the scan runs after Acquire returns, on the manager's thread.
        /// </summary>
        public void Acquire()
        {
            m_Cancel = false;
            State = DeviceState.TransferReady;
            m_Manager.State = DeviceManagerState.Acquiring;
            m_Manager.Window.BeginInvoke(new MethodInvoker(Scan));
        }

        private void Scan()
        {
            if (ImageAcquiring != null)
            {
                ImageAcquiring(this, new ImageAcquiringEventArgs());
            }
            State = DeviceState.Transferring;
            string file = Environment.GetEnvironmentVariable("TELLEVIO_SCANNER_IMAGE");
            Bitmap page = null;
            string error = null;
            try
            {
                if (!m_Cancel && new FileInfo(file).Length > 0)
                {
                    page = ScanPage(file);
                }
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            State = DisableAfterAcquire ? DeviceState.Opened : DeviceState.Enabled;
            if (error != null)
            {
                if (ScanFailed != null)
                {
                    ScanFailed(this, new ScanFailedEventArgs { ErrorString = error });
                }
            }
            else if (page == null)
            {
                if (!ShowUI && ScanCanceled != null)
                {
                    ScanCanceled(this, EventArgs.Empty);
                }
            }
            else
            {
                AcquiredImage image = new AcquiredImage(page, AcquiredImages);
                AcquiredImages.Add(image);
                if (ImageAcquired != null)
                {
                    ImageAcquired(this, new ImageAcquiredEventArgs { Image = image });
                }
                if (ScanCompleted != null)
                {
                    ScanCompleted(this, EventArgs.Empty);
                }
            }
            if (ShowUI && UserInterfaceClosed != null)
            {
                UserInterfaceClosed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The picture's own dpi stands for the paper size; the page is sampled at the set
        /// resolution and turned into grey (the same weights as the live view).
        /// </summary>
        private Bitmap ScanPage(string file)
        {
            using (Bitmap paper = new Bitmap(file))
            {
                int w = Math.Max(1, (int)(paper.Width * Resolution.Horizontal / paper.HorizontalResolution));
                int h = Math.Max(1, (int)(paper.Height * Resolution.Vertical / paper.VerticalResolution));
                Bitmap page = new Bitmap(w, h, PixelFormat.Format24bppRgb);
                page.SetResolution(Resolution.Horizontal, Resolution.Vertical);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(paper, 0, 0, w, h);
                }
                if (PixelType == PixelType.Gray)
                {
                    BitmapData data = page.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
                    byte[] bytes = new byte[data.Stride * h];
                    Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
                    for (int y = 0; y < h; y++)
                    {
                        for (int i = y * data.Stride; i < y * data.Stride + w * 3; i += 3)
                        {
                            byte grey = (byte)((bytes[i] * 19 + bytes[i + 1] * 183 + bytes[i + 2] * 54) / 256);
                            bytes[i] = bytes[i + 1] = bytes[i + 2] = grey;
                        }
                    }
                    Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
                    page.UnlockBits(data);
                }
                return page;
            }
        }
    }
}
