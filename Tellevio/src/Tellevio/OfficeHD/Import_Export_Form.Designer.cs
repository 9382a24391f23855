namespace Tellevio.OfficeHD
{
    partial class Import_Export_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rb_Export_MP3 = new System.Windows.Forms.RadioButton();
            this.rb_Export_Wave = new System.Windows.Forms.RadioButton();
            this.rb_Export_JPEG = new System.Windows.Forms.RadioButton();
            this.rb_Export_Word = new System.Windows.Forms.RadioButton();
            this.rb_Export_PDF = new System.Windows.Forms.RadioButton();
            this.panel_Export = new System.Windows.Forms.Panel();
            this.rb_Export_RTF = new System.Windows.Forms.RadioButton();
            this.labelText = new System.Windows.Forms.Label();
            this.bt_OK = new System.Windows.Forms.Button();
            this.bt_Chancel = new System.Windows.Forms.Button();
            this.panel_Import = new System.Windows.Forms.Panel();
            this.rb_Import_Word = new System.Windows.Forms.RadioButton();
            this.rb_Import_RTF = new System.Windows.Forms.RadioButton();
            this.rb_Import_TXT = new System.Windows.Forms.RadioButton();
            this.rb_Import_Image = new System.Windows.Forms.RadioButton();
            this.rb_Import_PDF = new System.Windows.Forms.RadioButton();
            this.panel_Export_Type = new System.Windows.Forms.Panel();
            this.rb_Export_Formated = new System.Windows.Forms.RadioButton();
            this.rb_Export_Plain = new System.Windows.Forms.RadioButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Export.SuspendLayout();
            this.panel_Import.SuspendLayout();
            this.panel_Export_Type.SuspendLayout();
            this.SuspendLayout();
            // 
            // rb_Export_MP3
            // 
            this.rb_Export_MP3.AutoSize = true;
            this.rb_Export_MP3.Location = new System.Drawing.Point(78, 3);
            this.rb_Export_MP3.Name = "rb_Export_MP3";
            this.rb_Export_MP3.Size = new System.Drawing.Size(47, 17);
            this.rb_Export_MP3.TabIndex = 0;
            this.rb_Export_MP3.TabStop = true;
            this.rb_Export_MP3.Text = "MP3";
            this.rb_Export_MP3.UseVisualStyleBackColor = true;
            this.rb_Export_MP3.Click += new System.EventHandler(this.rb_Export_MP3_Click);
            this.rb_Export_MP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // rb_Export_Wave
            // 
            this.rb_Export_Wave.AutoSize = true;
            this.rb_Export_Wave.Location = new System.Drawing.Point(78, 26);
            this.rb_Export_Wave.Name = "rb_Export_Wave";
            this.rb_Export_Wave.Size = new System.Drawing.Size(54, 17);
            this.rb_Export_Wave.TabIndex = 1;
            this.rb_Export_Wave.TabStop = true;
            this.rb_Export_Wave.Text = "Wave";
            this.rb_Export_Wave.UseVisualStyleBackColor = true;
            this.rb_Export_Wave.Click += new System.EventHandler(this.rb_Export_Wave_Click);
            this.rb_Export_Wave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // rb_Export_JPEG
            // 
            this.rb_Export_JPEG.AutoSize = true;
            this.rb_Export_JPEG.Location = new System.Drawing.Point(78, 49);
            this.rb_Export_JPEG.Name = "rb_Export_JPEG";
            this.rb_Export_JPEG.Size = new System.Drawing.Size(42, 17);
            this.rb_Export_JPEG.TabIndex = 2;
            this.rb_Export_JPEG.TabStop = true;
            this.rb_Export_JPEG.Text = "Bild";
            this.rb_Export_JPEG.UseVisualStyleBackColor = true;
            this.rb_Export_JPEG.Click += new System.EventHandler(this.rb_Export_JPEG_Click);
            this.rb_Export_JPEG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // rb_Export_Word
            // 
            this.rb_Export_Word.AutoSize = true;
            this.rb_Export_Word.Location = new System.Drawing.Point(78, 118);
            this.rb_Export_Word.Name = "rb_Export_Word";
            this.rb_Export_Word.Size = new System.Drawing.Size(51, 17);
            this.rb_Export_Word.TabIndex = 5;
            this.rb_Export_Word.TabStop = true;
            this.rb_Export_Word.Text = "Word";
            this.rb_Export_Word.UseVisualStyleBackColor = true;
            this.rb_Export_Word.Click += new System.EventHandler(this.rb_Export_Word_Click);
            this.rb_Export_Word.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // rb_Export_PDF
            // 
            this.rb_Export_PDF.AutoSize = true;
            this.rb_Export_PDF.Location = new System.Drawing.Point(78, 95);
            this.rb_Export_PDF.Name = "rb_Export_PDF";
            this.rb_Export_PDF.Size = new System.Drawing.Size(46, 17);
            this.rb_Export_PDF.TabIndex = 4;
            this.rb_Export_PDF.TabStop = true;
            this.rb_Export_PDF.Text = "PDF";
            this.rb_Export_PDF.UseVisualStyleBackColor = true;
            this.rb_Export_PDF.Click += new System.EventHandler(this.rb_Export_PDF_Click);
            this.rb_Export_PDF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // panel_Export
            // 
            this.panel_Export.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Export.Controls.Add(this.rb_Export_RTF);
            this.panel_Export.Controls.Add(this.rb_Export_Wave);
            this.panel_Export.Controls.Add(this.rb_Export_PDF);
            this.panel_Export.Controls.Add(this.rb_Export_MP3);
            this.panel_Export.Controls.Add(this.rb_Export_Word);
            this.panel_Export.Controls.Add(this.rb_Export_JPEG);
            this.panel_Export.Location = new System.Drawing.Point(12, 75);
            this.panel_Export.Name = "panel_Export";
            this.panel_Export.Size = new System.Drawing.Size(200, 150);
            this.panel_Export.TabIndex = 5;
            // 
            // rb_Export_RTF
            // 
            this.rb_Export_RTF.AutoSize = true;
            this.rb_Export_RTF.Location = new System.Drawing.Point(78, 72);
            this.rb_Export_RTF.Name = "rb_Export_RTF";
            this.rb_Export_RTF.Size = new System.Drawing.Size(46, 17);
            this.rb_Export_RTF.TabIndex = 3;
            this.rb_Export_RTF.TabStop = true;
            this.rb_Export_RTF.Text = "RTF";
            this.rb_Export_RTF.UseVisualStyleBackColor = true;
            this.rb_Export_RTF.Click += new System.EventHandler(this.rb_Export_RTF_Click);
            this.rb_Export_RTF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // labelText
            // 
            this.labelText.Location = new System.Drawing.Point(9, 9);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(203, 63);
            this.labelText.TabIndex = 6;
            this.labelText.Text = "Bitte wählen sie ihr export Format.";
            this.labelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_OK
            // 
            this.bt_OK.Location = new System.Drawing.Point(12, 289);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(95, 23);
            this.bt_OK.TabIndex = 7;
            this.bt_OK.Text = "OK";
            this.bt_OK.UseVisualStyleBackColor = true;
            this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
            this.bt_OK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // bt_Chancel
            // 
            this.bt_Chancel.Location = new System.Drawing.Point(117, 289);
            this.bt_Chancel.Name = "bt_Chancel";
            this.bt_Chancel.Size = new System.Drawing.Size(95, 23);
            this.bt_Chancel.TabIndex = 8;
            this.bt_Chancel.Text = "Abbrechen";
            this.bt_Chancel.UseVisualStyleBackColor = true;
            this.bt_Chancel.Click += new System.EventHandler(this.bt_Chancel_Click);
            this.bt_Chancel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // panel_Import
            // 
            this.panel_Import.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Import.Controls.Add(this.rb_Import_Word);
            this.panel_Import.Controls.Add(this.rb_Import_RTF);
            this.panel_Import.Controls.Add(this.rb_Import_TXT);
            this.panel_Import.Controls.Add(this.rb_Import_Image);
            this.panel_Import.Controls.Add(this.rb_Import_PDF);
            this.panel_Import.Location = new System.Drawing.Point(218, 75);
            this.panel_Import.Name = "panel_Import";
            this.panel_Import.Size = new System.Drawing.Size(200, 150);
            this.panel_Import.TabIndex = 9;
            // 
            // rb_Import_Word
            // 
            this.rb_Import_Word.AutoSize = true;
            this.rb_Import_Word.Location = new System.Drawing.Point(79, 108);
            this.rb_Import_Word.Name = "rb_Import_Word";
            this.rb_Import_Word.Size = new System.Drawing.Size(51, 17);
            this.rb_Import_Word.TabIndex = 4;
            this.rb_Import_Word.TabStop = true;
            this.rb_Import_Word.Text = "Word";
            this.rb_Import_Word.UseVisualStyleBackColor = true;
            this.rb_Import_Word.Click += new System.EventHandler(this.rb_Import_Word_Click);
            this.rb_Import_Word.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // rb_Import_RTF
            // 
            this.rb_Import_RTF.AutoSize = true;
            this.rb_Import_RTF.Location = new System.Drawing.Point(79, 62);
            this.rb_Import_RTF.Name = "rb_Import_RTF";
            this.rb_Import_RTF.Size = new System.Drawing.Size(46, 17);
            this.rb_Import_RTF.TabIndex = 3;
            this.rb_Import_RTF.TabStop = true;
            this.rb_Import_RTF.Text = "RTF";
            this.rb_Import_RTF.UseVisualStyleBackColor = true;
            this.rb_Import_RTF.Click += new System.EventHandler(this.rb_Import_RTF_Click);
            this.rb_Import_RTF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // rb_Import_TXT
            // 
            this.rb_Import_TXT.AutoSize = true;
            this.rb_Import_TXT.Location = new System.Drawing.Point(79, 39);
            this.rb_Import_TXT.Name = "rb_Import_TXT";
            this.rb_Import_TXT.Size = new System.Drawing.Size(40, 17);
            this.rb_Import_TXT.TabIndex = 1;
            this.rb_Import_TXT.TabStop = true;
            this.rb_Import_TXT.Text = "Txt";
            this.rb_Import_TXT.UseVisualStyleBackColor = true;
            this.rb_Import_TXT.Click += new System.EventHandler(this.rb_Import_TXT_Click);
            this.rb_Import_TXT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // rb_Import_Image
            // 
            this.rb_Import_Image.AutoSize = true;
            this.rb_Import_Image.Location = new System.Drawing.Point(79, 16);
            this.rb_Import_Image.Name = "rb_Import_Image";
            this.rb_Import_Image.Size = new System.Drawing.Size(42, 17);
            this.rb_Import_Image.TabIndex = 0;
            this.rb_Import_Image.TabStop = true;
            this.rb_Import_Image.Text = "Bild";
            this.rb_Import_Image.UseVisualStyleBackColor = true;
            this.rb_Import_Image.Click += new System.EventHandler(this.rb_Import_Image_Click);
            this.rb_Import_Image.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // rb_Import_PDF
            // 
            this.rb_Import_PDF.AutoSize = true;
            this.rb_Import_PDF.Location = new System.Drawing.Point(79, 85);
            this.rb_Import_PDF.Name = "rb_Import_PDF";
            this.rb_Import_PDF.Size = new System.Drawing.Size(46, 17);
            this.rb_Import_PDF.TabIndex = 2;
            this.rb_Import_PDF.TabStop = true;
            this.rb_Import_PDF.Text = "PDF";
            this.rb_Import_PDF.UseVisualStyleBackColor = true;
            this.rb_Import_PDF.Click += new System.EventHandler(this.rb_Import_PDF_Click);
            this.rb_Import_PDF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // panel_Export_Type
            // 
            this.panel_Export_Type.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Export_Type.Controls.Add(this.rb_Export_Formated);
            this.panel_Export_Type.Controls.Add(this.rb_Export_Plain);
            this.panel_Export_Type.Location = new System.Drawing.Point(12, 228);
            this.panel_Export_Type.Name = "panel_Export_Type";
            this.panel_Export_Type.Size = new System.Drawing.Size(200, 55);
            this.panel_Export_Type.TabIndex = 10;
            this.panel_Export_Type.VisibleChanged += new System.EventHandler(this.panel_Export_Type_VisibleChanged);
            // 
            // rb_Export_Formated
            // 
            this.rb_Export_Formated.AutoSize = true;
            this.rb_Export_Formated.Location = new System.Drawing.Point(21, 25);
            this.rb_Export_Formated.Name = "rb_Export_Formated";
            this.rb_Export_Formated.Size = new System.Drawing.Size(114, 17);
            this.rb_Export_Formated.TabIndex = 1;
            this.rb_Export_Formated.TabStop = true;
            this.rb_Export_Formated.Text = "mit Formatierungen";
            this.rb_Export_Formated.UseVisualStyleBackColor = true;
            this.rb_Export_Formated.Click += new System.EventHandler(this.rb_Export_Formated_Click);
            this.rb_Export_Formated.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // rb_Export_Plain
            // 
            this.rb_Export_Plain.AutoSize = true;
            this.rb_Export_Plain.Location = new System.Drawing.Point(21, 2);
            this.rb_Export_Plain.Name = "rb_Export_Plain";
            this.rb_Export_Plain.Size = new System.Drawing.Size(78, 17);
            this.rb_Export_Plain.TabIndex = 0;
            this.rb_Export_Plain.TabStop = true;
            this.rb_Export_Plain.Text = "reinen Text";
            this.rb_Export_Plain.UseVisualStyleBackColor = true;
            this.rb_Export_Plain.Click += new System.EventHandler(this.rb_Export_Plain_Click);
            this.rb_Export_Plain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            // 
            // Import_Export_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(443, 316);
            this.Controls.Add(this.panel_Export_Type);
            this.Controls.Add(this.panel_Import);
            this.Controls.Add(this.bt_Chancel);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.panel_Export);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Import_Export_Form";
            this.ShowInTaskbar = false;
            this.Text = "Import_Export_Form";
            this.Shown += new System.EventHandler(this.Import_Export_Form_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Import_Export_Form_Keypress);
            this.panel_Export.ResumeLayout(false);
            this.panel_Export.PerformLayout();
            this.panel_Import.ResumeLayout(false);
            this.panel_Import.PerformLayout();
            this.panel_Export_Type.ResumeLayout(false);
            this.panel_Export_Type.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rb_Export_MP3;
        private System.Windows.Forms.RadioButton rb_Export_Wave;
        private System.Windows.Forms.RadioButton rb_Export_JPEG;
        private System.Windows.Forms.RadioButton rb_Export_Word;
        private System.Windows.Forms.RadioButton rb_Export_PDF;
        private System.Windows.Forms.RadioButton rb_Export_RTF;
        private System.Windows.Forms.Panel panel_Export;
        private System.Windows.Forms.Panel panel_Import;
        private System.Windows.Forms.RadioButton rb_Import_TXT;
        private System.Windows.Forms.RadioButton rb_Import_Image;
        private System.Windows.Forms.RadioButton rb_Import_PDF;
        private System.Windows.Forms.RadioButton rb_Import_RTF;
        private System.Windows.Forms.RadioButton rb_Import_Word;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.Button bt_OK;
        private System.Windows.Forms.Button bt_Chancel;
        private System.Windows.Forms.Panel panel_Export_Type;
        private System.Windows.Forms.RadioButton rb_Export_Formated;
        private System.Windows.Forms.RadioButton rb_Export_Plain;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
