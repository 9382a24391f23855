/*
 * Shows a splash/info form. In splash mode the form runs on its own background STA thread with a
 * separate message loop, and the instance is kept in static fields. CloseForm posts Close to that
 * thread, aborts the thread, and clears both static fields so the splash can be shown again. The
 * ShowAsInfo flag, read when the form is shown, switches between a marquee-progress splash and an
 * info view with an OK button that closes on Escape.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Tellevio.OfficeHD
{
	public class Splash: System.Windows.Forms.Form
	{
		public  static Splash SplashScreen = null;
		public  static Thread SplashThread = null;

		private System.Windows.Forms.Panel panel1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ProgressBar progressBar1;
		private float opacity;
		public bool SplashClose;

		public bool ShowAsInfo;
		private System.Windows.Forms.Label labelVersionText;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Label labelCopy;
		private System.Windows.Forms.Label labelEmail;
		private System.Windows.Forms.LinkLabel linkLabelEmail;
		private System.Windows.Forms.Label labelfon;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel linkLabelWWW;
		private System.Windows.Forms.Label label_Prof;

		public Splash()
		{
			InitializeComponent();
			// Double buffering draws the control offscreen first,
			// avoiding flicker and provides smoother animation
			this.SetStyle( ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true );
			SplashClose = false;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
				try { DisposeComponents( ); }
				finally { base.Dispose(true); }
				}
			else
				base.Dispose(false);
			}
		private void DisposeComponents()
		{
			if(components != null)
			{
				components.Dispose();
			}
		}

        public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelfon = new System.Windows.Forms.Label();
            this.labelEmail = new System.Windows.Forms.Label();
            this.linkLabelEmail = new System.Windows.Forms.LinkLabel();
            this.labelCopy = new System.Windows.Forms.Label();
            this.linkLabelWWW = new System.Windows.Forms.LinkLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelVersionText = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.label_Prof = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelfon);
            this.panel1.Controls.Add(this.labelEmail);
            this.panel1.Controls.Add(this.linkLabelEmail);
            this.panel1.Controls.Add(this.labelCopy);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(-1, 448);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(337, 52);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(75, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "+00 (0) 000 00 00 00 ";
            // 
            // labelfon
            // 
            this.labelfon.AutoSize = true;
            this.labelfon.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelfon.Location = new System.Drawing.Point(17, 32);
            this.labelfon.Name = "labelfon";
            this.labelfon.Size = new System.Drawing.Size(52, 14);
            this.labelfon.TabIndex = 3;
            this.labelfon.Text = "phone:";
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEmail.Location = new System.Drawing.Point(20, 16);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(49, 14);
            this.labelEmail.TabIndex = 2;
            this.labelEmail.Text = "E-Mail:";
            // 
            // linkLabelEmail
            // 
            this.linkLabelEmail.AutoSize = true;
            this.linkLabelEmail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelEmail.Location = new System.Drawing.Point(75, 17);
            this.linkLabelEmail.Name = "linkLabelEmail";
            this.linkLabelEmail.Size = new System.Drawing.Size(191, 14);
            this.linkLabelEmail.TabIndex = 1;
            this.linkLabelEmail.TabStop = true;
            this.linkLabelEmail.Text = "info@vendor-company.example";
            this.linkLabelEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEmail_LinkClicked);
            this.linkLabelEmail.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkLabelWWW_PreviewKeyDown);
            // 
            // labelCopy
            // 
            this.labelCopy.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelCopy.Location = new System.Drawing.Point(1, 1);
            this.labelCopy.Name = "labelCopy";
            this.labelCopy.Size = new System.Drawing.Size(333, 15);
            this.labelCopy.TabIndex = 0;
            this.labelCopy.Text = "Copyright ©2012 Vendor Company GmbH & Co. KG";
            this.labelCopy.UseMnemonic = false;
            // 
            // linkLabelWWW
            // 
            this.linkLabelWWW.AutoSize = true;
            this.linkLabelWWW.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelWWW.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelWWW.Location = new System.Drawing.Point(37, 420);
            this.linkLabelWWW.Name = "linkLabelWWW";
            this.linkLabelWWW.Size = new System.Drawing.Size(296, 25);
            this.linkLabelWWW.TabIndex = 5;
            this.linkLabelWWW.TabStop = true;
            this.linkLabelWWW.Text = "www.vendor-company.example";
            this.linkLabelWWW.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWWW_LinkClicked);
            this.linkLabelWWW.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkLabelWWW_PreviewKeyDown);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.White;
            this.progressBar1.Location = new System.Drawing.Point(8, 322);
            this.progressBar1.MarqueeAnimationSpeed = 25;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(410, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            this.progressBar1.Value = 50;
            // 
            // labelVersionText
            // 
            this.labelVersionText.AutoSize = true;
            this.labelVersionText.BackColor = System.Drawing.Color.Transparent;
            this.labelVersionText.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersionText.Location = new System.Drawing.Point(41, 346);
            this.labelVersionText.Name = "labelVersionText";
            this.labelVersionText.Size = new System.Drawing.Size(100, 23);
            this.labelVersionText.TabIndex = 2;
            this.labelVersionText.Text = "Version:";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.BackColor = System.Drawing.Color.Transparent;
            this.labelVersion.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersion.Location = new System.Drawing.Point(133, 346);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(87, 23);
            this.labelVersion.TabIndex = 3;
            this.labelVersion.Text = "0.0.0.1";
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.Location = new System.Drawing.Point(407, 434);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 30);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Splash_KeyPress);
            // 
            // label_Prof
            // 
            this.label_Prof.AutoSize = true;
            this.label_Prof.BackColor = System.Drawing.Color.Transparent;
            this.label_Prof.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Prof.Location = new System.Drawing.Point(221, 346);
            this.label_Prof.Name = "label_Prof";
            this.label_Prof.Size = new System.Drawing.Size(77, 23);
            this.label_Prof.TabIndex = 6;
            this.label_Prof.Text = "label2";
            // 
            // Splash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(541, 500);
            this.Controls.Add(this.label_Prof);
            this.Controls.Add(this.linkLabelWWW);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelVersionText);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "renriTro";
            this.Shown += new System.EventHandler(this.Splash_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Splash_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		public static void ShowSplashScreen()
		{
			// Make sure it is only launched once.
			if (SplashThread == null)
			{
				// WinForms needs an STA thread. Marking it as a background thread keeps it from
				// holding the process open.
				SplashThread = new Thread(new ThreadStart(Splash.ShowForm));
				SplashThread.IsBackground = true;
				SplashThread.ApartmentState = ApartmentState.STA;
				SplashThread.Start();
			}
		}
		public static Splash getSplash(){
			return SplashScreen;
			}
		public void StartTimer()
		{
			opacity = 1f;
		}
		private static void ShowForm()
		{
			// SplashScreen is assigned on the splash thread, so getSplash can return null until
			// this line has run.
			SplashScreen = new Splash();
			System.Windows.Forms.Application.Run(SplashScreen);
		}

		public static void CloseForm()
		{
			Exception error=null;
			try
			{
				SplashScreen.SplashClose = true;
				// Close must run on the thread that owns the form. If SplashScreen is still null,
				// the exception is only logged, and the thread is still aborted and the fields
				// reset.
				SplashScreen.Invoke(new MethodInvoker(SplashScreen.Close));
			}
			catch (Exception exc)
			{
				error = exc;
				System.Diagnostics.Debug.WriteLine(error.Message);
			}
			if (SplashThread != null)
			{
				SplashThread.Abort();
			}
			SplashThread = null;
			SplashScreen = null;
		}

		public void setLabelProfText(string p_Text)
		{
			this.label_Prof.Text = p_Text;
		}
		private void Splash_KeyPress(object sender, KeyPressEventArgs e)
		{
			// 0x1b is the Escape character. Closing on it is limited to the info view, so a
			// running splash ignores the key.
			if (this.ShowAsInfo && e.KeyChar == (char)0x1b)
			{
				this.Close();
			}
		}

		private void Splash_Shown(object sender, System.EventArgs e)
		{
			this.labelVersion.Text = Application.ProductVersion;

			// ShowAsInfo must be set before the form is shown, because it is only evaluated here.
			// The version label is filled from Application.ProductVersion on every show.
			if (this.ShowAsInfo == false)
			{
				this.Opacity = 1d;
				this.progressBar1.Visible = true;
				this.buttonOK.Visible = false;
				this.label_Prof.Visible = false;
			}
			else
			{
				this.Opacity = 1.025f;
				this.progressBar1.Visible = false;
				this.buttonOK.Visible = true;
				this.label_Prof.Visible = true;
				
			}
		}
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void linkLabelEmail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.linkLabelEmail.LinkVisited = true;
			// Navigate to a URL.
			System.Diagnostics.Process.Start("mailto:info@vendor-company.example");
		}

		private void linkLabelWWW_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.linkLabelWWW.LinkVisited = true;
			// Navigate to a URL.
			System.Diagnostics.Process.Start("http://www.vendor-company.example");
		}

		private void linkLabelWWW_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			// The link labels get their own Escape check because a focused link sees the key in
			// PreviewKeyDown. This covers focus cases that Splash_KeyPress on the form and button
			// does not.
			if (this.ShowAsInfo && e.KeyData == Keys.Escape )
			{
				this.Close();
			}
		}
	}
}
