using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using CCTV;

namespace Tellevio.ImageSource
{
    /// <summary>
    /// The CCTV device as a picture source. A picture is transferred on a worker thread and its
    /// result reported through the callback: NoError or ImageSaved with the file,
    /// CCTV_TransferImageFailed, or CCTV_ConnectionLost when the device is gone.
    /// </summary>
    internal class CCTV_Image
    {
        private TellevioLogWirteLine WriteLine;

        private CCTV_ImageCallback ReturnResult;

        private CCTVCommander Device;

        private bool ReportResult;

        public CCTV_Image(TellevioLogWirteLine LogFkt, CCTV_ImageCallback Callback)
        {
            WriteLine = LogFkt;
            ReturnResult = Callback;
            Device = new CCTVCommander();
        }

        public bool IsOpen
        {
            get { return Device.IsConnected; }
        }

        public bool LookForCCTV()
        {
            return CCTVCommander.IsPresent();
        }

        public void OpenCCTV()
        {
            ReportResult = true;
            if (!Device.Open())
            {
                WriteLine("CCTV konnte nicht geöffnet werden!");
            }
        }

        /// <summary>
        /// ReportTransfer false drops the result of a transfer that is still running.
        /// </summary>
        public void CloseCCTV(bool ReportTransfer)
        {
            ReportResult = ReportTransfer;
            Device.Close();
        }

        public void SaveImage(string Filename, bool Save)
        {
            if (!Device.IsConnected)
            {
                WriteLine("Verbindung zum CCTV verloren!");
                Device.Close();
                ReturnResult(eImageSourceCallback.CCTV_ConnectionLost, null);
                return;
            }

            new Thread(() =>
            {
                Bitmap bmp = Device.Transfer();
                eImageSourceCallback result = Save ? eImageSourceCallback.ImageSaved : eImageSourceCallback.NoError;
                if (bmp == null)
                {
                    result = eImageSourceCallback.CCTV_TransferImageFailed;
                    Filename = null;
                }
                else
                {
                    bmp.Save(Filename, ImageFormat.Jpeg);
                    bmp.Dispose();
                }
                if (ReportResult)
                {
                    ReturnResult(result, Filename);
                }
            }).Start();
        }
    }
}
