/*
 * Drives a camera's zoom motor through an FTDI chip opened by name, writing one command byte per
 * action. Device_on has to open the chip before the zoom commands can reach it. Device_off sends a
 * stop before closing, and Dispose goes through Device_off.
 */
using System;
using FTDI;

namespace Tellevio.ImageSource
{
    /// <summary>
    /// The zoom of a camera that has an FTDI_Name: the FTDI chip of that name drives the zoom
    /// motor with one command byte each for stop, in and out.
    /// </summary>
    internal class CamControl : IDisposable
    {
        private const byte CMD_Zoom_Stop = 0x00;

        private const byte CMD_Zoom_In = 0x01;

        private const byte CMD_Zoom_Out = 0x02;

        private TellevioLogWirteLine WriteLine;

        private string FTDI_Name;

        private FtdiChip Chip;

        public CamControl(TellevioLogWirteLine LogFkt, string FTDI_Name)
        {
            WriteLine = LogFkt;
            this.FTDI_Name = FTDI_Name;
            Chip = new FtdiChip();
        }

        public void Device_on()
        {
            // Failing to open is only logged. The object stays usable, and later sends just log
            // their failures.
            if (Chip.Open(FTDI_Name))
            {
                WriteLine("Zoomsteuerung " + FTDI_Name + " verbunden.");
            }
            else
            {
                WriteLine("Zoomsteuerung " + FTDI_Name + " nicht gefunden!");
            }
        }

        public void Device_off()
        {
            if (Chip.IsOpen)
            {
                // Stop is sent while the chip is still open, so a running zoom gets its stop
                // before Close.
                Send(CMD_Zoom_Stop);
                Chip.Close();
            }
        }

        public bool isDevice_on()
        {
            return Chip.IsOpen;
        }

        public void Zoom_In()
        {
            Send(CMD_Zoom_In);
        }

        public void Zoom_Out()
        {
            Send(CMD_Zoom_Out);
        }

        public void Zoom_Stop()
        {
            Send(CMD_Zoom_Stop);
        }

        public void Dispose()
        {
            // Device_off checks IsOpen, so disposing an unopened chip sends nothing.
            Device_off();
        }

        private void Send(byte Command)
        {
            // A failed write is only logged, and callers get no result back.
            if (!Chip.Write(Command))
            {
                WriteLine("Zoomsteuerung " + FTDI_Name + " nicht verbunden!");
            }
        }
    }
}
