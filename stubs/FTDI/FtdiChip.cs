// Stand-in for the FTDI USB chip that drives a camera's zoom motor for CamControl. The chip is
// plugged in while TELLEVIO_FTDI_LOG is set; that file stands for its output line: each command
// byte written is appended there as a line "<chip name> <byte in hex>".
using System;
using System.IO;

namespace FTDI
{
    public class FtdiChip
    {
        private string m_Name;

        public bool IsOpen
        {
            get { return m_Name != null; }
        }

        /// <summary>
        /// Opens the chip with this description; false when it is not plugged in.
        /// </summary>
        public bool Open(string description)
        {
            m_Name = Environment.GetEnvironmentVariable("TELLEVIO_FTDI_LOG") != null ? description : null;
            return IsOpen;
        }

        public void Close()
        {
            m_Name = null;
        }

        /// <summary>
        /// False when the chip is not open.
        /// </summary>
        public bool Write(byte command)
        {
            if (IsOpen)
            {
                File.AppendAllText(Environment.GetEnvironmentVariable("TELLEVIO_FTDI_LOG"), m_Name + " " + command.ToString("X2") + Environment.NewLine);
            }
            return IsOpen;
        }
    }
}
