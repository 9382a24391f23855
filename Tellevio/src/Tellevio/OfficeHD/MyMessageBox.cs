/*
 * Shows a message box form whose buttons, system icon, text and caption come from public fields
 * that are applied only when the form is first shown. The static ShowBox overloads fill those
 * fields, turn each "{0}" in the message into a line break and show the form. For modal display
 * they read back m_Result, which the button clicks and the Escape key write before closing, and
 * then dispose the form. After each text change the form resizes around the label's height.
 * CustomCaret attaches to a RichTextBox's window and, after certain messages, replaces its caret
 * with a 3 px bitmap caret.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Tellevio.OfficeHD
{
	public class MyMessageBox : Form
	{
		private IContainer components;
		/// <summary>
		/// Written only by the four click handlers and the Escape handler. Closing the form any
		/// other way leaves the constructor's default value, and ShowBox returns that value.
		/// </summary>
		public MyMessageBox_Result m_Result;
		/// <summary>
		/// Read only in MyMessageBox_Shown. Changing m_Buttons or m_Icon after the form is shown
		/// has no effect.
		/// </summary>
		public MyMessageBox_Buttons m_Buttons;
		public MyMessageBox_Icon m_Icon;
		/// <summary>
		/// Copied into the label in MyMessageBox_Shown. ShowBox stores the message here already
		/// formatted.
		/// </summary>
		public string m_Text;
		public string m_Caption;
		private FlowLayoutPanel flowLayoutPanel;

		private Button bt_OK;
        private PictureBox pictureBox;
        private Button bt_Chancel;
        private Button bt_No;
        private Button bt_Yes;
		private GrowLabel label;

        public MyMessageBox()
		{
			this.InitializeComponent();
			this.m_Result = default(MyMessageBox_Result);
			this.m_Buttons = MyMessageBox_Buttons.MyMessageBox_OK;
			this.m_Icon = MyMessageBox_Icon.MyMessageBox_NONE;
			this.m_Text = "";
			this.m_Caption = "";
			// Matches the button panel to the form's client width as it stands after
			// InitializeComponent.
			this.flowLayoutPanel.Width = base.ClientSize.Width;
			this.label = new GrowLabel();
			this.label.BackColor = Color.White;
			this.label.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label.Location = new Point(75, 0);
			this.label.Size = new Size(369, 100);
			// 444 - 75 = 369 px beside the 75 px icon box. The label is created after
			// InitializeComponent, so the layout sizes are already set.
			this.label.Width = base.ClientSize.Width - 75;
			// Assigned before the TextChanged handler is attached, so this empty text does not
			// resize the form.
			this.label.Text = "";
			this.label.TextChanged += new EventHandler(this.label_TextChanged);
			base.Controls.Add(this.label);
			// Where the font scales the form, the icon box grows past 75 px: the text stays on top.
			this.label.BringToFront();
		}

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// The panel flows right to left, so OK, added first, sits at the right edge and the others
        /// follow leftward. With Yes and No showing, No is on the right. The form and every button
        /// share MyMessageBox_KeyPress, so Escape works whichever control has focus.
        /// </summary>
        public void InitializeComponent() {
            this.flowLayoutPanel = new FlowLayoutPanel();
            this.bt_OK = new Button();
            this.bt_Chancel = new Button();
            this.bt_No = new Button();
            this.bt_Yes = new Button();
            this.pictureBox = new PictureBox();
            this.flowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel.Controls.Add(this.bt_OK);
            this.flowLayoutPanel.Controls.Add(this.bt_Chancel);
            this.flowLayoutPanel.Controls.Add(this.bt_No);
            this.flowLayoutPanel.Controls.Add(this.bt_Yes);
            this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 100);
            this.flowLayoutPanel.Margin = new System.Windows.Forms.Padding(5, 9, 5, 9);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(444, 50);
            this.flowLayoutPanel.TabIndex = 0;
            // 
            // bt_OK
            // 
            this.bt_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_OK.Location = new System.Drawing.Point(309, 10);
            this.bt_OK.Margin = new System.Windows.Forms.Padding(15, 10, 15, 5);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(120, 32);
            this.bt_OK.TabIndex = 0;
            this.bt_OK.Text = "OK";
            this.bt_OK.UseVisualStyleBackColor = true;
            this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
            this.bt_OK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MyMessageBox_KeyPress);
            // 
            // bt_Chancel
            // 
            this.bt_Chancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Chancel.Location = new System.Drawing.Point(159, 10);
            this.bt_Chancel.Margin = new System.Windows.Forms.Padding(15, 10, 15, 5);
            this.bt_Chancel.Name = "bt_Chancel";
            this.bt_Chancel.Size = new System.Drawing.Size(120, 32);
            this.bt_Chancel.TabIndex = 1;
            this.bt_Chancel.Text = "Abbrechen";
            this.bt_Chancel.UseVisualStyleBackColor = true;
            this.bt_Chancel.Click += new System.EventHandler(this.bt_Chancel_Click);
            this.bt_Chancel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MyMessageBox_KeyPress);
            // 
            // bt_No
            // 
            this.bt_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_No.Location = new System.Drawing.Point(309, 57);
            this.bt_No.Margin = new System.Windows.Forms.Padding(15, 10, 15, 5);
            this.bt_No.Name = "bt_No";
            this.bt_No.Size = new System.Drawing.Size(120, 32);
            this.bt_No.TabIndex = 2;
            this.bt_No.Text = "Nein";
            this.bt_No.UseVisualStyleBackColor = true;
            this.bt_No.Click += new System.EventHandler(this.bt_No_Click);
            this.bt_No.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MyMessageBox_KeyPress);
            // 
            // bt_Yes
            // 
            this.bt_Yes.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Yes.Location = new System.Drawing.Point(159, 57);
            this.bt_Yes.Margin = new System.Windows.Forms.Padding(15, 10, 15, 5);
            this.bt_Yes.Name = "bt_Yes";
            this.bt_Yes.Size = new System.Drawing.Size(120, 32);
            this.bt_Yes.TabIndex = 3;
            this.bt_Yes.Text = "Ja";
            this.bt_Yes.UseVisualStyleBackColor = true;
            this.bt_Yes.Click += new System.EventHandler(this.bt_Yes_Click);
            this.bt_Yes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MyMessageBox_KeyPress);
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(75, 100);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            // 
            // MyMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(444, 151);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.flowLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyMessageBox";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.MyMessageBox_Shown);
            
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MyMessageBox_KeyPress);
            this.flowLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Sets button visibility, then the icon, then the label text. The text comes last so that
        /// label_TextChanged sizes the form after the label's width has been set for the icon case.
        /// </summary>
        private void MyMessageBox_Shown(object sender, EventArgs e)
		{
			// Buttons and icon are applied only when the form is first shown, so m_Buttons and
			// m_Icon must be set before Show or ShowDialog.
			switch (this.m_Buttons)
			{
			case MyMessageBox_Buttons.MyMessageBox_OK:
				this.bt_OK.Visible = true;
				this.bt_Yes.Visible = false;
				this.bt_No.Visible = false;
				this.bt_Chancel.Visible = false;
				break;
			case MyMessageBox_Buttons.MyMessageBox_YN:
				this.bt_OK.Visible = false;
				this.bt_Yes.Visible = true;
				this.bt_No.Visible = true;
				this.bt_Chancel.Visible = false;
				break;
			case MyMessageBox_Buttons.MyMessageBox_YNC:
				this.bt_OK.Visible = false;
				this.bt_Yes.Visible = true;
				this.bt_No.Visible = true;
				this.bt_Chancel.Visible = true;
				break;
			}
			// In every case except NONE the picture box stays visible in the 75 px column, and the
			// label keeps the width given in the constructor.
			switch (this.m_Icon)
			{
			// Without an icon the label takes the full width, including the 75 px icon column.
			case MyMessageBox_Icon.MyMessageBox_NONE:
				this.pictureBox.Visible = false;
				this.label.Left = 0;
				this.label.Width = base.ClientSize.Width;
				break;
			case MyMessageBox_Icon.MyMessageBox_Application:
				// ToBitmap creates a new bitmap on each call, and the picture box shows that new
				// bitmap.
				this.pictureBox.Image = SystemIcons.Application.ToBitmap();
				break;
			case MyMessageBox_Icon.MyMessageBox_Asterisk:
				this.pictureBox.Image = SystemIcons.Asterisk.ToBitmap();
				break;
			case MyMessageBox_Icon.MyMessageBox_Error:
				this.pictureBox.Image = SystemIcons.Error.ToBitmap();
				break;
			case MyMessageBox_Icon.MyMessageBox_Exclamation:
				this.pictureBox.Image = SystemIcons.Exclamation.ToBitmap();
				break;
			case MyMessageBox_Icon.MyMessageBox_Hand:
				this.pictureBox.Image = SystemIcons.Hand.ToBitmap();
				break;
			case MyMessageBox_Icon.MyMessageBox_Information:
				this.pictureBox.Image = SystemIcons.Information.ToBitmap();
				break;
			case MyMessageBox_Icon.MyMessageBox_Question:
				this.pictureBox.Image = SystemIcons.Question.ToBitmap();
				break;
			case MyMessageBox_Icon.MyMessageBox_Shield:
				this.pictureBox.Image = SystemIcons.Shield.ToBitmap();
				break;
			case MyMessageBox_Icon.MyMessageBox_Warning:
				this.pictureBox.Image = SystemIcons.Warning.ToBitmap();
				break;
			case MyMessageBox_Icon.MyMessageBox_WinLogo:
				this.pictureBox.Image = SystemIcons.WinLogo.ToBitmap();
				break;
			}
			// Setting the text raises label_TextChanged, which sizes the form to fit it.
			this.label.Text = this.m_Text;
			this.Text = this.m_Caption;
		}


		/// <summary>
		/// Each click handler stores its result before Close. Under ShowDialog, Close ends the
		/// modal loop, and ShowBox then reads m_Result.
		/// </summary>
		private void bt_Yes_Click(object sender, EventArgs e)
		{
			this.m_Result = MyMessageBox_Result.MyMessageBox_Yes;
			this.Close();
		}

		private void bt_No_Click(object sender, EventArgs e)
		{
			this.m_Result = MyMessageBox_Result.MyMessageBox_No;
			this.Close();
		}

		private void bt_Chancel_Click(object sender, EventArgs e)
		{
			this.m_Result = MyMessageBox_Result.MyMessageBox_Cancel;
			this.Close();
		}

		private void bt_OK_Click(object sender, EventArgs e)
		{
			this.m_Result = MyMessageBox_Result.MyMessageBox_OK;
			this.Close();
		}

		private void label_TextChanged(object sender, EventArgs e)
		{
			// The limit of 100 px is the height of the picture box and the panel's starting Top
			// from InitializeComponent. A label up to that height fits the original 151 px form.
			if (this.label.Height > 100)
			{
				// Grows the form by the label's overflow. A 160 px label gives a form height of
				// 160 + 50 + 29 = 239, with the buttons moved to start at 160.
				base.Height = this.label.Height + this.flowLayoutPanel.Height + 29;
				this.pictureBox.Height = this.label.Height;
				this.flowLayoutPanel.Top = this.label.Height;
			}
			else
			{
				// Centres a short label in the 100 px band above the buttons. A 40 px label gets
				// Top = (100 - 40) / 2 = 30.
				this.label.Top = (100 - this.label.Height) / 2;
			}
		}


		
		/// <summary>
		/// In the modal case this method disposes the form after reading the result. In the
		/// non-modal case the form stays open and this method does not dispose it.
		/// </summary>
		public static MyMessageBox_Result ShowBox(string Message, string Caption, MyMessageBox_Buttons Buttons, MyMessageBox_Icon Icon, bool Dialog)
		{
			MyMessageBox myMessageBox = new MyMessageBox();
			myMessageBox.m_Buttons = Buttons;
			myMessageBox.m_Icon = Icon;
			// Every "{0}" in Message becomes a line break. Literal braces must be doubled, or
			// string.Format throws.
			myMessageBox.m_Text = string.Format(Message, Environment.NewLine);
			myMessageBox.m_Caption = Caption;
			MyMessageBox_Result mmbrRslt = default(MyMessageBox_Result);
			if (Dialog)
			{
				myMessageBox.ShowDialog();
				mmbrRslt = myMessageBox.m_Result;
				if (myMessageBox != null)
				{
					myMessageBox.Dispose();
				}
			}
			else
			{
				// Non-modal: this returns the default result at once, and the user's later choice
				// is never returned.
				myMessageBox.Show();
			}
			return mmbrRslt;
		}

		/// <summary>
		/// Same as the full overload but never shows an icon. The label then spans the whole client
		/// width.
		/// </summary>
		public static MyMessageBox_Result ShowBox(string Message, string Caption, MyMessageBox_Buttons Buttons, bool Dialog)
		{
			MyMessageBox myMessageBox = new MyMessageBox();
			myMessageBox.m_Buttons = Buttons;
			myMessageBox.m_Icon = MyMessageBox_Icon.MyMessageBox_NONE;
			myMessageBox.m_Text = string.Format(Message, Environment.NewLine);
			myMessageBox.m_Caption = Caption;
			MyMessageBox_Result mmbrRslt = default(MyMessageBox_Result);
			if (Dialog)
			{
				myMessageBox.ShowDialog();
				mmbrRslt = myMessageBox.m_Result;
				if (myMessageBox != null)
				{
					myMessageBox.Dispose();
				}
			}
			else
			{
				myMessageBox.Show();
			}
			return mmbrRslt;
		}

		/// <summary>
		/// Shows only the OK button and no icon. Modal or not is chosen by Dialog.
		/// </summary>
		public static MyMessageBox_Result ShowBox(string Message, string Caption, bool Dialog)
		{
			MyMessageBox myMessageBox = new MyMessageBox();
			myMessageBox.m_Buttons = MyMessageBox_Buttons.MyMessageBox_OK;
			myMessageBox.m_Icon = MyMessageBox_Icon.MyMessageBox_NONE;
			myMessageBox.m_Text = string.Format(Message, Environment.NewLine);
			myMessageBox.m_Caption = Caption;
			MyMessageBox_Result mmbrRslt = default(MyMessageBox_Result);
			if (Dialog)
			{
				myMessageBox.ShowDialog();
				mmbrRslt = myMessageBox.m_Result;
				if (myMessageBox != null)
				{
					myMessageBox.Dispose();
				}
			}
			else
			{
				myMessageBox.Show();
			}
			return mmbrRslt;
		}

		/// <summary>
		/// The overloads without a Dialog flag are always modal.
		/// </summary>
		public static MyMessageBox_Result ShowBox(string Message, string Caption, MyMessageBox_Buttons Buttons, MyMessageBox_Icon Icon)
		{
			MyMessageBox myMessageBox = new MyMessageBox();
			myMessageBox.m_Buttons = Buttons;
			myMessageBox.m_Icon = Icon;
			myMessageBox.m_Text = string.Format(Message, Environment.NewLine);
			myMessageBox.m_Caption = Caption;
			myMessageBox.ShowDialog();
			MyMessageBox_Result mmbrRslt = myMessageBox.m_Result;
			if (myMessageBox != null)
			{
				myMessageBox.Dispose();
			}
			return mmbrRslt;
		}

		/// <summary>
		/// Always modal, with no icon. Returns the button clicked, or the default result if the
		/// form closes another way.
		/// </summary>
		public static MyMessageBox_Result ShowBox(string Message, string Caption, MyMessageBox_Buttons Buttons)
		{
			MyMessageBox myMessageBox = new MyMessageBox();
			myMessageBox.m_Buttons = Buttons;
			myMessageBox.m_Icon = MyMessageBox_Icon.MyMessageBox_NONE;
			myMessageBox.m_Text = string.Format(Message, Environment.NewLine);
			myMessageBox.m_Caption = Caption;
			myMessageBox.ShowDialog();
			MyMessageBox_Result mmbrRslt = myMessageBox.m_Result;
			if (myMessageBox != null)
			{
				myMessageBox.Dispose();
			}
			return mmbrRslt;
		}

		/// <summary>
		/// Modal, OK button only, no icon. The usual result is MyMessageBox_OK.
		/// </summary>
		public static MyMessageBox_Result ShowBox(string Message, string Caption)
		{
			MyMessageBox myMessageBox = new MyMessageBox();
			myMessageBox.m_Buttons = MyMessageBox_Buttons.MyMessageBox_OK;
			myMessageBox.m_Icon = MyMessageBox_Icon.MyMessageBox_NONE;
			myMessageBox.m_Text = string.Format(Message, Environment.NewLine);
			myMessageBox.m_Caption = Caption;
			myMessageBox.ShowDialog();
			MyMessageBox_Result mmbrRslt = myMessageBox.m_Result;
			if (myMessageBox != null)
			{
				myMessageBox.Dispose();
			}
			return mmbrRslt;
		}
		/// <summary>
		/// Every key other than Escape is ignored here.
		/// </summary>
		private void MyMessageBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Escape picks the first visible of OK, Cancel, No. If none is visible, m_Result stays
			// at its default.
			if (e.KeyChar == (char)Keys.Escape)
			{
				if (this.bt_OK.Visible)
				{
					this.m_Result = MyMessageBox_Result.MyMessageBox_OK;
				}
				else
				{
					if (this.bt_Chancel.Visible)
					{
						this.m_Result = MyMessageBox_Result.MyMessageBox_Cancel;
					}
					else
					{
						if (this.bt_No.Visible)
						{
							this.m_Result = MyMessageBox_Result.MyMessageBox_No;
						}
					}
				}
				// Closes whichever branch ran. Closing through the title bar also leaves m_Result
				// unchanged.
				this.Close();
			}
		}

		/// <summary>
		/// Disposing the form also disposes its child controls through base.Dispose, including the
		/// label created in the constructor.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					// Runs in finally so the base form is disposed even if disposing the
					// components throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
	/// <summary>
	/// Subclasses the text box's native window, so WndProc sees its messages. myCaret holds the
	/// bitmap drawn as the caret, and myCaretHandle holds the GDI handle currently given to the
	/// caret.
	/// </summary>
	internal class CustomCaret : NativeWindow
	{
		private static int WM_REFLECT = 8192;

		private Bitmap myCaret;

		/// <summary>
		/// Replaced, and the previous handle deleted, each time WndProc rebuilds the caret.
		/// </summary>
		private IntPtr myCaretHandle;

		[DllImport("user32.dll")]
		private static extern bool CreateCaret(IntPtr hWnd, IntPtr hBitmap, int nWidth, int nHeight);

		[DllImport("user32.dll")]
		private static extern bool ShowCaret(IntPtr hWnd);

		[DllImport("gdi32.dll")]
		private static extern bool DeleteObject(IntPtr hObject);

		/// <summary>
		/// Passes each message to the window's own procedure through DefWndProc and then adds the
		/// caret rebuild, so the text box's normal behaviour is kept.
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			base.DefWndProc(ref m);
			// The default handling runs first, and the caret is rebuilt afterwards for these
			// messages, so the control's own caret is replaced.
			if (m.Msg == 8270 || m.Msg == 15)
			{
				IntPtr hWnd = this.Handle;
				// GetHbitmap makes a new GDI bitmap on every matching message, and this class owns
				// it until the next rebuild deletes it.
				IntPtr hBitmap = this.myCaret.GetHbitmap();
				// With a bitmap given, the caret takes the bitmap's size, so the zero width and
				// height are not used.
				CreateCaret(hWnd, hBitmap, 0, 0);
				// The new caret has replaced the old one, whose bitmap is no longer used.
				DeleteObject(this.myCaretHandle);
				this.myCaretHandle = hBitmap;
				ShowCaret(this.Handle);
			}
		}

		/// <summary>
		/// Builds the caret bitmap right away, so myCaret is set before WndProc can use it.
		/// </summary>
		public CustomCaret(RichTextBox CallingTextBox)
		{
			// Reading Handle creates the text box's window if needed, so it can be subclassed
			// here.
			IntPtr handle = CallingTextBox.Handle;
			this.AssignHandle(handle);
			// The input colour is fixed to white, so Invert gives a black caret.
			Color inputColor = Color.White;
			this.StrechCaret(CallingTextBox.Font.Height, inputColor);
		}

		/// <summary>
		/// Replaces only the bitmap. The visible caret changes at the next message that rebuilds it
		/// in WndProc.
		/// </summary>
		public void StrechCaret(int height, Color c)
		{
			Rectangle r = new Rectangle(0, 0, 3, height);
			// The caret is 3 px wide and as tall as the font.
			if (this.myCaret != null)
			{
				// Disposes the previous managed bitmap. GDI handles already made from it are
				// separate and are deleted in WndProc.
				this.myCaret.Dispose();
			}
			this.myCaret = new Bitmap(3, height);
			using (Graphics graphics = Graphics.FromImage(this.myCaret))
			using (SolidBrush brush = new SolidBrush(this.Invert(c)))
			{
				graphics.FillRectangle(brush, r);
			}
		}

		/// <summary>
		/// Inverts each colour channel. For example, (200, 30, 0) becomes (55, 225, 255).
		/// </summary>
		private Color Invert(Color inputColor)
		{
			// ~ on a byte yields 255 - value after the cast. White (255,255,255) becomes black
			// (0,0,0), and alpha is kept.
			byte r = (byte)~inputColor.R;
			byte g = (byte)~inputColor.G;
			byte b = (byte)~inputColor.B;
			return  Color.FromArgb((int)inputColor.A, (int)r, (int)g, (int)b);
		}
	}
}
