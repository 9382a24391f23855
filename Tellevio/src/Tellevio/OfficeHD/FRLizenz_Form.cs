/*
 * Collects a serial number, formats it as six dash-separated groups of four while the user types,
 * and enables the activate button only at the full 29 characters. Activating starts the
 * Bin\LicenseManager.exe program with the cleaned serial and a silent-activation switch, and shows
 * a marquee progress bar while it runs. The process's Exited event is marshalled back to the UI
 * thread, where FRLM_Close maps the exit code to a status text from the ExitCodesFR10 set passed
 * into the constructor. Exit codes 0 and 2 close the dialog with OK, and Cancel closes it with
 * Abort.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;

namespace Tellevio.OfficeHD
{
	public class FRLizenz_Form : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Button bt_OK;
		private System.Windows.Forms.Button bt_Chancel;
		public System.Windows.Forms.TextBox tB_SN;
		private System.Windows.Forms.Label label_SN;
		private GrowLabel label_Status;
		private GrowLabel label_Activate;

		private System.Diagnostics.Process FRLM;

		private System.ComponentModel.Container components;
		private ShownText.s_ExitCodesFR10 ExitCodesFR10;
		private delegate void FRLM_Closed();
		private FRLizenz_Form.FRLM_Closed myDelegate;

		public FRLizenz_Form(ShownText.s_FRLizenz_Form MyTexts)
		{
			// The controls must exist before the layout code below reads their sizes, and the
			// delegate is created here so FRLM_Exited can invoke it later.
			InitializeComponent();
			myDelegate = new FRLM_Closed(FRLM_Close);

			#region ProgrammeisdymLabel
			this.label_Activate = new GrowLabel();
			this.label_Activate.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.label_Activate.Location = new System.Drawing.Point(14, 75);
			this.label_Activate.Width = this.ClientSize.Width - 28;
			this.label_Activate.Text = "";
			this.Controls.Add(this.label_Activate);
			#endregion
			#region StatusanzeigeZeile
			this.label_Status = new GrowLabel();
			this.label_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.label_Status.Location = new System.Drawing.Point(14, 75);
			this.label_Status.Width = this.ClientSize.Width - 28;
			this.label_Status.Text = "Status";
			this.Controls.Add(this.label_Status);
			#endregion

			this.Text = MyTexts.FormText;
			this.bt_OK.Text = MyTexts.FRLizenz_Form_bt_OK.Text;
			this.bt_Chancel.Text = MyTexts.FRLizenz_Form_bt_Cancel.Text;

			this.label_SN.Text = MyTexts.label_SN;
			this.label_Activate.Text = string.Format( MyTexts.label_Activate, Environment.NewLine );
			this.ExitCodesFR10 = MyTexts.ExitCodesFR10;
			this.bt_OK.Enabled = false;

			// Stacks the controls top to bottom, each 5 px below the previous one: activation
			// label, progress bar, status label, then both buttons. The client height is then
			// trimmed to end 5 px below the buttons.
			this.progressBar1.Top = this.label_Activate.Height + this.label_Activate.Top + 5;
			this.label_Status.Top = this.progressBar1.Height + this.progressBar1.Top + 5;

			bt_OK.Top = this.label_Status.Height + this.label_Status.Top + 5;
			bt_Chancel.Top = this.label_Status.Height + this.label_Status.Top + 5;

			this.ClientSize = new System.Drawing.Size( this.Width, this.bt_Chancel.Height + this.bt_Chancel.Top + 5);

			// The status text is blanked only after its height has been used for layout.
			this.label_Status.Text = "  ";
		}
		private void DisposeComponents()
		{
			if( components != null )
				components.Dispose();
		}
		private void InitializeComponent()
		{
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.bt_OK = new System.Windows.Forms.Button();
			this.bt_Chancel = new System.Windows.Forms.Button();
			this.tB_SN = new System.Windows.Forms.TextBox();
			this.label_SN = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(12, 136);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(461, 32);
			this.progressBar1.TabIndex = 3;
			// 
			// bt_OK
			// 
			this.bt_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.bt_OK.Location = new System.Drawing.Point(352, 220);
			this.bt_OK.Name = "bt_OK";
			this.bt_OK.Size = new System.Drawing.Size(121, 32);
			this.bt_OK.TabIndex = 1;
			this.bt_OK.Text = "Aktivieren";
			this.bt_OK.UseVisualStyleBackColor = true;
			this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
			// 
			// bt_Chancel
			// 
			this.bt_Chancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.bt_Chancel.Location = new System.Drawing.Point(12, 220);
			this.bt_Chancel.Name = "bt_Chancel";
			this.bt_Chancel.Size = new System.Drawing.Size(121, 32);
			this.bt_Chancel.TabIndex = 2;
			this.bt_Chancel.Text = "Abbrechen";
			this.bt_Chancel.UseVisualStyleBackColor = true;
			this.bt_Chancel.Click += new System.EventHandler(this.bt_Chancel_Click);
			// 
			// tB_SN
			// 
			this.tB_SN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tB_SN.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.tB_SN.Location = new System.Drawing.Point(12, 40);
			this.tB_SN.MaxLength = 29;
			this.tB_SN.Name = "tB_SN";
			this.tB_SN.Size = new System.Drawing.Size(449, 30);
			this.tB_SN.TabIndex = 0;
			this.tB_SN.TextChanged += new System.EventHandler(this.tB_SN_TextChanged);
			this.tB_SN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_KeyPress);
			// 
			// label_SN
			// 
			this.label_SN.AutoSize = true;
			this.label_SN.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.label_SN.Location = new System.Drawing.Point(14, 9);
			this.label_SN.Name = "label_SN";
			this.label_SN.Size = new System.Drawing.Size(390, 25);
			this.label_SN.TabIndex = 4;
			this.label_SN.Text = "Bitte geben Sie jetzt ihre Seriennummer ein.";
			// 
			// FRLizenz_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(485, 260);
			this.Controls.Add(this.label_SN);
			this.Controls.Add(this.tB_SN);
			this.Controls.Add(this.bt_Chancel);
			this.Controls.Add(this.bt_OK);
			this.Controls.Add(this.progressBar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FRLizenz_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FRLizenz_Form";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private void tB_SN_TextChanged(object sender, EventArgs e)
		{
			// Rebuilds the dashes from scratch. Example: the text "ABCD-12345" (length 10) becomes
			// "ABCD12345", then gets a dash at 4 and at 9, giving "ABCD-1234-5". Dash positions
			// step by 5 because each group is four characters plus one dash.
			String bla = this.tB_SN.Text.Replace("-", "");
			int i = 4;
			while (i < this.tB_SN.Text.Length)
			{
				bla = bla.Insert(i, "-");
				i = i + 5;
			}
			// Assigning Text raises TextChanged again, but the second pass produces the same
			// string, so the recursion stops there.
			this.tB_SN.Text = bla;
			if (this.tB_SN.Text.Length > 0)
			{
				//hier wird der Cursor immer nach ganz hinten gesetzt
				this.tB_SN.SelectionStart = this.tB_SN.Text.Length;
			}

			// 29 characters is six groups of four plus five dashes, so OK is enabled only for a
			// complete serial.
			if (tB_SN.TextLength == tB_SN.MaxLength)
			{
				bt_OK.Enabled = true;
				bt_OK.Focus();
			}
			else
			{
				this.bt_OK.Enabled = false;
			}
		}
		private void tb_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The first four characters must be letters and every later character must be a digit.
			// Backspace (8) and '.' are always accepted. A rejected key is replaced with '\0', so
			// nothing is inserted. The length count includes the dashes already in the text.
			if (!char.IsDigit(e.KeyChar)
				&& this.tB_SN.Text.Length >= 4
				&& e.KeyChar != (char)8 && e.KeyChar != '.')
			{
				e.KeyChar = (char)0;
			}
			if (!char.IsLetter(e.KeyChar)
				&& this.tB_SN.Text.Length < 4
				&& e.KeyChar != (char)8 && e.KeyChar != '.')
			{
				e.KeyChar = (char)0;
			}
		}
		/// <summary>
		/// Keeps only letters, digits, '-' and '.', and turns null into an empty string, so the
		/// serial cannot add spaces or quotes to the command-line argument.
		/// </summary>
		private static String SanitizeSerial(String p_Text)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			foreach (char ch in p_Text ?? "")
			{
				if (char.IsLetterOrDigit(ch) || ch == '-' || ch == '.')
				{
					result.Append(ch);
				}
			}
			return result.ToString();
		}
		public void Start()// hier rufen wir den FineReaderLicensmanager auf!
		{
			String start_1_Pfad = Application.StartupPath + "\\Bin\\LicenseManager.exe";
			String start_Arg = "/SN:" + SanitizeSerial(tB_SN.Text) + " /SilentActivation";

			progressBar1.Style = ProgressBarStyle.Marquee;
			FRLM = new System.Diagnostics.Process();
			ProcessStartInfo start = new ProcessStartInfo(start_1_Pfad, start_Arg);
			// The handler is attached and EnableRaisingEvents is set before Start; without
			// EnableRaisingEvents the Exited event is never raised.
			FRLM.Exited += FRLM_Exited;
			start.UseShellExecute = false;
			FRLM.EnableRaisingEvents = true;
			FRLM.StartInfo = start;
			FRLM.Start();
		}
		public void FRLM_Close()
		{
			progressBar1.Style = ProgressBarStyle.Continuous;
			// Adding 1 shifts exit code -1 to case 0. Exit code 10 (case 11) and any code outside
			// -1..13 leave the status text unchanged.
			switch (FRLM.ExitCode + 1)
			{
				case 0://-1
					this.label_Status.Text = this.ExitCodesFR10._minus1;
					break;
				case 1:
					this.label_Status.Text = this.ExitCodesFR10._0;
					DialogResult = System.Windows.Forms.DialogResult.OK;
					this.Close();
					break;
				case 2:
					this.label_Status.Text = this.ExitCodesFR10._1;
					break;
				case 3:
					this.label_Status.Text = this.ExitCodesFR10._2;
					DialogResult = System.Windows.Forms.DialogResult.OK;
					this.Close();
					break;
				case 4:
					this.label_Status.Text = this.ExitCodesFR10._3;
					break;
				case 5:
					this.label_Status.Text = this.ExitCodesFR10._4;
					break;
				case 6:
					this.label_Status.Text = this.ExitCodesFR10._5;
					break;
				case 7:
					this.label_Status.Text = this.ExitCodesFR10._6;
					break;
				case 8:
					this.label_Status.Text = this.ExitCodesFR10._7;
					break;
				case 9:
					this.label_Status.Text = this.ExitCodesFR10._8;
					break;
				case 10:
					this.label_Status.Text = this.ExitCodesFR10._9;
					break;
				case 11:
					break;
				case 12:
					this.label_Status.Text = this.ExitCodesFR10._11;
					break;
				case 13:
					this.label_Status.Text = this.ExitCodesFR10._12;
					break;
				case 14:
					this.label_Status.Text = this.ExitCodesFR10._13;
					break;
			}
		}
		/// <summary>
		/// Exited fires on a thread other than the UI thread, so the controls are only touched
		/// through Invoke.
		/// </summary>
		void FRLM_Exited(object sender, EventArgs e)
		{
			this.Invoke(myDelegate);
		}
		private void bt_OK_Click(object sender, EventArgs e)
		{
			// Repeats the length check, so Start runs only with a complete serial even if the
			// button is triggered some other way.
			if (tB_SN.TextLength == tB_SN.MaxLength)
			{
				Start();
			}
		}
		private void bt_Chancel_Click(object sender, EventArgs e)
		{

			DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.Close();
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose( bool disposing )
			{
				// The finally ensures the base form is disposed even if disposing the components
				// throws.
				if( disposing )
				{
				try { DisposeComponents( ); }
				finally { base.Dispose(true); }
				}
			else
				base.Dispose(false);
			}

	}
}
