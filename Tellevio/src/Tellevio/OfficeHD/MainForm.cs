/*
 * Builds the main window and ties it to the image source, the settings and the dialogs. The
 * constructor makes the controls and the image source, loads the settings, applies them to both
 * and restores the window geometry. Results from the image source arrive in ImageSource_Result,
 * which shows a picture, starts a new read or reports an error, while menu actions fetch pictures
 * through GetPicture so a missing device or folder becomes a message. The text box and picture box
 * fill the same area, and ShowPicture and ShowSeite switch between them. Closing is refused while
 * a scan runs; once closed, the settings are saved and the log written.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Tellevio.ImageSource;
using Tellevio.OCR;

namespace Tellevio.OfficeHD
{
    /// <summary>
    /// The main window: joins texts, settings, image sources, dialogs and the reading model. One
    /// area shows the current page's text or the last picture.
    /// </summary>
    public class MainForm : Form
    {
        private TellevioLog m_Log;
        private ShownText m_Text;
        /// <summary>
        /// Used as a plain prefix, so it must end with a separator; Program passes a folder path
        /// ending in one, which puts "Bild.jpg" and "Einstellungen.xml" inside that folder.
        /// </summary>
        private string m_WorkDir;
        /// <summary>
        /// Set only by ShowPicture and handed to the export dialog; null until a picture has been
        /// shown.
        /// </summary>
        private string m_LastPicture;
        private LSSeite m_Seite;

        internal MyEinstellungen Settings;
        internal Tellevio.ImageSource.ImageSource m_ImageSource;

        private MenuStrip menuStrip;
        private ToolStripMenuItem MS_Kamera;
        private ToolStripMenuItem Kamera_Start;
        private ToolStripMenuItem Kamera_Stop;
        internal TextBox tB_Text;
        internal PictureBox pB_Bild;

        public MainForm(TellevioLog Log, ShownText Text, string WorkDir)
        {
            m_Log = Log;
            m_Text = Text;
            m_WorkDir = WorkDir;
            InitializeComponent();

            // Einstellungen_Changed calls into m_ImageSource, tB_Text and menuStrip, so
            // InitializeComponent and this line must run before the settings are created and
            // loaded.
            m_ImageSource = new Tellevio.ImageSource.ImageSource(this, m_Log.Add, new ImageSourceCallback(ImageSource_Result), Application.StartupPath + Path.DirectorySeparatorChar + "Kameraeinstellungen.xml", m_Text.ShowCamPic_Text);

            Settings = new MyEinstellungen(m_Log.Add, new MyEinstellungen.TellevioChangeEinstellungen(Einstellungen_Changed), m_WorkDir + "Einstellungen.xml", Application.StartupPath);
            Settings.LoadEinstellungen();
            // The stored source list is replaced by the devices found now, before the settings are
            // applied.
            Settings.Sources = m_ImageSource.getDeviceList();
            // Called directly because LoadEinstellungen reports a change only after a successful
            // read; with a missing or broken file, this call brings the default values into the
            // image source and controls.
            Einstellungen_Changed(true);

            // The window gets back its size, place and state; later changes go to the settings.
            this.StartPosition = FormStartPosition.Manual;
            this.Size = Settings.WindowSize;
            this.Location = Settings.Location;
            this.WindowState = Settings.WindowState;
            // The handlers are attached only after the restore, so restoring size, place and state
            // does not write back into the settings.
            this.Resize += new EventHandler(MainForm_Moved);
            this.Move += new EventHandler(MainForm_Moved);
            this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(MainForm_FormClosed);
        }

        /// <summary>
        /// The menu is added last because docking is laid out from the last added control back, so
        /// the menu takes the top strip and the two Fill controls take the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.Text = m_Text.FormName;
            tB_Text = new TextBox();
            tB_Text.Multiline = true;
            tB_Text.ReadOnly = true;
            tB_Text.ScrollBars = ScrollBars.Vertical;
            tB_Text.Dock = DockStyle.Fill;
            pB_Bild = new PictureBox();
            pB_Bild.SizeMode = PictureBoxSizeMode.Zoom;
            pB_Bild.Dock = DockStyle.Fill;
            pB_Bild.Visible = false;

            menuStrip = new MenuStrip();
            ToolStripMenuItem MS_Datei = Item(menuStrip.Items, m_Text.MS_Datei.Datei, null);
            Item(MS_Datei.DropDownItems, m_Text.MS_Datei.ReadIn, delegate { ReadIn(); });
            Item(MS_Datei.DropDownItems, m_Text.MS_Datei.Import, new EventHandler(Import_Click));
            Item(MS_Datei.DropDownItems, m_Text.MS_Datei.Export, new EventHandler(Export_Click));
            Item(MS_Datei.DropDownItems, m_Text.MS_Datei.SaveImage, new EventHandler(SaveImage_Click));
            Item(MS_Datei.DropDownItems, m_Text.MS_Datei.Close, delegate { this.Close(); });
            Item(menuStrip.Items, m_Text.MS_Einstellungen.Options, new EventHandler(Options_Click));
            MS_Kamera = Item(menuStrip.Items, m_Text.MS_Kamera.Kamera, null);
            Kamera_Start = Item(MS_Kamera.DropDownItems, m_Text.MS_Kamera.Kamera_Start, delegate { m_ImageSource.StartLiveVid(); KameraMenu_Update(); });
            Kamera_Stop = Item(MS_Kamera.DropDownItems, m_Text.MS_Kamera.Kamera_Stop, delegate { m_ImageSource.StopLiveVid(); KameraMenu_Update(); });
            MS_Kamera.DropDownOpening += delegate { KameraMenu_Update(); };
            ToolStripMenuItem MS_Hilfe = Item(menuStrip.Items, m_Text.MS_Hilfe.Help_Menu, null);
            Item(MS_Hilfe.DropDownItems, m_Text.MS_Hilfe.Lizenz, new EventHandler(Lizenz_Click));
            Item(MS_Hilfe.DropDownItems, m_Text.MS_Hilfe.Info, new EventHandler(Info_Click));

            this.Controls.Add(tB_Text);
            this.Controls.Add(pB_Bild);
            this.Controls.Add(menuStrip);
            this.MainMenuStrip = menuStrip;
        }

        /// <summary>
        /// Click may be null for items that only open a submenu; the item is returned so callers
        /// can add subitems or keep it for enabling.
        /// </summary>
        private static ToolStripMenuItem Item(ToolStripItemCollection Items, ShownText.s_Caption Caption, EventHandler Click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(Caption.Text, null, Click);
            item.ToolTipText = Caption.ToolTip;
            Items.Add(item);
            return item;
        }

        // Einstellungen anwenden: beim Start und bei jeder Änderung
        private void Einstellungen_Changed(bool loaded)
        {
            m_ImageSource.setCurrentDevice(Settings.Selected_Source);
            m_ImageSource.setDPI(Settings.DPI);
            m_ImageSource.setShowScanDlg(Settings.ShowScanDLG);
            m_ImageSource.setShowScaledImage(Settings.ShowScaledImage);
            m_ImageSource.setDisable_CamSound(Settings.Disable_CamSound);
            m_ImageSource.setLiveVidModus(Settings.LiveVidModus);
            m_ImageSource.setRotate(Settings.Rotate);
            m_ImageSource.setForegroundColor(Settings.Text_ForeColor);
            m_ImageSource.setBackgroundColor(Settings.Text_BackColor);

            // Built anew from the settings on every call; for example, Text_Font "Arial",
            // Text_Size 14 and Text_Font_Bold true give a 14 point bold Arial.
            tB_Text.Font = new Font(Settings.Text_Font, Settings.Text_Size, Settings.Text_Font_Bold ? FontStyle.Bold : FontStyle.Regular);
            tB_Text.ForeColor = Settings.Text_ForeColor;
            tB_Text.BackColor = Settings.Text_BackColor;
            menuStrip.Font = new Font(menuStrip.Font.FontFamily, Settings.MenuFont_Size, Settings.MenuFont_Bold ? FontStyle.Bold : FontStyle.Regular);
            menuStrip.ShowItemToolTips = Settings.ShowToolTips;
            KameraMenu_Update();
        }

        private void KameraMenu_Update()
        {
            // Start needs a source that can show a live picture and no live video running; Stop is
            // enabled only while one runs. Because the image source can also report
            // LiveVidStopped, this runs again on that result and whenever the menu opens.
            Kamera_Start.Enabled = m_ImageSource.canShowLivePic() && !m_ImageSource.isLiveVid();
            Kamera_Stop.Enabled = m_ImageSource.isLiveVid();
        }

        private void MainForm_Moved(object sender, EventArgs e)
        {
            // Size and place are stored only in the normal state, so after maximizing, the
            // settings keep the last normal bounds and the next start restores them before
            // reapplying Maximized; the state itself is always stored.
            if (this.WindowState == FormWindowState.Normal)
            {
                Settings.WindowSize = this.Size;
                Settings.Location = this.Location;
            }
            Settings.WindowState = this.WindowState;
        }

        private void ShowError(string Message)
        {
            MyMessageBox.ShowBox(Message, m_Text.Messages.MessageBox_Error, MyMessageBox_Buttons.MyMessageBox_OK, MyMessageBox_Icon.MyMessageBox_Error);
        }

        private void ShowPicture(string Filename)
        {
            m_LastPicture = Filename;
            // The file's image is copied into a new Bitmap and disposed at once, because
            // Image.FromFile keeps the file locked until disposal and ReadIn writes every scan to
            // the same path.
            using (Image Bild = Image.FromFile(Filename))
            {
                pB_Bild.Image = new Bitmap(Bild);
            }
            pB_Bild.Visible = true;
            tB_Text.Visible = false;
        }

        private void ShowSeite(LSSeite Seite)
        {
            m_Seite = Seite;
            // Page text uses bare \n, which a multiline TextBox does not break on;
            // Environment.NewLine gives \r\n on Windows.
            tB_Text.Text = m_Seite.getAllText().Replace("\n", Environment.NewLine);
            tB_Text.Visible = true;
            pB_Bild.Visible = false;
        }

        private void ImageSource_Result(eImageSourceCallback result, string filename)
        {
            m_Log.Add("ImageSource: " + result + " " + filename);
            // NoError and ImageSaved both show the file, GrabImage starts a new read just like the
            // menu item, and the cancel cases are silent; a value not listed is only logged above.
            switch (result)
            {
                case eImageSourceCallback.NoError:
                    ShowPicture(filename);
                    break;
                case eImageSourceCallback.ImageSaved:
                    ShowPicture(filename);
                    MyMessageBox.ShowBox(filename, m_Text.Messages.MessageBox_Info, MyMessageBox_Buttons.MyMessageBox_OK, MyMessageBox_Icon.MyMessageBox_Information);
                    break;
                case eImageSourceCallback.GrabImage:
                    ReadIn();
                    break;
                case eImageSourceCallback.LiveVidModusChanged:
                    // The image source changed the mode itself; copying it here lets the next save
                    // keep it.
                    Settings.LiveVidModus = m_ImageSource.getLiveVidModus();
                    break;
                case eImageSourceCallback.LiveVidStopped:
                    KameraMenu_Update();
                    break;
                case eImageSourceCallback.CurrentDeviceLost:
                    // The device list in the settings is refreshed before the error is shown.
                    Settings.Sources = m_ImageSource.getDeviceList();
                    ShowError(m_Text.Messages.CurrentDeviceLost);
                    break;
                case eImageSourceCallback.ScanFailed:
                    ShowError(m_Text.Messages.ScanFailed);
                    break;
                case eImageSourceCallback.NoPicture:
                    ShowError(m_Text.Messages.NoPicture);
                    break;
                case eImageSourceCallback.NoPictureForOCR:
                    ShowError(m_Text.Messages.NoPictureForOCR);
                    break;
                case eImageSourceCallback.CCTV_ConnectionLost:
                    ShowError(m_Text.Messages.CCTV_ConnectionLost);
                    break;
                case eImageSourceCallback.CCTV_TransferImageFailed:
                    ShowError(m_Text.Messages.CCTV_TransferImageFailed);
                    break;
                case eImageSourceCallback.ScanCanceled:
                case eImageSourceCallback.UserCanceled:
                    break;
            }
        }

        private void ReadIn()
        {
            // Nothing from the call is used here; a picture appears only when the source reports
            // back through ImageSource_Result.
            GetPicture(delegate { m_ImageSource.getImage(m_WorkDir + "Bild.jpg", false); });
        }

        private void GetPicture(MethodInvoker Aufruf)
        {
            // Only a missing device and a missing folder are turned into messages; any other
            // exception goes on to the caller.
            try
            {
                Aufruf();
            }
            catch (NoDeviceSelectedException)
            {
                ShowError(m_Text.Messages.NoDeviceSelected);
            }
            catch (DirectoryNotFoundException ex)
            {
                ShowError(ex.Message);
            }
        }

        private void SaveImage_Click(object sender, EventArgs e)
        {
            // SavePicture needs a current device; without one, the message is Einlesen's.
            if (m_ImageSource.getCurrentDevice() == "")
            {
                ShowError(m_Text.Messages.NoDeviceSelected);
                return;
            }
            SaveFileDialog Dialog = new SaveFileDialog();
            Dialog.Filter = m_Text.Export_File_Filter.Bild + "|*.jpg";
            if (Dialog.ShowDialog(this) == DialogResult.OK)
            {
                GetPicture(delegate { m_ImageSource.SavePicture(Dialog.FileName); });
            }
        }

        private void Import_Click(object sender, EventArgs e)
        {
            Import_Export_Form Auswahl = new Import_Export_Form();
            // Import_Result is read as soon as Show returns; only TXT is handled, and any other
            // choice is logged and dropped.
            Auswahl.Show(m_Text.Import_Export_Text, false, false, Settings.MenuFont_Size, Settings.MenuFont_Bold);
            m_Log.Add("Import: " + Auswahl.Import_Result);
            if (Auswahl.Import_Result == Import_Export_Form.eImportType.TXT)
            {
                OpenFileDialog Dialog = new OpenFileDialog();
                Dialog.Filter = m_Text.Import_File_Filter.Text + "|*.txt";
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    LSSeite Seite = new LSSeite();
                    Seite.LoadSeiteFromTxtFile(Dialog.FileName);
                    ShowSeite(Seite);
                }
            }
        }

        // Die Konverter, die auf die Auswahl reagieren würden, gehören nicht zu diesem Code.
        private void Export_Click(object sender, EventArgs e)
        {
            Import_Export_Form Auswahl = new Import_Export_Form();
            // The last picture path goes to the dialog, null if none was shown; only the chosen
            // type is logged.
            Auswahl.Show(m_Text.Import_Export_Text, true, false, m_LastPicture, null, Settings.MenuFont_Size, Settings.MenuFont_Bold);
            m_Log.Add("Export: " + Auswahl.Export_Result);
        }

        private void Options_Click(object sender, EventArgs e)
        {
            Einstellungen_Form Dialog = new Einstellungen_Form(false, m_Text.Einstellungs_Form, m_Text.QuickExport_Type, m_Text.Rotate_Type);
            Dialog.setSourceTypeDelegate(new getSourceTypeDelegate(m_ImageSource.getSourceType));
            // The dialog gets this form's settings object itself, not a copy.
            Dialog.Settings = Settings;
            Dialog.ShowDialog(this);
        }

        private void Lizenz_Click(object sender, EventArgs e)
        {
            FRLizenz_Form Dialog = new FRLizenz_Form(m_Text.FRLizenz_Form);
            if (Dialog.ShowDialog(this) == DialogResult.OK)
            {
                Settings.SaveFRSerialnumber(Dialog.tB_SN.Text);
            }
        }

        // Die Editionsprüfung, die label_Prof_Prof zeigen würde, gehört nicht zu diesem Code.
        private void Info_Click(object sender, EventArgs e)
        {
            Splash Info = new Splash();
            Info.ShowAsInfo = true;
            Info.setLabelProfText(m_Text.label_Prof_Home);
            Info.ShowDialog(this);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While a scan runs the device can only be cancelled; ImageSource closes this window
            // once the scanner has shut down.
            if (m_ImageSource.isAcquiring())
            {
                e.Cancel = true;
                MyMessageBox.ShowBox(m_Text.Messages.Closing_Fail, m_Text.Messages.MessageBox_Info, MyMessageBox_Buttons.MyMessageBox_OK, MyMessageBox_Icon.MyMessageBox_Information, false);
            }
            // CloseDevice(true) runs whether or not the close was cancelled.
            m_ImageSource.CloseDevice(true);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs only after a close that was not cancelled, so the saved window state is the
            // final one; the log is written after the save.
            Settings.SaveEinstellungen();
            m_Log.WriteAll(false);
        }
    }
}
