// Stand-in for the CCTV device (a camera magnifier on its own connection) that CCTV_Image takes
// pictures from. It is plugged in while the picture file that TELLEVIO_CCTV_IMAGE names exists;
// a transfer hands over that picture, and an unreadable file is a failed transfer.
using System;
using System.Drawing;
using System.IO;

namespace CCTV
{
    public class CCTVCommander
    {
        private bool m_Open;

        private static string Picture
        {
            get { return Environment.GetEnvironmentVariable("TELLEVIO_CCTV_IMAGE"); }
        }

        public static bool IsPresent()
        {
            return File.Exists(Picture);
        }

        /// <summary>
        /// True while the connection is open and the device still plugged in.
        /// </summary>
        public bool IsConnected
        {
            get { return m_Open && IsPresent(); }
        }

        public bool Open()
        {
            m_Open = IsPresent();
            return m_Open;
        }

        public void Close()
        {
            m_Open = false;
        }

        /// <summary>
        /// The device's current picture, or null when the transfer fails.
        /// </summary>
        public Bitmap Transfer()
        {
            try
            {
                using (Bitmap picture = new Bitmap(Picture))
                {
                    return new Bitmap(picture);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
