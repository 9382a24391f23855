using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tellevio.ImageSource
{
    /// <summary>
    /// The live camera window. ImageSource puts the frames into its picture box and the window
    /// tells ImageSource what the user does through BroadCastEvent: the zoom buttons or the +/-
    /// keys (pressed: zoom, released: stop), the mouse wheel for the colour mode, a double click
    /// to grab the picture, and while the FPS are shown a timer asks for the label every second.
    /// Frames arrive on the grabber's thread, so the calls made from there go through Invoke.
    /// </summary>
    internal class ShowCamPic : Form
    {
        public ShowCamPicEvent BroadCastEvent;

        private PictureBox PicBox;

        private StatusStrip Status;

        private ToolStripStatusLabel StatusLabel;

        private ToolStripStatusLabel FPSLabel;

        private Timer FPSTimer;

        public ShowCamPic(Icon icon)
        {
            if (icon != null)
            {
                Icon = icon;
            }
            KeyPreview = true;
            PicBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage, BackColor = Color.Black };
            PicBox.DoubleClick += (s, e) => Tell(eCamWindowEvent.Picture_Double_Click);
            StatusLabel = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
            FPSLabel = new ToolStripStatusLabel { Visible = false };
            Status = new StatusStrip();
            Status.Items.AddRange(new ToolStripItem[] { StatusLabel, FPSLabel, ZoomButton("-", eCamWindowEvent.Zoom_Out), ZoomButton("+", eCamWindowEvent.Zoom_In) });
            FPSTimer = new Timer { Interval = 1000 };
            FPSTimer.Tick += (s, e) => Tell(eCamWindowEvent.UpdateLabel);
            Controls.Add(PicBox);
            Controls.Add(Status);
        }

        public PictureBox getPictrueBox()
        {
            return PicBox;
        }

        /// <summary>
        /// Fits the window to a frame of this size, at most the screen's working area.
        /// </summary>
        public void CheckPicturBoxSize(int pwidth, int pheight)
        {
            if (InvokeRequired)
            {
                Invoke(new d_CheckPicturBoxSize(CheckPicturBoxSize), pwidth, pheight);
                return;
            }
            Rectangle screen = Screen.FromControl(this).WorkingArea;
            ClientSize = new Size(Math.Min(pwidth, screen.Width), Math.Min(pheight + Status.Height, screen.Height));
        }

        public void ShowFPS(bool value)
        {
            if (InvokeRequired)
            {
                Invoke(new d_ShowFPS(ShowFPS), value);
                return;
            }
            FPSLabel.Visible = value;
            FPSTimer.Enabled = value;
        }

        /// <summary>
        /// A scaled image is shown fitted into the window, otherwise at its own size.
        /// </summary>
        public void setShowScaledImage(bool value)
        {
            if (InvokeRequired)
            {
                Invoke(new d_setShowScaledImage(setShowScaledImage), value);
                return;
            }
            PicBox.SizeMode = value ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
        }

        public void SetStatusLabel(string text)
        {
            StatusLabel.Text = text;
        }

        public void setFPS(int fps)
        {
            FPSLabel.Text = fps + " FPS";
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus)
            {
                Tell(eCamWindowEvent.Zoom_In);
            }
            else if (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus)
            {
                Tell(eCamWindowEvent.Zoom_Out);
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus)
            {
                Tell(eCamWindowEvent.Zoom_Stop);
            }
            base.OnKeyUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            Tell(e.Delta > 0 ? eCamWindowEvent.Color_Up : eCamWindowEvent.Color_Down);
            base.OnMouseWheel(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                FPSTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        private ToolStripButton ZoomButton(string text, eCamWindowEvent zoom)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.MouseDown += (s, e) => Tell(zoom);
            button.MouseUp += (s, e) => Tell(eCamWindowEvent.Zoom_Stop);
            return button;
        }

        private void Tell(eCamWindowEvent Event)
        {
            if (BroadCastEvent != null)
            {
                BroadCastEvent(Event);
            }
        }
    }
}
