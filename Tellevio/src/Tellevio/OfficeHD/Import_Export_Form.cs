/*
 * A modal dialog lets the user pick one export format or one import format and reports the choice
 * through two public result fields. The caller uses a Show overload, which records the mode,
 * whether Word is available and whether an image file and an RTF file exist, sets texts and font,
 * and then blocks in ShowDialog. The Shown handler clears every selection, picks a default and
 * sizes the window. The click handlers uncheck the other buttons in their group and decide whether
 * the plain/formatted sub-panel is needed. bt_OK_Click turns the checked buttons into an enum
 * value and closes the dialog; Cancel and Escape leave both results at None.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace Tellevio.OfficeHD
{
    public partial class Import_Export_Form : Form
    {
        /// <summary>
        /// Only JPEG, Word, RTF and PDF have a _Plain/_Formated pair. MP3 and WAVE have a single
        /// value because the formatting sub-panel never appears for them.
        /// </summary>
        public enum eExportType { None, MP3, WAVE, JPEG_Plain, JPEG_Formated, WORD_Plain, RTF_Plain, PDF_Plain, WORD_Formated, RTF_Formated, PDF_Formated };
        public enum eImportType { None, Image, TXT, PDF, RTF, WORD };
        
        /// <summary>
        /// The caller reads these after Show returns. None means the dialog was cancelled, closed
        /// with Escape, or closed without OK picking a value. Each display resets them in the Shown
        /// handler.
        /// </summary>
        public eExportType Export_Result = eExportType.None ;
        public eImportType Import_Result = eImportType.None;
        
        /// <summary>
        /// A width of 230 shows only the left column, where panel_Export sits at x 12 with width
        /// 200. panel_Import at x 218 falls outside it unless it is moved, which the Shown handler
        /// does in import mode.
        /// </summary>
        public Import_Export_Form()
        {
            InitializeComponent();
            isExport = true;
            isWordInstalled = false;
            isImage_File = false;
            isRTF_File = false;
            this.Width = 230;
        }
        /// <summary>
        /// The designer wires this handler to the form and to every radio button and button, so
        /// Escape closes the dialog wherever the focus is. Neither result is touched here, so they
        /// keep the None set in the Shown handler.
        /// </summary>
        private void Import_Export_Form_Keypress(Object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case (char)Keys.Escape:
                    {
                        this.Close();
                        break;
                    }
            }
        }

        private bool isExport;
        private bool isWordInstalled;
        /// <summary>
        /// True only when the path given to Show names an existing file. It decides whether a JPEG
        /// export must also choose plain or formatted.
        /// </summary>
        private bool isImage_File;
        /// <summary>
        /// Same idea for the RTF path. It governs the plain/formatted choice for Word, PDF and RTF
        /// exports.
        /// </summary>
        private bool isRTF_File;
        
        /// <summary>
        /// Use this rather than calling ShowDialog directly, because the flags must be filled
        /// before the Shown handler reads them. File.Exists returns false for a null or empty path,
        /// so a missing path simply disables the formatted variants. Size is the font size in
        /// points.
        /// </summary>
        public void Show(ShownText.s_Import_Export_Text pText,bool p_isExport,bool p_isWordInstalled,string Image_File,string RTF_File,int Size,bool FontBold)
        {
            isExport = p_isExport;
            if (p_isExport)
            {
                this.Text = pText.FormText_Export;
                labelText.Text = pText.LabelText_Export;
            }
            else
            {
                this.Text = pText.FormText_Import;
                labelText.Text = pText.LabelText_Import;
            }
            this.bt_OK.Text = pText.bt_OK_Text.Text;
            this.bt_Chancel.Text = pText.bt_Chancel_Text.Text;
            this.rb_Export_Plain.Text = pText.Export_Plain_Text;
            this.rb_Export_Formated.Text = pText.Export_Formated_Text;
            isWordInstalled = p_isWordInstalled;
            isImage_File = File.Exists(Image_File);
            isRTF_File = File.Exists(RTF_File);
            if (FontBold)
            {
                // The font is set on the form so controls that do not set their own font use it.
                // The height calculations in the Shown handler add this Font.Size.
                this.Font = new System.Drawing.Font("Microsoft Sans Serif", Convert.ToSingle(Size), System.Drawing.FontStyle.Bold);
            }
            else
            {
                this.Font = new System.Drawing.Font("Microsoft Sans Serif", Convert.ToSingle(Size), System.Drawing.FontStyle.Regular);
            }
            this.StartPosition = FormStartPosition.CenterScreen;
            // The call blocks until the dialog closes, so the results are final when Show returns.
            this.ShowDialog();
        }
        /// <summary>
        /// With no file paths, both file flags are false. Every export then maps to its plain value
        /// or MP3/WAVE, and the sub-panel never shows.
        /// </summary>
        public void Show(ShownText.s_Import_Export_Text pText, bool p_isExport, bool p_isWordInstalled, int Size, bool FontBold)
        {
            this.Show(pText, p_isExport, p_isWordInstalled, null, null, Size, FontBold);
        }
        /// <summary>
        /// This runs on each display, so a reused instance starts from a clean state with both
        /// results at None.
        /// </summary>
        private void Import_Export_Form_Shown(object sender, EventArgs e)
        {
            if (isExport)
            {
                panel_Export.Visible = true;
                panel_Import.Visible = false;
            }
            else
            {
                panel_Export.Visible = false;
                panel_Import.Visible = true;
                // The import panel takes the export panel's slot at (12, 75) so it fits inside the
                // narrowed 230-pixel window.
                Point posI = new Point(12, 75);
                panel_Import.Location = posI;
            }
            // The Word option is hidden in both directions when Word is unavailable. bt_OK_Click
            // also refuses a Word choice in that case.
            if (!isWordInstalled)
            {
                rb_Import_Word.Visible = false;
                rb_Export_Word.Visible = false;
            }
            else
            {
                rb_Import_Word.Visible = true;
                rb_Export_Word.Visible = true;
            }
            panel_Export_Type.Visible = false;

            // H is the non-client height (title bar and borders), so the form height is built from
            // the needed client height. With the designer sizes and a font size of 8: h = 150 + 8
            // + 23 + 63 = 244, giving a client height of 264.
            int H = this.Height - this.ClientSize.Height;
            int h = panel_Export.Height + Convert.ToInt32(this.Font.Size) + bt_OK.Height+labelText.Height;
            this.Height = H + h+20;
            int t;
            // Both buttons sit 5 pixels above the client bottom. With a client height of 264 and a
            // button height of 23, Top = 236.
            t = - 5 - bt_OK.Height;
            bt_OK.Top = this.ClientSize.Height +t;
            t = - 5 - bt_OK.Height;
            bt_Chancel.Top = this.ClientSize.Height + t;

            // All choices are cleared before the default is set, including the sub-panel pair, so
            // nothing from an earlier display survives.
            rb_Export_Plain.Checked = false;
            rb_Export_Formated.Checked = false;

            rb_Export_MP3.Checked = false;
            rb_Export_Wave.Checked = false;
            rb_Export_JPEG.Checked = false;
            rb_Export_Word.Checked = false;
            rb_Export_PDF.Checked = false;
            rb_Export_RTF.Checked = false;

            rb_Import_Image.Checked = false;
            rb_Import_TXT.Checked = false;
            rb_Import_RTF.Checked = false;
            rb_Import_PDF.Checked = false;
            rb_Import_Word.Checked = false;

            // OK starts disabled, and only the Click handlers enable it. Assigning Checked below
            // does not by itself enable OK.
            bt_OK.Enabled = false;
            Export_Result = eExportType.None ;
            Import_Result = eImportType.None;
            this.Focus();
            if (isExport)
            {
                rb_Export_MP3.Checked = true;
                rb_Export_MP3.Focus();
            }
            else
            {
                rb_Import_Image.Checked = true;
            }
            rb_Import_Image.Focus();
        }
        /// <summary>
        /// MP3 has no formatting variant, so OK is enabled at once and the sub-panel is hidden.
        /// Hiding it raises VisibleChanged only if it was visible, which then resizes the window.
        /// </summary>
        private void rb_Export_MP3_Click(object sender, EventArgs e)
        {
            bt_OK.Enabled = true;
            rb_Export_Wave.Checked = false;
            rb_Export_JPEG.Checked = false;
            rb_Export_Word.Checked = false;
            rb_Export_PDF.Checked = false;
            rb_Export_RTF.Checked = false;

            panel_Export_Type.Visible = false;

        }
        private void rb_Export_Wave_Click(object sender, EventArgs e)
        {
            bt_OK.Enabled = true;
            rb_Export_MP3.Checked = false;
            rb_Export_JPEG.Checked = false;
            rb_Export_Word.Checked = false;
            rb_Export_PDF.Checked = false;
            rb_Export_RTF.Checked = false;

            panel_Export_Type.Visible = false;

        }
        /// <summary>
        /// When an image file exists, the user must still pick plain or formatted. OK stays
        /// disabled until one of those two is clicked. Without an image file, OK is enabled and
        /// bt_OK_Click maps the choice to JPEG_Plain.
        /// </summary>
        private void rb_Export_JPEG_Click(object sender, EventArgs e)
        {
            rb_Export_MP3.Checked = false;
            rb_Export_Wave.Checked = false;
            rb_Export_Word.Checked = false;
            rb_Export_PDF.Checked = false;
            rb_Export_RTF.Checked = false;

            if (isImage_File)
            {
                bt_OK.Enabled = false;

                rb_Export_Plain.Checked = false;
                rb_Export_Formated.Checked = false;

                panel_Export_Type.Visible = true;
            }
            else
            {
                bt_OK.Enabled = true;
                panel_Export_Type.Visible = false;
            }
        }
        /// <summary>
        /// Word, PDF and RTF exports follow the JPEG pattern, but they key on the RTF file flag
        /// instead of the image file flag.
        /// </summary>
        private void rb_Export_Word_Click(object sender, EventArgs e)
        {
            rb_Export_MP3.Checked = false;
            rb_Export_Wave.Checked = false;
            rb_Export_JPEG.Checked = false;
            rb_Export_PDF.Checked = false;
            rb_Export_RTF.Checked = false;

            if (isRTF_File == true)
            {
                bt_OK.Enabled = false;

                rb_Export_Plain.Checked = false;
                rb_Export_Formated.Checked = false;

                panel_Export_Type.Visible = true;
            }
            else
            {
                bt_OK.Enabled = true;
                panel_Export_Type.Visible = false;
            }
        }
        private void rb_Export_PDF_Click(object sender, EventArgs e)
        {
            rb_Export_MP3.Checked = false;
            rb_Export_Wave.Checked = false;
            rb_Export_JPEG.Checked = false;
            rb_Export_Word.Checked = false;
            rb_Export_RTF.Checked = false;

            if (isRTF_File == true)
            {
                bt_OK.Enabled = false;

                rb_Export_Plain.Checked = false;
                rb_Export_Formated.Checked = false;

                panel_Export_Type.Visible = true;
            }
            else
            {
                bt_OK.Enabled = true;
                panel_Export_Type.Visible = false;
            }

        }
        private void rb_Export_RTF_Click(object sender, EventArgs e)
        {
            rb_Export_MP3.Checked = false;
            rb_Export_Wave.Checked = false;
            rb_Export_JPEG.Checked = false;
            rb_Export_Word.Checked = false;
            rb_Export_PDF.Checked = false;

            if (isRTF_File == true)
            {
                bt_OK.Enabled = false;

                rb_Export_Plain.Checked = false;
                rb_Export_Formated.Checked = false;

                panel_Export_Type.Visible = true;
            }
            else
            {
                bt_OK.Enabled = true;
                panel_Export_Type.Visible = false;
            }

        }
        /// <summary>
        /// Choosing plain or formatted completes a JPEG, Word, PDF or RTF selection, so OK is
        /// enabled. The two options exclude each other.
        /// </summary>
        private void rb_Export_Plain_Click(object sender, EventArgs e)
        {
            bt_OK.Enabled = true;
            rb_Export_Formated.Checked = false;
        }
        private void rb_Export_Formated_Click(object sender, EventArgs e)
        {
            bt_OK.Enabled = true;
            rb_Export_Plain.Checked = false;
        }

        /// <summary>
        /// Every import format is complete on its own, so each click enables OK and clears the
        /// other four options.
        /// </summary>
        private void rb_Import_Image_Click(object sender, EventArgs e)
        {
            bt_OK.Enabled = true;
            rb_Import_TXT.Checked = false;
            rb_Import_PDF.Checked = false;
            rb_Import_RTF.Checked = false;
            rb_Import_Word.Checked = false;
        }
        private void rb_Import_TXT_Click(object sender, EventArgs e)
        {
            bt_OK.Enabled = true;
            rb_Import_Image.Checked = false;
            rb_Import_PDF.Checked = false;
            rb_Import_RTF.Checked = false;
            rb_Import_Word.Checked = false;
        }
        private void rb_Import_RTF_Click(object sender, EventArgs e)
        {
            bt_OK.Enabled = true;
            rb_Import_Image.Checked = false;
            rb_Import_PDF.Checked = false;
            rb_Import_TXT.Checked = false;
            rb_Import_Word.Checked = false;
        }
        private void rb_Import_PDF_Click(object sender, EventArgs e)
        {
            bt_OK.Enabled = true;
            rb_Import_Image.Checked = false;
            rb_Import_TXT.Checked = false;
            rb_Import_RTF.Checked = false;
            rb_Import_Word.Checked = false;
        }
        private void rb_Import_Word_Click(object sender, EventArgs e)
        {
            bt_OK.Enabled = true;
            rb_Import_Image.Checked = false;
            rb_Import_TXT.Checked = false;
            rb_Import_RTF.Checked = false;
            rb_Import_PDF.Checked = false;
        }
        /// <summary>
        /// The checks are independent ifs, and the click handlers keep only one button per group
        /// checked. For a formatted-capable type, any state other than Plain checked yields the
        /// _Formated value. Example: JPEG with an image file and Formated checked gives
        /// JPEG_Formated, while JPEG with no image file gives JPEG_Plain.
        /// </summary>
        private void bt_OK_Click(object sender, EventArgs e)
        {
            if (isExport)
            {
                // Export
                if (rb_Export_MP3.Checked == true)
                {
                    Export_Result = eExportType.MP3;
                }
                if (rb_Export_Wave.Checked == true)
                {
                    Export_Result = eExportType.WAVE;
                }
                if (rb_Export_JPEG.Checked == true)
                {
                    if (isImage_File == true)
                    {
                        if (rb_Export_Plain.Checked == true)
                        {
                            Export_Result = eExportType.JPEG_Plain;
                        }
                        else
                        {
                            Export_Result = eExportType.JPEG_Formated;
                        }
                    }
                    else
                    {
                        Export_Result = eExportType.JPEG_Plain;
                    }
                }
                if (rb_Export_Word.Checked == true)
                {
                    // A Word choice while Word is unavailable returns without closing. The dialog
                    // stays open and Export_Result is not assigned.
                    if (isWordInstalled == false)
                    {
                        return;
                    }
                    if (isRTF_File == true)
                    {
                        if (rb_Export_Plain.Checked == true)
                        {
                            Export_Result = eExportType.WORD_Plain;
                        }
                        else
                        {
                            Export_Result = eExportType.WORD_Formated;
                        }
                    }
                    else
                    {
                        Export_Result = eExportType.WORD_Plain;
                    }
                }
                if (rb_Export_PDF.Checked == true)
                {
                    if (isRTF_File == true)
                    {
                        if (rb_Export_Plain.Checked == true)
                        {
                            Export_Result = eExportType.PDF_Plain;
                        }
                        else
                        {
                            Export_Result = eExportType.PDF_Formated;
                        }
                    }
                    else
                    {
                        Export_Result = eExportType.PDF_Plain;
                    }
                }
                if (rb_Export_RTF.Checked == true)
                {
                    if (isRTF_File == true)
                    {
                        if (rb_Export_Plain.Checked == true)
                        {
                            Export_Result = eExportType.RTF_Plain;
                        }
                        else
                        {
                            Export_Result = eExportType.RTF_Formated;
                        }
                    }
                    else
                    {
                        Export_Result = eExportType.RTF_Plain;
                    }
                }
                // The other direction's result is cleared so the caller sees only one chosen
                // value.
                Import_Result = eImportType.None;
            }
            else
            {
                // Import
                if (rb_Import_Image.Checked == true)
                {
                    Import_Result = eImportType.Image;
                }
                if (rb_Import_TXT.Checked == true)
                {
                    Import_Result = eImportType.TXT;
                }
                if (rb_Import_PDF.Checked == true)
                {
                    Import_Result = eImportType.PDF;
                }
                if (rb_Import_RTF.Checked == true)
                {
                    Import_Result = eImportType.RTF;
                }
                if (rb_Import_Word.Checked == true)
                {
                    // As with export, this returns early and the dialog stays open.
                    if (isWordInstalled == false)
                    {
                        return;
                    }
                    Import_Result = eImportType.WORD;
                }
                Export_Result = eExportType.None;
            }

            this.Close();
        }
        /// <summary>
        /// Both results are reset before closing, so the caller sees None whatever was checked.
        /// </summary>
        private void bt_Chancel_Click(object sender, EventArgs e)
        {
            Export_Result = eExportType.None;
            Import_Result = eImportType.None;
            this.Close();
        }

        /// <summary>
        /// This runs whenever the sub-panel is shown or hidden. It clears the plain/formatted pair
        /// and resizes the form to fit the sub-panel. With the designer sizes and a font size of 8,
        /// the client height is 23 + 221 + 20 = 264 when the sub-panel is hidden. When it is shown,
        /// the client height is 23 + 276 + 30 = 329, because the panel's 55 pixels are added.
        /// </summary>
        private void panel_Export_Type_VisibleChanged(object sender, EventArgs e)
        {
            rb_Export_Plain.Checked = false;
            rb_Export_Formated.Checked = false;

            int H = this.Height - this.ClientSize.Height;
            int h;
            if (panel_Export_Type.Visible == true)
            {
                // A visible sub-panel means a plain/formatted choice is still required, so OK
                // waits for a click on one of them.
                bt_OK.Enabled = false;

                h = panel_Export.Height + Convert.ToInt32(this.Font.Size) + labelText.Height + panel_Export_Type.Height;
                this.Height = H + bt_OK.Height+h+30;
            }
            else
            {
                h = panel_Export.Height + Convert.ToInt32(this.Font.Size) + labelText.Height;
                this.Height = H + bt_OK.Height+ h+20;
            }
            int t;
            // The buttons follow the new client bottom, 5 pixels above it, so they sit below the
            // sub-panel when it is visible.
            t = -5 - bt_OK.Height;
            bt_OK.Top = this.ClientSize.Height + t;
            t= -5 - bt_OK.Height;
            bt_Chancel.Top = this.ClientSize.Height + t;
        }


    }
}
