/*
 * Shows a five-tab settings dialog that loads a settings object into its controls and writes the
 * user's choices back to it. The constructor fills the fixed lists and captions. The caller then
 * sets Settings, the source-type delegate and isVision6_available before showing the form. The
 * Shown handler copies Settings into the controls while initValues is set. The apply handler
 * copies the controls back and calls SaveEinstellungen; OK applies and then closes, while Cancel
 * and Escape only close. Each colour list is paired by index with a colour list field whose last
 * slot is the custom colour. The preview handler keeps ForeColor, BackColor and Font current, and
 * the apply handler reads the colours from those fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Tellevio;
using System.Collections.Generic;

namespace Tellevio.OfficeHD
{
    /// <summary>
    /// Einstellungen form.
    /// </summary>
    public partial class Einstellungen_Form : Form
    {
        private TabControl tabControl1;
        private TabPage tabPage1;
        /// <summary>
        /// Its items are added by the constructor in a fixed order, and the apply handler turns the
        /// selected index back into an export type by that order.
        /// </summary>
        private ComboBox cbQuickExport;
        private Label label_QuickExport;
        private CheckBox cB_ShowTooltips;
        private CheckBox cB_AutoSave;
        private CheckBox cB_ExpertMode;
        private CheckBox cB_ExportShow;
        private GroupBox groupBox_MenuSchrift;
        private Label label_MenuFont_Size;
        private CheckBox cB_MenuFont_Bold;
        private NumericUpDown nUD_MenuFont_Size;
        private TabPage tabPage2;
        private Label label_Quelle;
        private Label label_DPI;
        /// <summary>
        /// Rebuilt on every Shown from Settings.Sources; when Vision is offered it is inserted
        /// first, which shifts every saved source down by one index.
        /// </summary>
        private ComboBox cbQuelle;
        private CheckBox cB_Fastmode;
        private CheckBox cB_ScanDlg;
        private CheckBox cB_Skew;
        private NumericUpDown nUD_DPI;
        private TabPage tabPage3;
        private Label label_FontSize;
        private Label label_foreColor;
        private Label label_BackColor;
        private Label label_Font;
        /// <summary>
        /// Owner-drawn; item i is painted with BackColors[i], so items and list must be added in
        /// step.
        /// </summary>
        private ComboBox cbBackColor;
        /// <summary>
        /// Owner-drawn; item i is painted with ForeColors[i], so items and list must be added in
        /// step.
        /// </summary>
        private ComboBox cbForeColor;
        private ComboBox cbFont;
        private NumericUpDown nUD_FontSize;
        /// <summary>
        /// Read-only sample text whose colours and font are set by the preview handler, so the user
        /// sees the current choice.
        /// </summary>
        private TextBox tbVorschau;
        private TabPage tabPage4;
        private Panel panel1;
        private GroupBox groupBox_TextSpeech;
        private Label label_TextSpeech_Speed;
        private Label label_TextSpeech_Volume;
        private Label label_TextSprache;
        /// <summary>
        /// Range -10 to 10 (the TrackBar default maximum is 10); the apply handler stores it
        /// shifted by 10.
        /// </summary>
        private TrackBar tB_TextSpeech_Speed;
        /// <summary>
        /// Range 1 to 10, set by the designer minimum and the TrackBar default maximum.
        /// </summary>
        private TrackBar tB_TextSpeech_Volume;
        private ComboBox cbTextSpeech;
        private GroupBox groupBox_MenuSpeech;
        private Label label_MenuSpeech;
        private Label label_MenuSpeech_Speed;
        private Label label_MenuSpeech_Volume;
        private TrackBar tB_MenuSpeech_Speed;
        private TrackBar tB_MenuSpeech_Volume;
        private ComboBox cbMenuSpeech;
        private CheckBox cB_MenuSpeech_State;
        private TabPage tabPage5;
        private CheckBox cB_Graustufen;
        private CheckBox cB_Hochkontrast;
        private CheckBox cB_Echtfarbe;
        private CheckBox cB_Invers;
        /// <summary>
        /// Item order here is fixed by the constructor and must match both rotation switches.
        /// </summary>
        private ComboBox cbRotate;
        private Label label_Rotate;
        private Button btAbbrechen;
        private Button btUebernehmen;
        private Button btOK;
        /// <summary>
        /// The designer sets its start colour to Silver; the background dialog keeps the
        /// ColorDialog default.
        /// </summary>
        private ColorDialog ForeColorDialog;
        private ColorDialog BackColorDialog;
        private System.ComponentModel.Container components;

        /// <summary>
        /// The text structure supplies every caption, and the two type structures supply the
        /// display items for the export and rotation lists; isWord decides whether the two Word
        /// exports are offered.
        /// </summary>
        public Einstellungen_Form(bool isWord, ShownText.s_Einstellungs_Form Einstellungs_Form, ShownText.s_QuickExport_Type QuickExport_Type, ShownText.s_Rotate_Type Rotate_Type)
        {
            // All controls are created here, so this must run before any Items.Add or caption
            // assignment below.
            this.InitializeComponent();

            // Only the six named colours are kept, in the order they appear in the KnownColor
            // enum. The custom entry is appended after them, which puts it at index 6.
            ForeColors = new List<Color>();
            BackColors = new List<Color>();
            // Enum.GetValues walks every KnownColor value in declaration order. The item text and
            // the colour are added in the same step, so a list index and a colour index always
            // name the same colour.
            foreach (KnownColor knownColor in Enum.GetValues(typeof(KnownColor)))
            {
                Color col = Color.FromKnownColor(knownColor);
                switch (knownColor)
                {
                    case KnownColor.Black :
                    case KnownColor.White :
                    case KnownColor.Yellow :
                    case KnownColor.Blue :
                    case KnownColor.Red :
                    case KnownColor.Green :
                        // The item text is the colour's name, the same word the DrawItem handlers
                        // print beside the swatch.
                        cbForeColor.Items.Add(col.Name.ToString());
                        cbBackColor.Items.Add(col.Name.ToString());
                        ForeColors.Add(col);
                        BackColors.Add(col);
                        break;
                }
            }
            cbForeColor.Items.Add("Benutzer definiert");
            cbBackColor.Items.Add("Benutzer definiert");

            // Start values for the custom slot (index 6) of each colour list. Without them,
            // ForeColors[6] and BackColors[6] would not exist, and drawing or assigning that slot
            // would go out of range.
            Color FColor = System.Drawing.Color.Black;
            ForeColors.Add(FColor);
            Color BColor = System.Drawing.Color.White;
            BackColors.Add(BColor);
            // Installed font families; their names become the items of the font list, and Shown
            // and the apply handler match them by exact name.
            FontFamily[] fonts = FontFamily.Families;

            for (int i = 0; i < fonts.Length; i++)
            {
                FontFamily f = fonts[i];
                // This one family is left out of the font list. A saved font with this name will
                // therefore not be found when loading.
                if (f.Name != "Monotype Corsiva")
                    cbFont.Items.Add(f.Name);
            }
            // Captions from the text structure replace the designer's default German texts; the
            // caption assignments below do the same for each tab.
            this.Text = Einstellungs_Form.FormText;
            this.btOK.Text = Einstellungs_Form.bt_OK.Text;
            this.btUebernehmen.Text = Einstellungs_Form.bt_Change.Text;
            this.btAbbrechen.Text = Einstellungs_Form.bt_Cancel.Text;

            // General tab: export choice, display options and menu font.
            this.tabPage1.Text = Einstellungs_Form.tp_General.Name;
            this.label_QuickExport.Text = Einstellungs_Form.tp_General.Label_QuickExport;
            this.cB_ExportShow.Text = Einstellungs_Form.tp_General.CheckBox_Export_Show;
            this.cB_ScreenReader.Text = Einstellungs_Form.tp_General.CheckBox_ScreenReader;
            this.cB_ExpertMode.Text = Einstellungs_Form.tp_General.CheckBox_ExpertMode;
            this.cB_AutoSave.Text = Einstellungs_Form.tp_General.CheckBox_AutoSave;
            this.cB_ShowTooltips.Text = Einstellungs_Form.tp_General.CheckBox_ShowToolTips;
            this.groupBox_MenuSchrift.Text = Einstellungs_Form.tp_General.Groupbox_MenuFont;
            this.label_MenuFont_Size.Text = Einstellungs_Form.tp_General.Label_MenuFont_Size;
            this.cB_MenuFont_Bold.Text = Einstellungs_Form.tp_General.CheckBox_MenuFont_Bold;

            // Source tab: device list, resolution and scan options.
            this.tabPage2.Text = Einstellungs_Form.tp_Source.Name;
            this.label_Quelle.Text = Einstellungs_Form.tp_Source.Label_Source;
            this.label_DPI.Text = Einstellungs_Form.tp_Source.Label_DPI;
            this.cB_ScanDlg.Text = Einstellungs_Form.tp_Source.CheckBox_ShowScanDLG;
            this.cB_Fastmode.Text = Einstellungs_Form.tp_Source.CheckBox_FastMode;
            this.cB_Skew.Text = Einstellungs_Form.tp_Source.CheckBox_CorrectSkew;
            this.cB_CropImage.Text = Einstellungs_Form.tp_Source.CheckBox_CropImage;
            this.cB_ShowScaledImage.Text = Einstellungs_Form.tp_Source.CheckBox_ShowScaledImage;
            this.cB_Barcode.Text = Einstellungs_Form.tp_Source.CheckBox_Barcode;


            // Text tab: font, colours, size and the preview text.
            this.tabPage3.Text = Einstellungs_Form.tp_Text.Name;
            this.label_Font.Text = Einstellungs_Form.tp_Text.Label_Font;
            this.label_foreColor.Text = Einstellungs_Form.tp_Text.Label_ForeColor;
            this.label_BackColor.Text = Einstellungs_Form.tp_Text.Label_BackColor;
            this.label_FontSize.Text = Einstellungs_Form.tp_Text.Label_Font_Size;
            this.tbVorschau.Text = Einstellungs_Form.tp_Text.TextBox_Exampel;

            // Speech tab: separate voice, volume and speed settings for text and for menus.
            this.tabPage4.Text = Einstellungs_Form.tp_Speech.Name;
            this.groupBox_TextSpeech.Text = Einstellungs_Form.tp_Speech.Groupbox_TextSpeech;
            this.label_TextSprache.Text = Einstellungs_Form.tp_Speech.Label_TextSpeech_Voice;
            this.label_TextSpeech_Speed.Text = Einstellungs_Form.tp_Speech.Label_TextSpeech_Speed;
            this.label_TextSpeech_Volume.Text = Einstellungs_Form.tp_Speech.Label_TextSpeech_Volume;
            this.groupBox_MenuSpeech.Text = Einstellungs_Form.tp_Speech.Groupbox_MenuSpeech;
            this.label_MenuSpeech.Text = Einstellungs_Form.tp_Speech.Label_MenuSpeech_Voice;
            this.label_MenuSpeech_Speed.Text = Einstellungs_Form.tp_Speech.Label_MenuSpeech_Speed;
            this.label_MenuSpeech_Volume.Text = Einstellungs_Form.tp_Speech.Label_MenuSpeech_Volume;
            this.cB_MenuSpeech_State.Text = Einstellungs_Form.tp_Speech.CheckBox_MenuSpeech_State;

            // Camera tab: rotation, live video mode and camera sound.
            this.tabPage5.Text = Einstellungs_Form.tp_Camera.Name;
            this.label_Rotate.Text = Einstellungs_Form.tp_Camera.Label_Rotate;
            this.cB_Echtfarbe.Text = Einstellungs_Form.tp_Camera.CheckBox_TrueColor;
            this.cB_Graustufen.Text = Einstellungs_Form.tp_Camera.CheckBox_GreyScale;
            this.cB_Hochkontrast.Text = Einstellungs_Form.tp_Camera.CheckBox_PseudoColor;
            this.cB_Invers.Text = Einstellungs_Form.tp_Camera.CheckBox_Invert;
            this.cB_DisableCamSound.Text = Einstellungs_Form.tp_Camera.CheckBox_DisableCamSound;

            // Clearing first makes the first export item index 0, so the apply handler's case
            // numbers line up.
            this.cbQuickExport.Items.Clear();
            this.cbQuickExport.Items.Add(QuickExport_Type.None);
            this.cbQuickExport.Items.Add(QuickExport_Type.MP3);
            this.cbQuickExport.Items.Add(QuickExport_Type.WAVE);
            this.cbQuickExport.Items.Add(QuickExport_Type.JPEG_Plain);
            this.cbQuickExport.Items.Add(QuickExport_Type.JPEG_Formated);
            this.cbQuickExport.Items.Add(QuickExport_Type.RTF_Plain);
            this.cbQuickExport.Items.Add(QuickExport_Type.RTF_Formated);
            this.cbQuickExport.Items.Add(QuickExport_Type.PDF_Plain);
            this.cbQuickExport.Items.Add(QuickExport_Type.PDF_Formated);
            // The Word export entries go last, so the indexes 0 to 8 of the other formats are the
            // same whether or not Word is offered.
            if (isWord)
            {
                this.cbQuickExport.Items.Add(QuickExport_Type.WORD_Plain);
                this.cbQuickExport.Items.Add(QuickExport_Type.WORD_Formated);
            }

            // The order here sets the indexes used by both rotation switches in Shown and in the
            // apply handler.
            this.cbRotate.Items.Clear();
            this.cbRotate.Items.Add(Rotate_Type.RotateNoneFlipNone);
            this.cbRotate.Items.Add(Rotate_Type.RotateNoneFlipX);
            this.cbRotate.Items.Add(Rotate_Type.Rotate90FlipNone);
            this.cbRotate.Items.Add(Rotate_Type.Rotate90FlipX);
            this.cbRotate.Items.Add(Rotate_Type.Rotate180FlipNone);
            this.cbRotate.Items.Add(Rotate_Type.Rotate180FlipX);
            this.cbRotate.Items.Add(Rotate_Type.Rotate270FlipNone);
            this.cbRotate.Items.Add(Rotate_Type.Rotate270FlipX);

            // Defaults to false. The caller must set it before the form is shown for "Vision" to
            // be added as source item 0.
            this.isVision6_available = false;
        }
		
		/// <summary>
		/// Disposes the designer container if it exists. It is null when no component registered
		/// with it.
		/// </summary>
		void DisposeComponents()
		{
			// The field is read once into a local and then tested for null before Dispose is
			// called.
			System.ComponentModel.Container container = this.components;
			if (container != null)
			{
				container.Dispose();
			}
		}

        /// <summary>
        /// Initializes the component.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Einstellungen_Form));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cB_ScreenReader = new System.Windows.Forms.CheckBox();
            this.cB_ExportShow = new System.Windows.Forms.CheckBox();
            this.groupBox_MenuSchrift = new System.Windows.Forms.GroupBox();
            this.nUD_MenuFont_Size = new System.Windows.Forms.NumericUpDown();
            this.label_MenuFont_Size = new System.Windows.Forms.Label();
            this.cB_MenuFont_Bold = new System.Windows.Forms.CheckBox();
            this.label_QuickExport = new System.Windows.Forms.Label();
            this.cbQuickExport = new System.Windows.Forms.ComboBox();
            this.cB_ShowTooltips = new System.Windows.Forms.CheckBox();
            this.cB_AutoSave = new System.Windows.Forms.CheckBox();
            this.cB_ExpertMode = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cB_Barcode = new System.Windows.Forms.CheckBox();
            this.cB_ShowScaledImage = new System.Windows.Forms.CheckBox();
            this.cB_CropImage = new System.Windows.Forms.CheckBox();
            this.label_DPI = new System.Windows.Forms.Label();
            this.label_Quelle = new System.Windows.Forms.Label();
            this.cB_Skew = new System.Windows.Forms.CheckBox();
            this.cB_Fastmode = new System.Windows.Forms.CheckBox();
            this.nUD_DPI = new System.Windows.Forms.NumericUpDown();
            this.cB_ScanDlg = new System.Windows.Forms.CheckBox();
            this.cbQuelle = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.nUD_FontSize = new System.Windows.Forms.NumericUpDown();
            this.label_FontSize = new System.Windows.Forms.Label();
            this.label_BackColor = new System.Windows.Forms.Label();
            this.cbBackColor = new System.Windows.Forms.ComboBox();
            this.cbForeColor = new System.Windows.Forms.ComboBox();
            this.label_foreColor = new System.Windows.Forms.Label();
            this.cbFont = new System.Windows.Forms.ComboBox();
            this.tbVorschau = new System.Windows.Forms.TextBox();
            this.label_Font = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox_MenuSpeech = new System.Windows.Forms.GroupBox();
            this.cB_MenuSpeech_State = new System.Windows.Forms.CheckBox();
            this.label_MenuSpeech_Speed = new System.Windows.Forms.Label();
            this.label_MenuSpeech_Volume = new System.Windows.Forms.Label();
            this.tB_MenuSpeech_Speed = new System.Windows.Forms.TrackBar();
            this.tB_MenuSpeech_Volume = new System.Windows.Forms.TrackBar();
            this.label_MenuSpeech = new System.Windows.Forms.Label();
            this.cbMenuSpeech = new System.Windows.Forms.ComboBox();
            this.groupBox_TextSpeech = new System.Windows.Forms.GroupBox();
            this.label_TextSpeech_Speed = new System.Windows.Forms.Label();
            this.label_TextSpeech_Volume = new System.Windows.Forms.Label();
            this.tB_TextSpeech_Speed = new System.Windows.Forms.TrackBar();
            this.tB_TextSpeech_Volume = new System.Windows.Forms.TrackBar();
            this.label_TextSprache = new System.Windows.Forms.Label();
            this.cbTextSpeech = new System.Windows.Forms.ComboBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.cB_DisableCamSound = new System.Windows.Forms.CheckBox();
            this.cbRotate = new System.Windows.Forms.ComboBox();
            this.label_Rotate = new System.Windows.Forms.Label();
            this.cB_Invers = new System.Windows.Forms.CheckBox();
            this.cB_Graustufen = new System.Windows.Forms.CheckBox();
            this.cB_Hochkontrast = new System.Windows.Forms.CheckBox();
            this.cB_Echtfarbe = new System.Windows.Forms.CheckBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btAbbrechen = new System.Windows.Forms.Button();
            this.ForeColorDialog = new System.Windows.Forms.ColorDialog();
            this.BackColorDialog = new System.Windows.Forms.ColorDialog();
            this.btUebernehmen = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox_MenuSchrift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_MenuFont_Size)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_DPI)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_FontSize)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_MenuSpeech.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tB_MenuSpeech_Speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tB_MenuSpeech_Volume)).BeginInit();
            this.groupBox_TextSpeech.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tB_TextSpeech_Speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tB_TextSpeech_Volume)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(508, 237);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.cB_ScreenReader);
            this.tabPage1.Controls.Add(this.cB_ExportShow);
            this.tabPage1.Controls.Add(this.groupBox_MenuSchrift);
            this.tabPage1.Controls.Add(this.label_QuickExport);
            this.tabPage1.Controls.Add(this.cbQuickExport);
            this.tabPage1.Controls.Add(this.cB_ShowTooltips);
            this.tabPage1.Controls.Add(this.cB_AutoSave);
            this.tabPage1.Controls.Add(this.cB_ExpertMode);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(500, 200);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "Allgemein";
            // 
            // cB_ScreenReader
            // 
            this.cB_ScreenReader.AutoSize = true;
            this.cB_ScreenReader.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_ScreenReader.Location = new System.Drawing.Point(10, 107);
            this.cB_ScreenReader.Name = "cB_ScreenReader";
            this.cB_ScreenReader.Size = new System.Drawing.Size(260, 27);
            this.cB_ScreenReader.TabIndex = 13;
            this.cB_ScreenReader.Text = "ScreenReaderunterstüzung";
            this.cB_ScreenReader.UseVisualStyleBackColor = true;
            this.cB_ScreenReader.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cB_ExportShow
            // 
            this.cB_ExportShow.AutoSize = true;
            this.cB_ExportShow.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_ExportShow.Location = new System.Drawing.Point(10, 45);
            this.cB_ExportShow.Name = "cB_ExportShow";
            this.cB_ExportShow.Size = new System.Drawing.Size(142, 27);
            this.cB_ExportShow.TabIndex = 11;
            this.cB_ExportShow.Text = "Show_Export";
            this.cB_ExportShow.UseVisualStyleBackColor = true;
            this.cB_ExportShow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // groupBox_MenuSchrift
            // 
            this.groupBox_MenuSchrift.Controls.Add(this.nUD_MenuFont_Size);
            this.groupBox_MenuSchrift.Controls.Add(this.label_MenuFont_Size);
            this.groupBox_MenuSchrift.Controls.Add(this.cB_MenuFont_Bold);
            this.groupBox_MenuSchrift.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_MenuSchrift.Location = new System.Drawing.Point(5, 134);
            this.groupBox_MenuSchrift.Name = "groupBox_MenuSchrift";
            this.groupBox_MenuSchrift.Size = new System.Drawing.Size(485, 63);
            this.groupBox_MenuSchrift.TabIndex = 10;
            this.groupBox_MenuSchrift.TabStop = false;
            this.groupBox_MenuSchrift.Text = "MenüSchrift";
            // 
            // nUD_MenuFont_Size
            // 
            this.nUD_MenuFont_Size.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nUD_MenuFont_Size.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nUD_MenuFont_Size.Location = new System.Drawing.Point(125, 24);
            this.nUD_MenuFont_Size.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nUD_MenuFont_Size.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nUD_MenuFont_Size.Name = "nUD_MenuFont_Size";
            this.nUD_MenuFont_Size.Size = new System.Drawing.Size(43, 30);
            this.nUD_MenuFont_Size.TabIndex = 2;
            this.nUD_MenuFont_Size.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nUD_MenuFont_Size.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // label_MenuFont_Size
            // 
            this.label_MenuFont_Size.AutoSize = true;
            this.label_MenuFont_Size.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MenuFont_Size.Location = new System.Drawing.Point(47, 26);
            this.label_MenuFont_Size.Name = "label_MenuFont_Size";
            this.label_MenuFont_Size.Size = new System.Drawing.Size(72, 23);
            this.label_MenuFont_Size.TabIndex = 1;
            this.label_MenuFont_Size.Text = "Größe:";
            // 
            // cB_MenuFont_Bold
            // 
            this.cB_MenuFont_Bold.AutoSize = true;
            this.cB_MenuFont_Bold.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_MenuFont_Bold.Location = new System.Drawing.Point(174, 25);
            this.cB_MenuFont_Bold.Name = "cB_MenuFont_Bold";
            this.cB_MenuFont_Bold.Size = new System.Drawing.Size(64, 27);
            this.cB_MenuFont_Bold.TabIndex = 0;
            this.cB_MenuFont_Bold.Text = "Fett";
            this.cB_MenuFont_Bold.UseVisualStyleBackColor = true;
            this.cB_MenuFont_Bold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // label_QuickExport
            // 
            this.label_QuickExport.AutoSize = true;
            this.label_QuickExport.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_QuickExport.Location = new System.Drawing.Point(1, 9);
            this.label_QuickExport.Name = "label_QuickExport";
            this.label_QuickExport.Size = new System.Drawing.Size(123, 23);
            this.label_QuickExport.TabIndex = 9;
            this.label_QuickExport.Text = "Quickexport:";
            // 
            // cbQuickExport
            // 
            this.cbQuickExport.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbQuickExport.FormattingEnabled = true;
            this.cbQuickExport.Location = new System.Drawing.Point(130, 6);
            this.cbQuickExport.Name = "cbQuickExport";
            this.cbQuickExport.Size = new System.Drawing.Size(360, 31);
            this.cbQuickExport.TabIndex = 8;
            this.cbQuickExport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cB_ShowTooltips
            // 
            this.cB_ShowTooltips.AutoSize = true;
            this.cB_ShowTooltips.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_ShowTooltips.Location = new System.Drawing.Point(272, 45);
            this.cB_ShowTooltips.Name = "cB_ShowTooltips";
            this.cB_ShowTooltips.Size = new System.Drawing.Size(145, 27);
            this.cB_ShowTooltips.TabIndex = 7;
            this.cB_ShowTooltips.Text = "Show Tooltips";
            this.cB_ShowTooltips.UseVisualStyleBackColor = true;
            this.cB_ShowTooltips.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cB_AutoSave
            // 
            this.cB_AutoSave.AutoSize = true;
            this.cB_AutoSave.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_AutoSave.Location = new System.Drawing.Point(272, 76);
            this.cB_AutoSave.Name = "cB_AutoSave";
            this.cB_AutoSave.Size = new System.Drawing.Size(218, 27);
            this.cB_AutoSave.TabIndex = 6;
            this.cB_AutoSave.Text = "automatisch Speichern";
            this.cB_AutoSave.UseVisualStyleBackColor = true;
            this.cB_AutoSave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cB_ExpertMode
            // 
            this.cB_ExpertMode.AutoSize = true;
            this.cB_ExpertMode.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_ExpertMode.Location = new System.Drawing.Point(10, 76);
            this.cB_ExpertMode.Name = "cB_ExpertMode";
            this.cB_ExpertMode.Size = new System.Drawing.Size(163, 27);
            this.cB_ExpertMode.TabIndex = 5;
            this.cB_ExpertMode.Text = "ExpertenModus";
            this.cB_ExpertMode.UseVisualStyleBackColor = true;
            this.cB_ExpertMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.cB_Barcode);
            this.tabPage2.Controls.Add(this.cB_ShowScaledImage);
            this.tabPage2.Controls.Add(this.cB_CropImage);
            this.tabPage2.Controls.Add(this.label_DPI);
            this.tabPage2.Controls.Add(this.label_Quelle);
            this.tabPage2.Controls.Add(this.cB_Skew);
            this.tabPage2.Controls.Add(this.cB_Fastmode);
            this.tabPage2.Controls.Add(this.nUD_DPI);
            this.tabPage2.Controls.Add(this.cB_ScanDlg);
            this.tabPage2.Controls.Add(this.cbQuelle);
            this.tabPage2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(500, 200);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Quelle";
            // 
            // cB_Barcode
            // 
            this.cB_Barcode.AutoSize = true;
            this.cB_Barcode.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_Barcode.Location = new System.Drawing.Point(270, 148);
            this.cB_Barcode.Name = "cB_Barcode";
            this.cB_Barcode.Size = new System.Drawing.Size(99, 27);
            this.cB_Barcode.TabIndex = 9;
            this.cB_Barcode.Text = "Barcode";
            this.cB_Barcode.UseVisualStyleBackColor = true;
            this.cB_Barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cB_ShowScaledImage
            // 
            this.cB_ShowScaledImage.AutoSize = true;
            this.cB_ShowScaledImage.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_ShowScaledImage.Location = new System.Drawing.Point(270, 79);
            this.cB_ShowScaledImage.Name = "cB_ShowScaledImage";
            this.cB_ShowScaledImage.Size = new System.Drawing.Size(181, 27);
            this.cB_ShowScaledImage.TabIndex = 8;
            this.cB_ShowScaledImage.Text = "ShowScaledImage";
            this.cB_ShowScaledImage.UseVisualStyleBackColor = true;
            this.cB_ShowScaledImage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cB_CropImage
            // 
            this.cB_CropImage.AutoSize = true;
            this.cB_CropImage.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_CropImage.Location = new System.Drawing.Point(270, 112);
            this.cB_CropImage.Name = "cB_CropImage";
            this.cB_CropImage.Size = new System.Drawing.Size(123, 27);
            this.cB_CropImage.TabIndex = 7;
            this.cB_CropImage.Text = "CropImage";
            this.cB_CropImage.UseVisualStyleBackColor = true;
            this.cB_CropImage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // label_DPI
            // 
            this.label_DPI.AutoSize = true;
            this.label_DPI.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DPI.Location = new System.Drawing.Point(39, 45);
            this.label_DPI.Name = "label_DPI";
            this.label_DPI.Size = new System.Drawing.Size(50, 23);
            this.label_DPI.TabIndex = 6;
            this.label_DPI.Text = "DPI:";
            // 
            // label_Quelle
            // 
            this.label_Quelle.AutoSize = true;
            this.label_Quelle.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Quelle.Location = new System.Drawing.Point(16, 9);
            this.label_Quelle.Name = "label_Quelle";
            this.label_Quelle.Size = new System.Drawing.Size(73, 23);
            this.label_Quelle.TabIndex = 5;
            this.label_Quelle.Text = "Quelle:";
            // 
            // cB_Skew
            // 
            this.cB_Skew.AutoSize = true;
            this.cB_Skew.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_Skew.Location = new System.Drawing.Point(20, 145);
            this.cB_Skew.Name = "cB_Skew";
            this.cB_Skew.Size = new System.Drawing.Size(141, 27);
            this.cB_Skew.TabIndex = 4;
            this.cB_Skew.Text = "CorrectSkew";
            this.cB_Skew.UseVisualStyleBackColor = true;
            this.cB_Skew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cB_Fastmode
            // 
            this.cB_Fastmode.AutoSize = true;
            this.cB_Fastmode.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_Fastmode.Location = new System.Drawing.Point(20, 112);
            this.cB_Fastmode.Name = "cB_Fastmode";
            this.cB_Fastmode.Size = new System.Drawing.Size(110, 27);
            this.cB_Fastmode.TabIndex = 3;
            this.cB_Fastmode.Text = "Fastmode";
            this.cB_Fastmode.UseVisualStyleBackColor = true;
            this.cB_Fastmode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // nUD_DPI
            // 
            this.nUD_DPI.BackColor = System.Drawing.SystemColors.Window;
            this.nUD_DPI.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nUD_DPI.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nUD_DPI.Location = new System.Drawing.Point(95, 43);
            this.nUD_DPI.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nUD_DPI.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nUD_DPI.Name = "nUD_DPI";
            this.nUD_DPI.Size = new System.Drawing.Size(67, 30);
            this.nUD_DPI.TabIndex = 2;
            this.nUD_DPI.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nUD_DPI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cB_ScanDlg
            // 
            this.cB_ScanDlg.AutoSize = true;
            this.cB_ScanDlg.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_ScanDlg.Location = new System.Drawing.Point(20, 79);
            this.cB_ScanDlg.Name = "cB_ScanDlg";
            this.cB_ScanDlg.Size = new System.Drawing.Size(143, 27);
            this.cB_ScanDlg.TabIndex = 1;
            this.cB_ScanDlg.Text = "ShowScanDlg";
            this.cB_ScanDlg.UseVisualStyleBackColor = true;
            this.cB_ScanDlg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cbQuelle
            // 
            this.cbQuelle.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbQuelle.FormattingEnabled = true;
            this.cbQuelle.Location = new System.Drawing.Point(95, 6);
            this.cbQuelle.Name = "cbQuelle";
            this.cbQuelle.Size = new System.Drawing.Size(395, 31);
            this.cbQuelle.TabIndex = 0;
            this.cbQuelle.SelectedIndexChanged += new System.EventHandler(this.cbQuelle_SelectedIndexChanged);
            this.cbQuelle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.nUD_FontSize);
            this.tabPage3.Controls.Add(this.label_FontSize);
            this.tabPage3.Controls.Add(this.label_BackColor);
            this.tabPage3.Controls.Add(this.cbBackColor);
            this.tabPage3.Controls.Add(this.cbForeColor);
            this.tabPage3.Controls.Add(this.label_foreColor);
            this.tabPage3.Controls.Add(this.cbFont);
            this.tabPage3.Controls.Add(this.tbVorschau);
            this.tabPage3.Controls.Add(this.label_Font);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(500, 200);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "TextDarstellung";
            // 
            // nUD_FontSize
            // 
            this.nUD_FontSize.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nUD_FontSize.Location = new System.Drawing.Point(177, 114);
            this.nUD_FontSize.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.nUD_FontSize.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nUD_FontSize.Name = "nUD_FontSize";
            this.nUD_FontSize.Size = new System.Drawing.Size(54, 30);
            this.nUD_FontSize.TabIndex = 8;
            this.nUD_FontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nUD_FontSize.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nUD_FontSize.ValueChanged += new System.EventHandler(this.nudFontSize_ValueChanged);
            this.nUD_FontSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // label_FontSize
            // 
            this.label_FontSize.AutoSize = true;
            this.label_FontSize.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FontSize.Location = new System.Drawing.Point(47, 116);
            this.label_FontSize.Name = "label_FontSize";
            this.label_FontSize.Size = new System.Drawing.Size(128, 23);
            this.label_FontSize.TabIndex = 7;
            this.label_FontSize.Text = "Schriftgrösse:";
            // 
            // label_BackColor
            // 
            this.label_BackColor.AutoSize = true;
            this.label_BackColor.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BackColor.Location = new System.Drawing.Point(10, 80);
            this.label_BackColor.Name = "label_BackColor";
            this.label_BackColor.Size = new System.Drawing.Size(165, 23);
            this.label_BackColor.TabIndex = 6;
            this.label_BackColor.Text = "Hintergrundfarbe:";
            // 
            // cbBackColor
            // 
            this.cbBackColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbBackColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBackColor.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBackColor.FormattingEnabled = true;
            this.cbBackColor.Location = new System.Drawing.Point(177, 77);
            this.cbBackColor.Name = "cbBackColor";
            this.cbBackColor.Size = new System.Drawing.Size(313, 31);
            this.cbBackColor.TabIndex = 5;
            this.cbBackColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbBackColor_DrawItem);
            this.cbBackColor.SelectedIndexChanged += new System.EventHandler(this.cbBackColor_SelectedIndexChanged);
            this.cbBackColor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cbForeColor
            // 
            this.cbForeColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbForeColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbForeColor.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbForeColor.FormattingEnabled = true;
            this.cbForeColor.Location = new System.Drawing.Point(177, 40);
            this.cbForeColor.Name = "cbForeColor";
            this.cbForeColor.Size = new System.Drawing.Size(313, 31);
            this.cbForeColor.TabIndex = 4;
            this.cbForeColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbForeColor_DrawItem);
            this.cbForeColor.SelectedIndexChanged += new System.EventHandler(this.cbForeColor_SelectedIndexChanged);
            this.cbForeColor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // label_foreColor
            // 
            this.label_foreColor.AutoSize = true;
            this.label_foreColor.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_foreColor.Location = new System.Drawing.Point(7, 43);
            this.label_foreColor.Name = "label_foreColor";
            this.label_foreColor.Size = new System.Drawing.Size(168, 23);
            this.label_foreColor.TabIndex = 3;
            this.label_foreColor.Text = "Vordergrundfarbe:";
            // 
            // cbFont
            // 
            this.cbFont.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFont.FormattingEnabled = true;
            this.cbFont.Location = new System.Drawing.Point(177, 6);
            this.cbFont.Name = "cbFont";
            this.cbFont.Size = new System.Drawing.Size(313, 31);
            this.cbFont.TabIndex = 2;
            this.cbFont.SelectedIndexChanged += new System.EventHandler(this.nudFontSize_ValueChanged);
            this.cbFont.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // tbVorschau
            // 
            this.tbVorschau.Font = new System.Drawing.Font("Times New Roman", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVorschau.Location = new System.Drawing.Point(4, 150);
            this.tbVorschau.Name = "tbVorschau";
            this.tbVorschau.ReadOnly = true;
            this.tbVorschau.Size = new System.Drawing.Size(493, 53);
            this.tbVorschau.TabIndex = 1;
            this.tbVorschau.Text = "So wird der Text dargestellt!";
            this.tbVorschau.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbVorschau.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // label_Font
            // 
            this.label_Font.AutoSize = true;
            this.label_Font.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Font.Location = new System.Drawing.Point(76, 9);
            this.label_Font.Name = "label_Font";
            this.label_Font.Size = new System.Drawing.Size(99, 23);
            this.label_Font.TabIndex = 0;
            this.label_Font.Text = "Schriftart:";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.panel1);
            this.tabPage4.Location = new System.Drawing.Point(4, 33);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(500, 200);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Sprache";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.groupBox_MenuSpeech);
            this.panel1.Controls.Add(this.groupBox_TextSpeech);
            this.panel1.Location = new System.Drawing.Point(0, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 199);
            this.panel1.TabIndex = 0;
            // 
            // groupBox_MenuSpeech
            // 
            this.groupBox_MenuSpeech.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_MenuSpeech.Controls.Add(this.cB_MenuSpeech_State);
            this.groupBox_MenuSpeech.Controls.Add(this.label_MenuSpeech_Speed);
            this.groupBox_MenuSpeech.Controls.Add(this.label_MenuSpeech_Volume);
            this.groupBox_MenuSpeech.Controls.Add(this.tB_MenuSpeech_Speed);
            this.groupBox_MenuSpeech.Controls.Add(this.tB_MenuSpeech_Volume);
            this.groupBox_MenuSpeech.Controls.Add(this.label_MenuSpeech);
            this.groupBox_MenuSpeech.Controls.Add(this.cbMenuSpeech);
            this.groupBox_MenuSpeech.Location = new System.Drawing.Point(3, 185);
            this.groupBox_MenuSpeech.Name = "groupBox_MenuSpeech";
            this.groupBox_MenuSpeech.Size = new System.Drawing.Size(475, 198);
            this.groupBox_MenuSpeech.TabIndex = 2;
            this.groupBox_MenuSpeech.TabStop = false;
            this.groupBox_MenuSpeech.Text = "MenüSprache";
            // 
            // cB_MenuSpeech_State
            // 
            this.cB_MenuSpeech_State.AutoSize = true;
            this.cB_MenuSpeech_State.Location = new System.Drawing.Point(177, 29);
            this.cB_MenuSpeech_State.Name = "cB_MenuSpeech_State";
            this.cB_MenuSpeech_State.Size = new System.Drawing.Size(118, 28);
            this.cB_MenuSpeech_State.TabIndex = 18;
            this.cB_MenuSpeech_State.Text = "aktivieren";
            this.cB_MenuSpeech_State.UseVisualStyleBackColor = true;
            this.cB_MenuSpeech_State.CheckedChanged += new System.EventHandler(this.cB_MenuSpeech_State_CheckedChanged);
            this.cB_MenuSpeech_State.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // label_MenuSpeech_Speed
            // 
            this.label_MenuSpeech_Speed.AutoSize = true;
            this.label_MenuSpeech_Speed.Location = new System.Drawing.Point(8, 160);
            this.label_MenuSpeech_Speed.Name = "label_MenuSpeech_Speed";
            this.label_MenuSpeech_Speed.Size = new System.Drawing.Size(163, 24);
            this.label_MenuSpeech_Speed.TabIndex = 17;
            this.label_MenuSpeech_Speed.Text = "Geschwindigkeit:";
            // 
            // label_MenuSpeech_Volume
            // 
            this.label_MenuSpeech_Volume.AutoSize = true;
            this.label_MenuSpeech_Volume.Location = new System.Drawing.Point(56, 109);
            this.label_MenuSpeech_Volume.Name = "label_MenuSpeech_Volume";
            this.label_MenuSpeech_Volume.Size = new System.Drawing.Size(115, 24);
            this.label_MenuSpeech_Volume.TabIndex = 16;
            this.label_MenuSpeech_Volume.Text = "Lautstärke:";
            // 
            // tB_MenuSpeech_Speed
            // 
            this.tB_MenuSpeech_Speed.Location = new System.Drawing.Point(177, 151);
            this.tB_MenuSpeech_Speed.Minimum = -10;
            this.tB_MenuSpeech_Speed.Name = "tB_MenuSpeech_Speed";
            this.tB_MenuSpeech_Speed.Size = new System.Drawing.Size(285, 45);
            this.tB_MenuSpeech_Speed.TabIndex = 15;
            this.tB_MenuSpeech_Speed.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tB_MenuSpeech_Speed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // tB_MenuSpeech_Volume
            // 
            this.tB_MenuSpeech_Volume.Location = new System.Drawing.Point(177, 100);
            this.tB_MenuSpeech_Volume.Minimum = 1;
            this.tB_MenuSpeech_Volume.Name = "tB_MenuSpeech_Volume";
            this.tB_MenuSpeech_Volume.Size = new System.Drawing.Size(285, 45);
            this.tB_MenuSpeech_Volume.TabIndex = 14;
            this.tB_MenuSpeech_Volume.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tB_MenuSpeech_Volume.Value = 10;
            this.tB_MenuSpeech_Volume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // label_MenuSpeech
            // 
            this.label_MenuSpeech.AutoSize = true;
            this.label_MenuSpeech.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MenuSpeech.Location = new System.Drawing.Point(91, 66);
            this.label_MenuSpeech.Name = "label_MenuSpeech";
            this.label_MenuSpeech.Size = new System.Drawing.Size(80, 23);
            this.label_MenuSpeech.TabIndex = 13;
            this.label_MenuSpeech.Text = "Stimme:";
            // 
            // cbMenuSpeech
            // 
            this.cbMenuSpeech.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMenuSpeech.FormattingEnabled = true;
            this.cbMenuSpeech.Location = new System.Drawing.Point(177, 63);
            this.cbMenuSpeech.Name = "cbMenuSpeech";
            this.cbMenuSpeech.Size = new System.Drawing.Size(285, 31);
            this.cbMenuSpeech.TabIndex = 12;
            this.cbMenuSpeech.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // groupBox_TextSpeech
            // 
            this.groupBox_TextSpeech.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_TextSpeech.Controls.Add(this.label_TextSpeech_Speed);
            this.groupBox_TextSpeech.Controls.Add(this.label_TextSpeech_Volume);
            this.groupBox_TextSpeech.Controls.Add(this.tB_TextSpeech_Speed);
            this.groupBox_TextSpeech.Controls.Add(this.tB_TextSpeech_Volume);
            this.groupBox_TextSpeech.Controls.Add(this.label_TextSprache);
            this.groupBox_TextSpeech.Controls.Add(this.cbTextSpeech);
            this.groupBox_TextSpeech.Location = new System.Drawing.Point(3, 3);
            this.groupBox_TextSpeech.Name = "groupBox_TextSpeech";
            this.groupBox_TextSpeech.Size = new System.Drawing.Size(475, 176);
            this.groupBox_TextSpeech.TabIndex = 1;
            this.groupBox_TextSpeech.TabStop = false;
            this.groupBox_TextSpeech.Text = "TextSprache";
            // 
            // label_TextSpeech_Speed
            // 
            this.label_TextSpeech_Speed.AutoSize = true;
            this.label_TextSpeech_Speed.Location = new System.Drawing.Point(8, 130);
            this.label_TextSpeech_Speed.Name = "label_TextSpeech_Speed";
            this.label_TextSpeech_Speed.Size = new System.Drawing.Size(163, 24);
            this.label_TextSpeech_Speed.TabIndex = 17;
            this.label_TextSpeech_Speed.Text = "Geschwindigkeit:";
            // 
            // label_TextSpeech_Volume
            // 
            this.label_TextSpeech_Volume.AutoSize = true;
            this.label_TextSpeech_Volume.Location = new System.Drawing.Point(56, 79);
            this.label_TextSpeech_Volume.Name = "label_TextSpeech_Volume";
            this.label_TextSpeech_Volume.Size = new System.Drawing.Size(115, 24);
            this.label_TextSpeech_Volume.TabIndex = 16;
            this.label_TextSpeech_Volume.Text = "Lautstärke:";
            // 
            // tB_TextSpeech_Speed
            // 
            this.tB_TextSpeech_Speed.Location = new System.Drawing.Point(177, 121);
            this.tB_TextSpeech_Speed.Minimum = -10;
            this.tB_TextSpeech_Speed.Name = "tB_TextSpeech_Speed";
            this.tB_TextSpeech_Speed.Size = new System.Drawing.Size(287, 45);
            this.tB_TextSpeech_Speed.TabIndex = 15;
            this.tB_TextSpeech_Speed.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tB_TextSpeech_Speed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // tB_TextSpeech_Volume
            // 
            this.tB_TextSpeech_Volume.Location = new System.Drawing.Point(177, 70);
            this.tB_TextSpeech_Volume.Minimum = 1;
            this.tB_TextSpeech_Volume.Name = "tB_TextSpeech_Volume";
            this.tB_TextSpeech_Volume.Size = new System.Drawing.Size(289, 45);
            this.tB_TextSpeech_Volume.TabIndex = 14;
            this.tB_TextSpeech_Volume.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tB_TextSpeech_Volume.Value = 10;
            this.tB_TextSpeech_Volume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // label_TextSprache
            // 
            this.label_TextSprache.AutoSize = true;
            this.label_TextSprache.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TextSprache.Location = new System.Drawing.Point(91, 33);
            this.label_TextSprache.Name = "label_TextSprache";
            this.label_TextSprache.Size = new System.Drawing.Size(80, 23);
            this.label_TextSprache.TabIndex = 13;
            this.label_TextSprache.Text = "Stimme:";
            // 
            // cbTextSpeech
            // 
            this.cbTextSpeech.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTextSpeech.FormattingEnabled = true;
            this.cbTextSpeech.Location = new System.Drawing.Point(177, 33);
            this.cbTextSpeech.Name = "cbTextSpeech";
            this.cbTextSpeech.Size = new System.Drawing.Size(289, 31);
            this.cbTextSpeech.TabIndex = 12;
            this.cbTextSpeech.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.cB_DisableCamSound);
            this.tabPage5.Controls.Add(this.cbRotate);
            this.tabPage5.Controls.Add(this.label_Rotate);
            this.tabPage5.Controls.Add(this.cB_Invers);
            this.tabPage5.Controls.Add(this.cB_Graustufen);
            this.tabPage5.Controls.Add(this.cB_Hochkontrast);
            this.tabPage5.Controls.Add(this.cB_Echtfarbe);
            this.tabPage5.Location = new System.Drawing.Point(4, 33);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(500, 200);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "Kamera";
            // 
            // cB_DisableCamSound
            // 
            this.cB_DisableCamSound.AutoSize = true;
            this.cB_DisableCamSound.Location = new System.Drawing.Point(104, 169);
            this.cB_DisableCamSound.Name = "cB_DisableCamSound";
            this.cB_DisableCamSound.Size = new System.Drawing.Size(240, 28);
            this.cB_DisableCamSound.TabIndex = 6;
            this.cB_DisableCamSound.Text = "Kameraton ausschalten";
            this.cB_DisableCamSound.UseVisualStyleBackColor = true;
            this.cB_DisableCamSound.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cbRotate
            // 
            this.cbRotate.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRotate.FormattingEnabled = true;
            this.cbRotate.Location = new System.Drawing.Point(104, 6);
            this.cbRotate.Name = "cbRotate";
            this.cbRotate.Size = new System.Drawing.Size(382, 31);
            this.cbRotate.TabIndex = 5;
            this.cbRotate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // label_Rotate
            // 
            this.label_Rotate.AutoSize = true;
            this.label_Rotate.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Rotate.Location = new System.Drawing.Point(8, 9);
            this.label_Rotate.Name = "label_Rotate";
            this.label_Rotate.Size = new System.Drawing.Size(90, 23);
            this.label_Rotate.TabIndex = 4;
            this.label_Rotate.Text = "Rotation:";
            // 
            // cB_Invers
            // 
            this.cB_Invers.AutoSize = true;
            this.cB_Invers.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_Invers.Location = new System.Drawing.Point(104, 142);
            this.cB_Invers.Name = "cB_Invers";
            this.cB_Invers.Size = new System.Drawing.Size(111, 27);
            this.cB_Invers.TabIndex = 3;
            this.cB_Invers.Text = "Invertiert";
            this.cB_Invers.UseVisualStyleBackColor = true;
            this.cB_Invers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cB_Graustufen
            // 
            this.cB_Graustufen.AutoSize = true;
            this.cB_Graustufen.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_Graustufen.Location = new System.Drawing.Point(104, 76);
            this.cB_Graustufen.Name = "cB_Graustufen";
            this.cB_Graustufen.Size = new System.Drawing.Size(125, 27);
            this.cB_Graustufen.TabIndex = 2;
            this.cB_Graustufen.Text = "Graustufen";
            this.cB_Graustufen.UseVisualStyleBackColor = true;
            this.cB_Graustufen.CheckedChanged += new System.EventHandler(this.cB_Graustufen_CheckedChanged);
            this.cB_Graustufen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cB_Hochkontrast
            // 
            this.cB_Hochkontrast.AutoSize = true;
            this.cB_Hochkontrast.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_Hochkontrast.Location = new System.Drawing.Point(104, 109);
            this.cB_Hochkontrast.Name = "cB_Hochkontrast";
            this.cB_Hochkontrast.Size = new System.Drawing.Size(144, 27);
            this.cB_Hochkontrast.TabIndex = 1;
            this.cB_Hochkontrast.Text = "Hochkontrast";
            this.cB_Hochkontrast.UseVisualStyleBackColor = true;
            this.cB_Hochkontrast.CheckedChanged += new System.EventHandler(this.cB_Hochkontrast_CheckedChanged);
            this.cB_Hochkontrast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // cB_Echtfarbe
            // 
            this.cB_Echtfarbe.AutoSize = true;
            this.cB_Echtfarbe.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB_Echtfarbe.Location = new System.Drawing.Point(104, 43);
            this.cB_Echtfarbe.Name = "cB_Echtfarbe";
            this.cB_Echtfarbe.Size = new System.Drawing.Size(113, 27);
            this.cB_Echtfarbe.TabIndex = 0;
            this.cB_Echtfarbe.Text = "Echtfarbe";
            this.cB_Echtfarbe.UseVisualStyleBackColor = true;
            this.cB_Echtfarbe.CheckedChanged += new System.EventHandler(this.cB_Echtfarbe_CheckedChanged);
            this.cB_Echtfarbe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // btOK
            // 
            this.btOK.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.Location = new System.Drawing.Point(154, 243);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 27);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            this.btOK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // btAbbrechen
            // 
            this.btAbbrechen.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAbbrechen.Location = new System.Drawing.Point(394, 243);
            this.btAbbrechen.Name = "btAbbrechen";
            this.btAbbrechen.Size = new System.Drawing.Size(114, 27);
            this.btAbbrechen.TabIndex = 2;
            this.btAbbrechen.Text = "Abbrechen";
            this.btAbbrechen.UseVisualStyleBackColor = true;
            this.btAbbrechen.Click += new System.EventHandler(this.btAbbrechen_Click);
            this.btAbbrechen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // ForeColorDialog
            // 
            this.ForeColorDialog.Color = System.Drawing.Color.Silver;
            // 
            // btUebernehmen
            // 
            this.btUebernehmen.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUebernehmen.Location = new System.Drawing.Point(274, 243);
            this.btUebernehmen.Name = "btUebernehmen";
            this.btUebernehmen.Size = new System.Drawing.Size(114, 27);
            this.btUebernehmen.TabIndex = 3;
            this.btUebernehmen.Text = "Übernehmen";
            this.btUebernehmen.UseVisualStyleBackColor = true;
            this.btUebernehmen.Click += new System.EventHandler(this.btUebernehmen_Click);
            this.btUebernehmen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            // 
            // Einstellungen_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 272);
            this.Controls.Add(this.btUebernehmen);
            this.Controls.Add(this.btAbbrechen);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Einstellungen_Form";
            this.ShowInTaskbar = false;
            this.Text = "Einstellungen";
            this.Shown += new System.EventHandler(this.Einstellungen_Form_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Einstellungen_Form_KeyPress);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox_MenuSchrift.ResumeLayout(false);
            this.groupBox_MenuSchrift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_MenuFont_Size)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_DPI)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_FontSize)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox_MenuSpeech.ResumeLayout(false);
            this.groupBox_MenuSpeech.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tB_MenuSpeech_Speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tB_MenuSpeech_Volume)).EndInit();
            this.groupBox_TextSpeech.ResumeLayout(false);
            this.groupBox_TextSpeech.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tB_TextSpeech_Speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tB_TextSpeech_Volume)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Tells the type of a source by its name; cbQuelle_SelectedIndexChanged asks it for the
        /// selected source. Must be set before the form is shown.
        /// </summary>
        getSourceTypeDelegate getSourceType;

        /// <summary>
        /// cbQuelle_SelectedIndexChanged calls the delegate without a null check, and Shown sets
        /// cbQuelle.SelectedIndex, so this must be called before the form is shown.
        /// </summary>
        public void setSourceTypeDelegate(getSourceTypeDelegate value)
        {
            this.getSourceType = value;
        }

        /// <summary>
        /// Read throughout Shown and written by the apply handler; it must be assigned before the
        /// form is shown, or Shown fails on the first access.
        /// </summary>
        public MyEinstellungen Settings;

        /// <summary>
        /// When true, Shown adds "Vision" as source item 0, and the apply handler then stores index
        /// 0 as an empty source name.
        /// </summary>
        public bool isVision6_available;

        #region Private-Vars
        private CheckBox cB_Barcode;
        /// <summary>
        /// Seven entries after construction: six named colours at 0 to 5 and the custom slot at 6.
        /// </summary>
        private List<System.Drawing.Color> ForeColors;
        private List<System.Drawing.Color> BackColors;
        /// <summary>
        /// Last foreground colour chosen in the list; the apply handler saves this value.
        /// </summary>
        private System.Drawing.Color ForeColor;
        /// <summary>
        /// Last background colour chosen in the list; the apply handler saves this value.
        /// </summary>
        private System.Drawing.Color BackColor;
        /// <summary>
        /// Built from the saved name and size in Shown, then replaced by the preview handler
        /// whenever a font is selected.
        /// </summary>
        private System.Drawing.Font Font;
        /// <summary>
        /// True only while Shown loads values, so that selecting the custom colour slot does not
        /// open a picker.
        /// </summary>
        private bool initValues;
        private CheckBox cB_CropImage;
        private CheckBox cB_ShowScaledImage;
        private CheckBox cB_ScreenReader;
        private CheckBox cB_DisableCamSound;
        #endregion

        #region Ereignissteuerung
        /// <summary>
        /// Shared by the size box, the font list and both colour lists. It rebuilds the preview
        /// from whatever is currently selected. Any list with no selection (-1) is skipped, so the
        /// preview keeps its last value for that part.
        /// </summary>
        private void nudFontSize_ValueChanged(object sender, System.EventArgs e)
        {
            // The combo and the colour list have the same length, so an index valid for the items
            // is also valid for ForeColors.
            if (cbForeColor.SelectedIndex >= 0 && cbForeColor.SelectedIndex < cbForeColor.Items.Count)
            {
                Color Farbe = this.ForeColors[cbForeColor.SelectedIndex];
                ForeColor = Farbe;
                tbVorschau.ForeColor = ForeColor;
            }

            if (cbBackColor.SelectedIndex >= 0 && cbBackColor.SelectedIndex < cbBackColor.Items.Count)
            {
                Color Farbe = this.BackColors[cbBackColor.SelectedIndex];
                BackColor = Farbe;
                tbVorschau.BackColor = BackColor;
            }
            if (cbFont.SelectedIndex >= 0 && cbFont.SelectedIndex < cbFont.Items.Count)
            {
                // Reading the size here means a change in either the font list or the size box
                // yields a font with both current values.
                decimal Size = nUD_FontSize.Value;
                // A new Font is created on every change. The size comes from the box, whose range
                // of 8 to 96 keeps it valid.
                Font Schrift = new Font(new FontFamily(this.cbFont.Items[cbFont.SelectedIndex].ToString()), (float)Size);
                Font = Schrift;
                tbVorschau.Font = Schrift;
            }
            // Forces an immediate repaint so the sample shows the new look without waiting for the
            // next paint cycle.
            tbVorschau.Refresh();
        }

        /// <summary>
        /// The scan dialog and the resolution apply to scanners only, the scaled picture to
        /// cameras only; "Vision" and no selection are neither.
        /// </summary>
        private void cbQuelle_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Convert.ToString turns a null SelectedItem into an empty string, so the delegate is
            // asked about "" when nothing is selected.
            global::Tellevio.ImageSource.eDeviceType Typ = getSourceType(Convert.ToString(cbQuelle.SelectedItem));
            // Each flag is a plain comparison, so switching to another device type turns the
            // controls off again, not just on.
            cB_ScanDlg.Enabled = Typ == global::Tellevio.ImageSource.eDeviceType.ScanerDev;
            nUD_DPI.Enabled = Typ == global::Tellevio.ImageSource.eDeviceType.ScanerDev;
            cB_ShowScaledImage.Enabled = Typ == global::Tellevio.ImageSource.eDeviceType.VideoDev;
        }

        /// <summary>
        /// Index 6 is the custom-colour slot: the six named colours take indexes 0 to 5, so
        /// "Benutzer definiert" is always the seventh item. The picker opens only on a user choice,
        /// never while Shown is loading values.
        /// </summary>
        private void cbForeColor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbForeColor.SelectedIndex == 6 && !initValues)
            {
                // The dialog's Color is read whichever button closed it, so the foreground slot
                // takes Silver unless the user picked a colour before.
                ForeColorDialog.ShowDialog();
                // The picked colour goes only into the list slot here; the preview call below
                // copies it into the ForeColor field.
                Color Farbe = ForeColorDialog.Color;
                // Overwrites the custom slot with the picked colour. Refresh makes the owner-drawn
                // swatch show it at once.
                ForeColors[6] = Farbe;
                cbForeColor.Refresh();
            }
            // Updates the preview and the stored ForeColor from the new selection.
            nudFontSize_ValueChanged(sender, e);
        }

        private void cbBackColor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same custom-slot rule as the foreground list: index 6 opens the picker, but not
            // during loading.
            if (cbBackColor.SelectedIndex == 6 && !initValues)
            {
                // The background dialog starts at the ColorDialog default colour, since the
                // designer sets no colour for it.
                BackColorDialog.ShowDialog();
                Color Farbe = BackColorDialog.Color;
                BackColors[6] = Farbe;
                // Repaints the closed box so the custom swatch shows the new colour.
                cbBackColor.Refresh();
            }
            nudFontSize_ValueChanged(sender, e);
        }

        /// <summary>
        /// Owner-draws each entry as a 40-pixel colour swatch followed by its name in black. The
        /// swatch colour comes from ForeColors at the same index, so the list and the colour list
        /// must stay the same length and order.
        /// </summary>
        private void cbForeColor_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // Index is -1 when the box paints its area with no item, and there is then no colour
            // to look up.
            if (e.Index >= 0)
            {
                // The first 40 pixels hold the swatch and the rest holds the name; for a row 313
                // wide at X 0, the swatch covers 0 to 40 and the text covers 40 to 313.
                System.Drawing.Rectangle ColorRec = new Rectangle(e.Bounds.X, e.Bounds.Y, 40, e.Bounds.Height);
                System.Drawing.Rectangle TextRec = new Rectangle(e.Bounds.X + 40, e.Bounds.Y, e.Bounds.Width - 40, e.Bounds.Height);
                // The border is drawn first and the fill is painted over the same rectangle.
                e.Graphics.DrawRectangle(new System.Drawing.Pen(new System.Drawing.SolidBrush(System.Drawing.Color.White), 2), ColorRec);

                Color col = ForeColors[e.Index];
                e.Graphics.FillRectangle(new SolidBrush(col), ColorRec);
                
                System.Drawing.RectangleF layoutRectangle = TextRec;
                System.Drawing.Color colFore = System.Drawing.Color.Black;
                // The name is always black, whatever colour the swatch shows.
                e.Graphics.DrawString(this.cbForeColor.Items[e.Index].ToString(), e.Font, new System.Drawing.SolidBrush(colFore), layoutRectangle, System.Drawing.StringFormat.GenericDefault);
            }
        }
        /// <summary>
        /// Background counterpart of the foreground drawing, reading from BackColors.
        /// </summary>
        private void cbBackColor_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            if (e.Index >= 0)
            {
                // Same split as the foreground list: a 40-pixel swatch, then the text.
                System.Drawing.Rectangle ColorRec = new Rectangle(e.Bounds.X, e.Bounds.Y, 40, e.Bounds.Height);
                System.Drawing.Rectangle TextRec = new Rectangle(e.Bounds.X + 40, e.Bounds.Y, e.Bounds.Width - 40, e.Bounds.Height);
                e.Graphics.DrawRectangle(new System.Drawing.Pen(new System.Drawing.SolidBrush(System.Drawing.Color.White), 2), ColorRec);

                // A BackColors entry changed through the picker shows here after the Refresh in
                // the selection handler.
                Color col = BackColors[e.Index];
                e.Graphics.FillRectangle(new SolidBrush(col), ColorRec);
                
                System.Drawing.RectangleF layoutRectangle = TextRec;
                System.Drawing.Color colFore = System.Drawing.Color.Black;
                e.Graphics.DrawString(this.cbBackColor.Items[e.Index].ToString(), e.Font, new System.Drawing.SolidBrush(colFore), layoutRectangle, System.Drawing.StringFormat.GenericDefault);
            }
        }

        /// <summary>
        /// Runs each time the form is shown and loads every control from Settings; the selection
        /// changes below fire their handlers, so the preview and the enabled states follow the
        /// loaded values.
        /// </summary>
        void Einstellungen_Form_Shown(object sender, System.EventArgs e)
        {
            // While this flag is set, selecting index 6 in a colour list loads a saved custom
            // colour without opening a picker. It must be cleared at the end of this method.
            initValues = true;
            // The export type is used as an item index. This only matches while the enum order
            // equals the constructor's item order.
            int qxp = (int)Settings.quickExportType;
            // Guards against a type with no item; for example, index 9 with only nine items (0 to
            // 8, no Word entries) is skipped and the previous selection stays.
            if (cbQuickExport.SelectedIndex != qxp && qxp < cbQuickExport.Items.Count)
                cbQuickExport.SelectedIndex = qxp;

            this.cB_ScreenReader.Checked = Settings.ScreenReader;
            this.cB_ExportShow.Checked = Settings.Export_Show;
            this.cB_ExpertMode.Checked = Settings.ExpertenModus;
            this.cB_AutoSave.Checked = Settings.AutoSave;
            this.cB_ShowTooltips.Checked = Settings.ShowToolTips;
            decimal value;
            string quelle;
            // The value must lie within the box's range of 9 to 24, or the assignment to Value
            // throws.
            value = (decimal)Settings.MenuFont_Size;
            nUD_MenuFont_Size.Value = value;
            cB_MenuFont_Bold.Checked = Settings.MenuFont_Bold;
            // Clearing first stops a second Shown from listing the sources twice.
            cbQuelle.Items.Clear();
            if (this.isVision6_available)
                cbQuelle.Items.Add("Vision");
            foreach (string _str in Settings.Sources)
            {
                cbQuelle.Items.Add(_str);
            }
            // With no saved source, "Vision" is preselected if it is available. Otherwise quelle
            // stays null and nothing is selected.
            if (Settings.Selected_Source == null)
            {
                if (this.isVision6_available)
                    quelle = "Vision";
                else
                    quelle = Settings.Selected_Source;
            }
            else
                quelle = Settings.Selected_Source;
            if (quelle != null)
            {
                // If the saved source is no longer in the list, IndexOf gives -1 and the list is
                // left empty.
                cbQuelle.SelectedIndex = cbQuelle.Items.IndexOf(quelle);
            }
            else
                cbQuelle.SelectedIndex = -1;

            // These are set regardless of the source type; the enabled state was already set when
            // the source selection fired its handler.
            cB_ScanDlg.Checked = Settings.ShowScanDLG;
            cB_Fastmode.Checked = Settings.FastMode;
            cB_Skew.Checked = Settings.CorrectSkew;
            cB_CropImage.Checked = Settings.CropImage;
            cB_ShowScaledImage.Checked = Settings.ShowScaledImage;
            cB_Barcode.Checked = Settings.Barcode;
            // The value must lie within 200 to 600, or the assignment to Value throws.
            value = (decimal)Settings.DPI;
            nUD_DPI.Value = value;
            int i;
            // Searches only the six named colours. The last list entry is the custom slot, so
            // Count - 1 stops before it. Comparing by ToArgb makes a saved colour match a named
            // colour with the same value.
            for (i = 0; i < this.ForeColors.Count - 1; i++)
            {
                Color vglCol = ForeColors[i];
                // Each match also fires the selection handler, which copies the colour into
                // ForeColor and the preview.
                Color defCol = Settings.Text_ForeColor;
                if (vglCol.ToArgb() == defCol.ToArgb())
                {
                    cbForeColor.SelectedIndex = i;
                    break;
                }
            }
            // No named colour matched, so the saved colour goes into the custom slot (index 6) and
            // that slot is selected. Because initValues is set, no picker opens.
            if (i >= this.ForeColors.Count - 1)
            {
                Color defCol = Settings.Text_ForeColor;
                // Overwrites whatever the custom slot held, for example a colour picked during an
                // earlier showing.
                ForeColors[6] = defCol;
                this.cbForeColor.SelectedIndex = 6;
                this.cbForeColor.Refresh();
            }
            int i2;
            for (i2 = 0; i2 < this.BackColors.Count - 1; i2++)
            {
                Color vglCol = BackColors[i2];
                // Same search for the background; the matching selection updates BackColor through
                // the handler.
                Color defCol = Settings.Text_BackColor;
                if (vglCol.ToArgb() == defCol.ToArgb())
                {
                    cbBackColor.SelectedIndex = i2;
                    break;
                }
            }
            // Same fallback for the background: an unmatched colour goes into custom slot 6.
            if (i2 >= this.BackColors.Count - 1)
            {
                Color defCol = Settings.Text_BackColor;
                // Replaces the custom background slot with the saved colour before selecting it,
                // so the handler reads the saved value.
                this.BackColors[6] = defCol;
                this.cbBackColor.SelectedIndex = 6;
                this.cbBackColor.Refresh();
            }
            // IndexOf returns -1 when the saved font is not installed or is the excluded family,
            // which leaves the list with no selection.
            cbFont.SelectedIndex = cbFont.Items.IndexOf(Settings.Text_Font);
            // The font is built straight from the saved name and size, so it is set even when the
            // name is not in the list.
            this.Font = new Font(Settings.Text_Font, Settings.Text_Size, FontStyle.Regular, GraphicsUnit.Point);
            value = (decimal)Settings.Text_Size;
            // Must lie within 8 to 96. If the size changes, the preview rebuilds with the loaded
            // font and size; an unchanged value raises no event.
            nUD_FontSize.Value = value;
            // Cleared before filling so repeated showings don't duplicate voices.
            cbTextSpeech.Items.Clear();
            foreach (String _str in Settings.TextSprachen)
            {
                cbTextSpeech.Items.Add(_str);
            }
            // A null saved voice leaves no selection; a name no longer listed also gives -1
            // through IndexOf.
            if (Settings.Selected_TextSprache != null)
            {
                cbTextSpeech.SelectedIndex = cbTextSpeech.Items.IndexOf(Settings.Selected_TextSprache);
            }
            else
                cbTextSpeech.SelectedIndex = -1;
            // Integer division: a stored 75 shows as 7. The slider accepts only 1 to 10, so only
            // stored values 10 to 109 fit.
            tB_TextSpeech_Volume.Value = Settings.TextSprache_Volume / 10;
            tB_TextSpeech_Speed.Value = Settings.TextSprache_Speed;
            // The menu voices are loaded by the same steps as the text voices.
            cbMenuSpeech.Items.Clear();
            foreach (String _str in Settings.MenuSprachen)
            {
                cbMenuSpeech.Items.Add(_str);
            }
            if (Settings.Selected_MenuSprache != null)
            {
                cbMenuSpeech.SelectedIndex = cbMenuSpeech.Items.IndexOf(Settings.Selected_MenuSprache);
            }
            else
                cbMenuSpeech.SelectedIndex = -1;
            // Same integer division as for the text volume; a stored 100 shows as 10.
            tB_MenuSpeech_Volume.Value = Settings.MenuSprache_Volume / 10;
            tB_MenuSpeech_Speed.Value = Settings.MenuSprache_Speed;
            // Applied before the enable-state call below, which reads this box.
            cB_MenuSpeech_State.Checked = Settings.MenuSprache;
            // Setting Checked raises no event when the value does not change, so this call brings
            // the menu-voice controls' enabled state into line either way.
            cB_MenuSpeech_State_CheckedChanged(this, new System.EventArgs());
            // Each live-video mode maps to one set of four check boxes. "Invertiert" combines with
            // exactly one of the other three, so Apply maps the boxes back to the same mode. A mode
            // not listed here leaves the boxes as they are.
            switch (Settings.LiveVidModus)
            {
                case global::Tellevio.ImageSource.eLiveVidModus.Hochkontrast_invertiert://Hochkontrast + Invertiert
                    cB_Graustufen.Checked = false;
                    cB_Hochkontrast.Checked = true;
                    cB_Invers.Checked = true;
                    cB_Echtfarbe.Checked = false;
                    break;
                case global::Tellevio.ImageSource.eLiveVidModus.Graustufen_invertiert://Graustufen + Invertiert
                    cB_Graustufen.Checked = true;
                    cB_Hochkontrast.Checked = false;
                    cB_Invers.Checked = true;
                    cB_Echtfarbe.Checked = false;
                    break;
                case global::Tellevio.ImageSource.eLiveVidModus.Echtfarbe_invertiert://Invertiert
                    cB_Graustufen.Checked = false;
                    cB_Hochkontrast.Checked = false;
                    cB_Invers.Checked = true;
                    cB_Echtfarbe.Checked = true;
                    break;
                case global::Tellevio.ImageSource.eLiveVidModus.Echtfarbe://Echtfarbe
                    cB_Graustufen.Checked = false;
                    cB_Hochkontrast.Checked = false;
                    cB_Invers.Checked = false;
                    cB_Echtfarbe.Checked = true;
                    break;
                case global::Tellevio.ImageSource.eLiveVidModus.Graustufen://Graustufen
                    cB_Graustufen.Checked = true;
                    cB_Hochkontrast.Checked = false;
                    cB_Invers.Checked = false;
                    cB_Echtfarbe.Checked = false;
                    break;
                case global::Tellevio.ImageSource.eLiveVidModus.Hochkontrast://Hochkontrast
                    cB_Graustufen.Checked = false;
                    cB_Hochkontrast.Checked = true;
                    cB_Invers.Checked = false;
                    cB_Echtfarbe.Checked = false;
                    break;
            }
            // The rotation list was filled in the order NoneFlipNone, NoneFlipX, 90, 90X, 180,
            // 180X, 270, 270X. Each case index must match that order, and the save switch must use
            // the same mapping.
            switch (Settings.Rotate)
            {
                case System.Drawing.RotateFlipType.RotateNoneFlipNone:
                    cbRotate.SelectedIndex = 0;
                    break;
                case System.Drawing.RotateFlipType.Rotate90FlipNone:
                    cbRotate.SelectedIndex = 2;
                    break;
                case System.Drawing.RotateFlipType.Rotate180FlipNone:
                    cbRotate.SelectedIndex = 4;
                    break;
                case System.Drawing.RotateFlipType.Rotate270FlipNone:
                    cbRotate.SelectedIndex = 6;
                    break;
                case System.Drawing.RotateFlipType.RotateNoneFlipX:
                    cbRotate.SelectedIndex = 1;
                    break;
                case System.Drawing.RotateFlipType.Rotate90FlipX:
                    cbRotate.SelectedIndex = 3;
                    break;
                case System.Drawing.RotateFlipType.Rotate180FlipX:
                    cbRotate.SelectedIndex = 5;
                    break;
                case System.Drawing.RotateFlipType.Rotate270FlipX:
                    cbRotate.SelectedIndex = 7;
                    break;
            }
            // Loaded last, after all list selections, just before the flag is cleared.
            cB_DisableCamSound.Checked = Settings.Disable_CamSound;
            // From here on, choosing the custom colour slot opens the picker.
            initValues = false;
        }
        /// <summary>
        /// Closes without touching Settings, so changes since the last apply are dropped.
        /// </summary>
        void btAbbrechen_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Copies every control back into Settings and saves; the OK handler reuses it, so it must
        /// not close the form itself.
        /// </summary>
        void btUebernehmen_Click(object sender, System.EventArgs e)
        {
            // Saves the caller's Change flag and turns off AutoSave and Change while the fields
            // are written. Both are restored just before SaveEinstellungen, so the individual
            // assignments below run with them off.
            bool Change = Settings.Change;
            Settings.AutoSave = false;
            Settings.Change = false;
            // Indexes follow the order the constructor added the export items. 9 and 10 exist only
            // when the Word entries were added; an index with no case leaves the old setting
            // unchanged.
            switch (cbQuickExport.SelectedIndex)
            {
                case 0:
                    Settings.quickExportType = OfficeHD.eExportType.None;
                    break;
                case 1:
                    Settings.quickExportType = OfficeHD.eExportType.MP3;
                    break;
                case 2:
                    Settings.quickExportType = OfficeHD.eExportType.WAVE;
                    break;
                case 3:
                    Settings.quickExportType = OfficeHD.eExportType.JPEG_Plain;
                    break;
                case 4:
                    Settings.quickExportType = OfficeHD.eExportType.JPEG_Formated;
                    break;
                case 5:
                    Settings.quickExportType = OfficeHD.eExportType.RTF_Plain;
                    break;
                case 6:
                    Settings.quickExportType = OfficeHD.eExportType.RTF_Formated;
                    break;
                case 7:
                    Settings.quickExportType = OfficeHD.eExportType.PDF_Plain;
                    break;
                case 8:
                    Settings.quickExportType = OfficeHD.eExportType.PDF_Formated;
                    break;
                case 9:
                    Settings.quickExportType = OfficeHD.eExportType.WORD_Plain;
                    break;
                case 10:
                    Settings.quickExportType = OfficeHD.eExportType.WORD_Formated;
                    break;
            }
            // Check boxes map one-to-one onto boolean settings.
            Settings.Export_Show = this.cB_ExportShow.Checked;
            Settings.ScreenReader = cB_ScreenReader.Checked;
            Settings.ExpertenModus = cB_ExpertMode.Checked;
            Settings.ShowToolTips = cB_ShowTooltips.Checked;
            decimal value;
            value = nUD_MenuFont_Size.Value;
            // DecimalPlaces is left at 0, so the value is whole and ToInt32 is exact.
            Settings.MenuFont_Size = decimal.ToInt32(value);
            Settings.MenuFont_Bold = cB_MenuFont_Bold.Checked;
            // When "Vision" is present it is item 0 and is stored as an empty source name rather
            // than as its display text.
            if (isVision6_available && cbQuelle.SelectedIndex == 0)
                Settings.Selected_Source = "";
            else if (cbQuelle.SelectedIndex >= 0 && cbQuelle.SelectedIndex < cbQuelle.Items.Count)
            {
                // Any other valid selection stores the item's display text, which is also what
                // Shown looks up with IndexOf.
                Settings.Selected_Source = this.cbQuelle.Items[cbQuelle.SelectedIndex].ToString();
            }
            Settings.ShowScanDLG = cB_ScanDlg.Checked;
            Settings.FastMode = cB_Fastmode.Checked;
            Settings.CorrectSkew = cB_Skew.Checked;
            Settings.CropImage = cB_CropImage.Checked;
            Settings.ShowScaledImage = cB_ShowScaledImage.Checked;
            value = nUD_DPI.Value;
            // Within 200 to 600, following the box's range.
            Settings.DPI = decimal.ToInt32(value);
            Settings.Barcode = cB_Barcode.Checked;
            // These come from the fields the preview handler last set, not from the list
            // selection. If no colour was ever selected, the field's default value is saved.
            Settings.Text_ForeColor = ForeColor;
            Settings.Text_BackColor = BackColor;
            // With no font selected, the previously saved font name is kept.
            if (cbFont.SelectedIndex >= 0 && cbFont.SelectedIndex < cbFont.Items.Count)
            {
                Settings.Text_Font = this.cbFont.Items[cbFont.SelectedIndex].ToString();
            }
            value = nUD_FontSize.Value;
            Settings.Text_Size = decimal.ToInt32(value);
            // With no voice selected, the previous voice name is kept.
            if (cbTextSpeech.SelectedIndex >= 0 && cbTextSpeech.SelectedIndex < cbTextSpeech.Items.Count)
            {
                Settings.Selected_TextSprache = this.cbTextSpeech.Items[cbTextSpeech.SelectedIndex].ToString();
            }
            // Saved as the slider's 1 to 10.
            Settings.TextSprache_Volume = tB_TextSpeech_Volume.Value;
            // The speed slider runs from -10 to 10, so adding 10 stores 0 to 20. For example, a
            // slider at -3 stores 7.
            Settings.TextSprache_Speed = tB_TextSpeech_Speed.Value + 10;
            // Same rule for the menu voice: no selection keeps the old name.
            if (cbMenuSpeech.SelectedIndex >= 0 && cbMenuSpeech.SelectedIndex < cbMenuSpeech.Items.Count)
            {
                Settings.Selected_MenuSprache = this.cbMenuSpeech.Items[cbMenuSpeech.SelectedIndex].ToString();
            }
            Settings.MenuSprache_Volume = tB_MenuSpeech_Volume.Value;
            // Same shift by 10 as the text speed, so the range -10 to 10 is stored as 0 to 20.
            Settings.MenuSprache_Speed = tB_MenuSpeech_Speed.Value + 10;
            // The enabled state of the menu-voice controls is not saved; only this box is.
            Settings.MenuSprache = cB_MenuSpeech_State.Checked;
            // Checked in the order Echtfarbe, Hochkontrast, Graustufen, and a later match
            // overwrites an earlier one. The CheckedChanged handlers keep at most one of the three
            // set. If none is checked, LiveVidModus keeps its previous value.
            if (cB_Echtfarbe.Checked)
            {
                if (cB_Invers.Checked)
                    Settings.LiveVidModus = global::Tellevio.ImageSource.eLiveVidModus.Echtfarbe_invertiert;
                else
                    Settings.LiveVidModus = global::Tellevio.ImageSource.eLiveVidModus.Echtfarbe;
            }
            if (cB_Hochkontrast.Checked)
            {
                if (cB_Invers.Checked)
                    Settings.LiveVidModus = global::Tellevio.ImageSource.eLiveVidModus.Hochkontrast_invertiert;
                else
                    Settings.LiveVidModus = global::Tellevio.ImageSource.eLiveVidModus.Hochkontrast;
            }
            if (cB_Graustufen.Checked)
            {
                if (cB_Invers.Checked)
                    Settings.LiveVidModus = global::Tellevio.ImageSource.eLiveVidModus.Graustufen_invertiert;
                else
                    Settings.LiveVidModus = global::Tellevio.ImageSource.eLiveVidModus.Graustufen;
            }
            // No selection, for example when Settings.Rotate had a value not handled in Shown,
            // keeps the old rotation.
            if (cbRotate.SelectedIndex >= 0 && cbRotate.SelectedIndex < cbRotate.Items.Count)
            {
                switch (cbRotate.SelectedIndex)
                {
                    case 0:
                        Settings.Rotate = System.Drawing.RotateFlipType.RotateNoneFlipNone;
                        break;
                    case 1:
                        Settings.Rotate = System.Drawing.RotateFlipType.RotateNoneFlipX;
                        break;
                    case 2:
                        Settings.Rotate = System.Drawing.RotateFlipType.Rotate90FlipNone;
                        break;
                    case 3:
                        Settings.Rotate = System.Drawing.RotateFlipType.Rotate90FlipX;
                        break;
                    case 4:
                        Settings.Rotate = System.Drawing.RotateFlipType.Rotate180FlipNone;
                        break;
                    case 5:
                        Settings.Rotate = System.Drawing.RotateFlipType.Rotate180FlipX;
                        break;
                    case 6:
                        Settings.Rotate = System.Drawing.RotateFlipType.Rotate270FlipNone;
                        break;
                    case 7:
                        Settings.Rotate = System.Drawing.RotateFlipType.Rotate270FlipX;
                        break;
                }
            }
            // Saved while AutoSave and Change are still off, like the other fields.
            Settings.Disable_CamSound = cB_DisableCamSound.Checked;
            // Restores the Change flag captured on entry, then applies the user's AutoSave choice
            // last, just before saving.
            Settings.Change = Change;
            Settings.AutoSave = cB_AutoSave.Checked;
            // Runs only after every field is written, so a single save holds all values from this
            // dialog.
            Settings.SaveEinstellungen();
        }

        /// <summary>
        /// Applies and saves first, then closes. Cancel and Escape only close, so nothing is saved.
        /// </summary>
        void btOK_Click(object sender, System.EventArgs e)
        {
            // Passes the OK click through, so the apply handler sees the same sender and event
            // arguments.
            this.btUebernehmen_Click(sender, e);
            this.Close();
        }
        /// <summary>
        /// The next three handlers make Echtfarbe, Hochkontrast and Graustufen act like radio
        /// buttons. Checking one clears the other two, and "Invertiert" stays independent.
        /// </summary>
        void cB_Echtfarbe_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only a check acts; unchecking does nothing, so all three can end up clear.
            if (cB_Echtfarbe.Checked)
            {
                // Clearing the others fires their handlers, but those act only when their box is
                // checked, so the calls stop here.
                this.cB_Hochkontrast.Checked = false;
                this.cB_Graustufen.Checked = false;
            }
        }

        void cB_Hochkontrast_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cB_Hochkontrast.Checked)
            {
                // Same rule from the high-contrast side.
                this.cB_Echtfarbe.Checked = false;
                this.cB_Graustufen.Checked = false;
            }
        }
        void cB_Graustufen_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cB_Graustufen.Checked)
            {
                // Same rule from the greyscale side.
                this.cB_Echtfarbe.Checked = false;
                this.cB_Hochkontrast.Checked = false;
            }
        }

        /// <summary>
        /// Turns the menu voice, volume and speed controls on or off together; Shown calls it
        /// directly once after loading.
        /// </summary>
        void cB_MenuSpeech_State_CheckedChanged(object sender, System.EventArgs e)
        {
            // Enabled follows Checked in both branches; the voice and slider values are kept and
            // still saved while the controls are off.
            if (cB_MenuSpeech_State.Checked)
            {
                this.cbMenuSpeech.Enabled = true;
                this.tB_MenuSpeech_Volume.Enabled = true;
                this.tB_MenuSpeech_Speed.Enabled = true;
            }
            else
            {
                this.cbMenuSpeech.Enabled = false;
                this.tB_MenuSpeech_Volume.Enabled = false;
                this.tB_MenuSpeech_Speed.Enabled = false;
            }
        }

        /// <summary>
        /// Wired to the form and to almost every control, so Escape closes the dialog without
        /// saving wherever the focus is.
        /// </summary>
        private void Einstellungen_Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape arrives as character 27, the value of Keys.Escape, so the cast compares the
            // key character directly.
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        #endregion

        /// <summary>
        /// With disposing set, owned components are released before the base dispose, and the
        /// finally block runs base.Dispose even if that release throws.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from a finalizer.
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    // Always passes true here, since this branch is taken only when disposing is
                    // set.
                    base.Dispose(true);
                }
                return;
            }
            // Finalizer path: only the base class cleans up, and owned components are not touched.
            base.Dispose(false);
        }
	}
}
