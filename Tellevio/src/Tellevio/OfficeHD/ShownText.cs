/*
 * Keeps the captions, tooltips, labels, file-filter names and message texts of the program in one
 * object, grouped into nested classes per menu, context menu, form and message set. The
 * constructor creates each group object and then calls init_all, which fills the fields with fixed
 * built-in text. LoadFormXML can be called afterwards with the path of a language file. It
 * deserializes the file, takes the first row of the table assigned to each field, and overwrites a
 * field only when the matching cell holds non-empty text, through Read_sCaption for two-part
 * captions and Read_String for plain strings. Errors during loading go to the log callback passed
 * to the constructor, and the fields not yet reached keep their previous values.
 */
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace Tellevio.OfficeHD
{
    /// <summary>
    /// Nothing here is static, so each instance holds its own set of texts. Within this class the
    /// group fields are assigned only in the constructor. Loading writes into the existing group
    /// objects instead of replacing them, so a group reference obtained before LoadFormXML shows
    /// the loaded text afterwards.
    /// </summary>
    public class ShownText
    {
        /// <summary>
        /// One visible control text plus its tooltip. Either part is replaced only by non-empty
        /// text from a language file.
        /// </summary>
        public class s_Caption
        {
            /// <summary>
            /// Read_sCaption fills this from the row's "Name" column, not from a column called
            /// "Text". It is null until init_all or a load assigns it.
            /// </summary>
            public string Text;             // Controltext
            /// <summary>
            /// Read_sCaption fills this from the "ToolTip" column separately from Text, so a
            /// language row may translate one part and leave the other at its default.
            /// </summary>
            public string ToolTip;          // Tooltip
        }

        /// <summary>
        /// Each caption here is readonly and created by its initializer, so the s_Caption reference
        /// never changes and only its Text and ToolTip strings are rewritten. LoadFormXML reads
        /// each of these from a table whose name equals the field name, for example the
        /// "Export_RTF_Plain" table for Export_RTF_Plain.
        /// </summary>
        public class s_MS_Datei
        {
            public readonly s_Caption Datei = new s_Caption();
            public readonly s_Caption ReadIn = new s_Caption();
            public readonly s_Caption Import = new s_Caption();
            public readonly s_Caption Import_Picture = new s_Caption();
            public readonly s_Caption Import_TxT = new s_Caption();
            public readonly s_Caption Import_RTF = new s_Caption();
            public readonly s_Caption Import_PDF = new s_Caption();
            public readonly s_Caption Import_Word = new s_Caption();
            public readonly s_Caption Export = new s_Caption();
            /// <summary>
            /// Export_MP3 and Export_Wav are read from the tables "Export_MP3" and "Export_Wav",
            /// with the same capitalisation as the fields.
            /// </summary>
            public readonly s_Caption Export_MP3 = new s_Caption();
            public readonly s_Caption Export_Wav = new s_Caption();
            public readonly s_Caption Export_Picture = new s_Caption();
            public readonly s_Caption Export_Picture_Plain = new s_Caption();
            public readonly s_Caption Export_Picture_Formatted = new s_Caption();
            public readonly s_Caption Export_RTF = new s_Caption();
            public readonly s_Caption Export_RTF_Plain = new s_Caption();
            public readonly s_Caption Export_RTF_Formatted = new s_Caption();
            public readonly s_Caption Export_PDF = new s_Caption();
            public readonly s_Caption Export_PDF_Plain = new s_Caption();
            public readonly s_Caption Export_PDF_Formatted = new s_Caption();
            public readonly s_Caption Export_Word = new s_Caption();
            public readonly s_Caption Export_Word_Plain = new s_Caption();
            public readonly s_Caption Export_Word_Formatted = new s_Caption();
            public readonly s_Caption Convert = new s_Caption();
            public readonly s_Caption SaveImage = new s_Caption();
            public readonly s_Caption MergePages = new s_Caption();
            public readonly s_Caption Close = new s_Caption();
        }

        /// <summary>
        /// The tables of this group are the bare field names such as "Play" and "Stop". For that
        /// reason the same-named context-menu captions in CM_Text need tables with a prefix.
        /// </summary>
        public class s_MS_Text
        {
            /// <summary>
            /// The caption object is itself named Text, so its visible string is reached as
            /// MS_Text.Text.Text and its tooltip as MS_Text.Text.ToolTip. LoadFormXML fills it from
            /// the table named "Text".
            /// </summary>
            public readonly s_Caption Text = new s_Caption();
            public readonly s_Caption Play = new s_Caption();
            public readonly s_Caption Pause = new s_Caption();
            public readonly s_Caption Stop = new s_Caption();
            public readonly s_Caption Repeat = new s_Caption();
            public readonly s_Caption Lesart = new s_Caption();
            public readonly s_Caption Copy = new s_Caption();
            public readonly s_Caption Paste = new s_Caption();
            public readonly s_Caption Font_Typ = new s_Caption();
            public readonly s_Caption Font_Bold = new s_Caption();
            public readonly s_Caption Font_Size = new s_Caption();
            public readonly s_Caption Font_Size_up = new s_Caption();
            public readonly s_Caption Font_Size_down = new s_Caption();
            public readonly s_Caption Font_ForeColor = new s_Caption();
            public readonly s_Caption Font_BackColor = new s_Caption();
        }

        /// <summary>
        /// Eighteen caption slots, read from tables named like the fields. LoadFormXML reads
        /// "Source" before "ShowScaledImage", the reverse of the declaration order. This matters
        /// only for which captions are already loaded when a later table fails.
        /// </summary>
        public class s_MS_Einstellungen
        {
            public readonly s_Caption Options = new s_Caption();
            public readonly s_Caption ShowScaledImage = new s_Caption();
            public readonly s_Caption Source = new s_Caption();
            public readonly s_Caption ShowScanDlg = new s_Caption();
            public readonly s_Caption DPI = new s_Caption();
            public readonly s_Caption CorrectSkew = new s_Caption();
            public readonly s_Caption FastMode = new s_Caption();
            public readonly s_Caption CropImage = new s_Caption();
            public readonly s_Caption Barcode = new s_Caption();
            public readonly s_Caption MenuFont = new s_Caption();
            public readonly s_Caption MenuFont_Bold = new s_Caption();
            public readonly s_Caption Expertmode = new s_Caption();
            public readonly s_Caption AutoSave = new s_Caption();
            public readonly s_Caption ShowToolTips = new s_Caption();
            public readonly s_Caption QuickExport = new s_Caption();
            public readonly s_Caption Export_Show = new s_Caption();
            public readonly s_Caption ScreenReader = new s_Caption();
            public readonly s_Caption Auto_Read = new s_Caption();
        }

        /// <summary>
        /// Two parallel sets, TTS_ and Menu_, each with a speech entry and volume and speed entries
        /// that have up and down variants, plus Speech and Menu_Speech_aktiv. The sets use separate
        /// tables, such as "TTS_Volume_up" and "Menu_Volume_up". They can therefore be translated
        /// differently even where their defaults are the same word.
        /// </summary>
        public class s_MS_Sprachen
        {
            public readonly s_Caption Speech = new s_Caption();
            public readonly s_Caption TTS_Speech = new s_Caption();
            public readonly s_Caption TTS_Volume = new s_Caption();
            public readonly s_Caption TTS_Volume_up = new s_Caption();
            public readonly s_Caption TTS_Volume_down = new s_Caption();
            public readonly s_Caption TTS_Speed = new s_Caption();
            public readonly s_Caption TTS_Speed_up = new s_Caption();
            public readonly s_Caption TTS_Speed_down = new s_Caption();
            public readonly s_Caption Menu_Speech_aktiv = new s_Caption();
            public readonly s_Caption Menu_Speech = new s_Caption();
            public readonly s_Caption Menu_Volume = new s_Caption();
            public readonly s_Caption Menu_Volume_up = new s_Caption();
            public readonly s_Caption Menu_Volume_down = new s_Caption();
            public readonly s_Caption Menu_Speed = new s_Caption();
            public readonly s_Caption Menu_Speed_up = new s_Caption();
            public readonly s_Caption Menu_Speed_down = new s_Caption();
        }

        /// <summary>
        /// Kamera_Echtfarbe, Kamera_Hochkontrast, Kamera_Graustufen and Kamera_Invers are separate
        /// from the same-named plain strings in s_ShowCamPic_Text and from the check-box labels in
        /// s_tp_Camera. Each is loaded from its own table or column, so changing one never changes
        /// the others.
        /// </summary>
        public class s_MS_Kamera
        {
            public readonly s_Caption Kamera = new s_Caption();
            public readonly s_Caption Kamera_Start = new s_Caption();
            public readonly s_Caption Kamera_Stop = new s_Caption();
            public readonly s_Caption DisableCamSound = new s_Caption();
            public readonly s_Caption Kamera_Rotation = new s_Caption();
            public readonly s_Caption Kamera_Echtfarbe = new s_Caption();
            public readonly s_Caption Kamera_Hochkontrast = new s_Caption();
            public readonly s_Caption Kamera_Graustufen = new s_Caption();
            public readonly s_Caption Kamera_Invers = new s_Caption();
        }

        /// <summary>
        /// Six captions read from tables named exactly like the fields, "Help_Menu" through "Info".
        /// </summary>
        public class s_MS_Hilfe
        {
            public readonly s_Caption Help_Menu = new s_Caption();
            public readonly s_Caption Help = new s_Caption();
            public readonly s_Caption Lizenz = new s_Caption();
            public readonly s_Caption Update = new s_Caption();
            public readonly s_Caption UpdateNotify = new s_Caption();
            public readonly s_Caption Info = new s_Caption();
        }

        /// <summary>
        /// The tables of these captions carry a "CM_Text_" prefix, for instance "CM_Text_Play",
        /// because the unprefixed names "Play", "Pause", "Stop", "Repeat" and "Copy" already belong
        /// to the MS_Text captions. Two captions that share a field name are therefore translated
        /// separately.
        /// </summary>
        public class s_CM_Text
        {
            public readonly s_Caption Play = new s_Caption();
            public readonly s_Caption Pause = new s_Caption();
            public readonly s_Caption Stop = new s_Caption();
            public readonly s_Caption Repeat = new s_Caption();
            public readonly s_Caption Copy = new s_Caption();
            public readonly s_Caption Mark_all = new s_Caption();
            public readonly s_Caption Seitenweise = new s_Caption();
            public readonly s_Caption Absatzweise = new s_Caption();
            public readonly s_Caption Satzweise = new s_Caption();
            public readonly s_Caption Wortweise = new s_Caption();
            public readonly s_Caption Buchstabieren = new s_Caption();
        }

        /// <summary>
        /// Plain strings here are replaced through Read_String. The two button captions are
        /// s_Caption objects that are changed in place.
        /// </summary>
        public class s_Import_Export_Text
        {
            /// <summary>
            /// The six plain strings of this group are read from the "Import_Export" table, whose
            /// column names equal these field names.
            /// </summary>
            public string FormText_Import;
            public string LabelText_Import;
            public string FormText_Export;
            public string LabelText_Export;
            public string Export_Plain_Text;
            public string Export_Formated_Text;
            /// <summary>
            /// Loaded from the table "Import_Export_bt_OK_Text". Convert_Form_Text has a caption
            /// with the same field name, but it is read from a differently prefixed table.
            /// </summary>
            public readonly s_Caption bt_OK_Text = new s_Caption();
            public readonly s_Caption bt_Chancel_Text = new s_Caption();
        }

        /// <summary>
        /// Display strings for the quick-export choices, all read from one "QuickExport_Type" row
        /// whose columns match the field names. None, MP3 and WAVE default to short names, and the
        /// rest to a format name followed by a note on formatting.
        /// </summary>
        public class s_QuickExport_Type
        {
            public string None;
            public string MP3;
            public string WAVE;
            public string JPEG_Plain;
            public string JPEG_Formated;
            public string RTF_Plain;
            public string RTF_Formated;
            public string PDF_Plain;
            public string PDF_Formated;
            public string WORD_Plain;
            public string WORD_Formated;
        }

        /// <summary>
        /// Plain strings for the camera picture window, read from the "ShowCamPic_Text" table.
        /// Echtfarbe, Hochkontrast, Graustufen and Invers use columns of the same names.
        /// </summary>
        public class s_ShowCamPic_Text
        {
            public string FormText;
            public string Echtfarbe;
            public string Hochkontrast;
            public string Graustufen;
            public string Invers;
        }

        /// <summary>
        /// Import_File_Filter and Export_File_Filter are not read from the Convert_Form table. They
        /// are copied or linked from the standalone filter groups after those are loaded.
        /// </summary>
        public class s_Convert_Form_Text
        {
            /// <summary>
            /// Plain strings read from the first row of the "Convert_Form" table. LabelImport and
            /// LabelExport are read from the columns "Label_Import" and "Label_Export", with an
            /// underscore that the field names lack.
            /// </summary>
            public string FormText;
            public string LabelImport;
            public string LabelExport;
            public string GroupboxText;
            public string Plain;
            public string Formatted;
            public readonly s_Caption bt_OK_Text = new s_Caption();
            public readonly s_Caption bt_Chancel_Text = new s_Caption();
            /// <summary>
            /// The six message strings from here to Convert_Succsess also come from the
            /// Convert_Form row. They are read only after both button caption tables, so a failure
            /// in either of those tables leaves all six at their defaults.
            /// </summary>
            public string Import_File_Fail;
            public string Import_Fail;
            public string Export_Diretory_Fail;
            public string Export_Fail;
            public string Convert_Fail;
            public string Convert_Succsess;
            /// <summary>
            /// Holds only the Convert entry of the import filter group, as a string copy. The other
            /// import filter names are not reachable through this group.
            /// </summary>
            public string Import_File_Filter;
            /// <summary>
            /// Not initialized by a field initializer. It stays null until init_all links it to the
            /// shared Export_File_Filter object.
            /// </summary>
            public s_Export_File_Filter Export_File_Filter;
        }
        /// <summary>
        /// Display names for importable file kinds, read from the "Import_File_Filter" table.
        /// Convert is the only entry copied into Convert_Form_Text.
        /// </summary>
        public class s_Import_File_Filter
        {
            public string Convert;
            public string Bild;
            public string Text;
            public string RTF;
            public string PDF;
            public string Doc;
        }
        /// <summary>
        /// Display names for export file kinds. The instance created in the constructor is the same
        /// object that Convert_Form_Text.Export_File_Filter refers to after init_all or a load, so
        /// both paths return the same strings.
        /// </summary>
        public class s_Export_File_Filter
        {
            public string MP3;
            public string WAVE;
            public string Bild;
            public string RTF;
            public string PDF;
            public string Doc;
        }

        /// <summary>
        /// Display names for colour choices, read from the "Colors" table. These are only strings.
        /// Nothing in this class maps them to colour values.
        /// </summary>
        public class s_Colors
        {
            public string Black;
            public string Blue;
            public string Green;
            public string Red;
            public string White;
            public string Yellow;
            public string User;
        }

        /// <summary>
        /// Eight display strings. As the field names spell out, each stands for one rotation step
        /// of 0, 90, 180 or 270 degrees, with or without an X flip. Each is read from a
        /// "Rotate_Type" column of the same name.
        /// </summary>
        public class s_Rotate_Type
        {
            public string RotateNoneFlipNone;
            public string RotateNoneFlipX;
            public string Rotate90FlipNone;
            public string Rotate90FlipX;
            public string Rotate180FlipNone;
            public string Rotate180FlipX;
            public string Rotate270FlipNone;
            public string Rotate270FlipX;
        }

        /// <summary>
        /// The tab-page objects are created by field initializers, so they exist as soon as the
        /// form group is constructed.
        /// </summary>
        public class s_Einstellungs_Form
        {
            /// <summary>
            /// The only value LoadFormXML takes from the "Einstellungs_Form" table. The tab pages
            /// and the buttons each have tables of their own.
            /// </summary>
            public string FormText;
            /// <summary>
            /// The three buttons are read from "Einstellungs_Form_bt_OK",
            /// "Einstellungs_Form_bt_Change" and "Einstellungs_Form_bt_Cancel", after all five
            /// tab-page tables.
            /// </summary>
            public readonly s_Caption bt_OK = new s_Caption();
            public readonly s_Caption bt_Change = new s_Caption();
            public readonly s_Caption bt_Cancel = new s_Caption();

            /// <summary>
            /// Not readonly, but within this class it is assigned only by this initializer.
            /// LoadFormXML and init_all write into the object it creates.
            /// </summary>
            public s_tp_General tp_General = new s_tp_General();
            public s_tp_Source tp_Source = new s_tp_Source();
            public s_tp_Text tp_Text = new s_tp_Text();
            public s_tp_Speech tp_Speech = new s_tp_Speech();
            public s_tp_Camera tp_Camera = new s_tp_Camera();
        }
        /// <summary>
        /// Each tab-page group is filled from a table named after its field: "tp_General",
        /// "tp_Source", "tp_Text", "tp_Speech" and "tp_Camera". Each of these tables supplies the
        /// page title in its "Name" column.
        /// </summary>
        public class s_tp_General
        {
            /// <summary>
            /// Read from the "Name" column of "tp_General". A column of the same name also serves
            /// the other tab pages, each in its own table.
            /// </summary>
            public string Name;
            public string Label_QuickExport;
            public string CheckBox_Export_Show;
            public string CheckBox_ScreenReader;
            public string CheckBox_AutoSave;
            public string CheckBox_ShowToolTips;
            public string CheckBox_ExpertMode;
            public string Groupbox_MenuFont;
            public string Label_MenuFont_Size;
            public string CheckBox_MenuFont_Bold;
        }
        public class s_tp_Source
        {
            /// <summary>
            /// Label_Source and Label_DPI default to text ending in ": ", and the checkbox texts to
            /// short phrases without punctuation.
            /// </summary>
            public string Name;
            public string Label_Source;
            public string Label_DPI;
            public string CheckBox_ShowScanDLG;
            public string CheckBox_CorrectSkew;
            public string CheckBox_FastMode;
            public string CheckBox_CropImage;
            public string CheckBox_ShowScaledImage;
            public string CheckBox_Barcode;
        }
        public class s_tp_Text
        {
            /// <summary>
            /// TextBox_Exampel defaults to a sample sentence. It is read from a column spelled
            /// exactly like the field.
            /// </summary>
            public string Name;
            public string Label_Font;
            public string Label_ForeColor;
            public string Label_BackColor;
            public string Label_Font_Size;
            public string TextBox_Exampel;
        }
        public class s_tp_Speech
        {
            /// <summary>
            /// The speech tab has two parallel label sets with identical defaults ("Stimme: ",
            /// "Geschwindigkeit: ", "Lautstärke: "). They use separate fields and columns, so a
            /// translation can tell them apart.
            /// </summary>
            public string Name;
            public string Groupbox_TextSpeech;
            public string Label_TextSpeech_Voice;
            public string Label_TextSpeech_Speed;
            public string Label_TextSpeech_Volume;
            public string Groupbox_MenuSpeech;
            public string Label_MenuSpeech_Voice;
            public string Label_MenuSpeech_Speed;
            public string Label_MenuSpeech_Volume;
            /// <summary>
            /// Read from the "CheckBox_MenuSpeech_State" column. The default is "aktivieren".
            /// </summary>
            public string CheckBox_MenuSpeech_State;
        }
        public class s_tp_Camera
        {
            public string Name;
            public string Label_Rotate;
            public string CheckBox_TrueColor;
            public string CheckBox_GreyScale;
            /// <summary>
            /// The default text is "Hochkontrast", the same word used by
            /// MS_Kamera.Kamera_Hochkontrast, although the field name differs.
            /// </summary>
            public string CheckBox_PseudoColor;
            public string CheckBox_Invert;
            public string CheckBox_DisableCamSound;
        }

        /// <summary>
        /// Strings for this form come from three places. FormText, label_SN and label_Activate come
        /// from the "FRLizenz_Form" table, the buttons from their own prefixed tables, and the
        /// exit-code texts from "ExitCodesFR10".
        /// </summary>
        public class s_FRLizenz_Form
        {
            /// <summary>
            /// FormText defaults to "Aktivierung" and is read from the "FormText" column.
            /// </summary>
            public string FormText;
            public readonly s_Caption FRLizenz_Form_bt_OK = new s_Caption();
            public readonly s_Caption FRLizenz_Form_bt_Cancel = new s_Caption();
            public string label_SN;
            public string label_Activate;

            /// <summary>
            /// Created by its initializer, so init_all can write the exit-code strings as soon as
            /// the outer FRLizenz_Form object exists.
            /// </summary>
            public s_ExitCodesFR10 ExitCodesFR10 = new s_ExitCodesFR10();
        }

        /// <summary>
        /// Fields are named after the exit codes they describe, with _minus1 standing for -1.
        /// </summary>
        public class s_ExitCodesFR10
        {
            /// <summary>
            /// Fourteen fields in all: _minus1, _0 through _9, and _11 through _13.
            /// </summary>
            public string _minus1;
            public string _0;
            public string _1;
            public string _2;
            public string _3;
            public string _4;
            public string _5;
            public string _6;
            public string _7;
            public string _8;
            public string _9;
            public string _11;
            public string _12;
            public string _13;
        }
        /// <summary>
        /// Five captions whose tables reuse the field names, including their "PictureChange_"
        /// prefix. FormText is read from the "PictureChange_Form" table.
        /// </summary>
        public class s_PictureChange_Form
        {
            public string FormText;
            public readonly s_Caption PictureChange_bt_Crop = new s_Caption();
            public readonly s_Caption PictureChange_bt_Rotate_left = new s_Caption();
            public readonly s_Caption PictureChange_bt_Rotate_right = new s_Caption();
            public readonly s_Caption PictureChange_bt_Close = new s_Caption();
            public readonly s_Caption PictureChange_cB_Sequenz = new s_Caption();
        }
        /// <summary>
        /// Strings read from the "Lizenz_Form" table. The single button comes from
        /// "Lizenz_Form_bt_AktivateCode". Erg_Gueltig and Erg_Ungueltig default to two sentences
        /// that differ only by the word "nicht".
        /// </summary>
        public class s_Lizenz_Form
        {
            public string FormText;
            public readonly s_Caption bt_AktivateCode = new s_Caption();
            public string label_Activate;
            public string label_HardwareCode;
            public string label_FreischaltCode;
            public string Erg_Gueltig;
            public string Erg_Ungueltig;
        }
        /// <summary>
        /// Message texts, all read from the single "Messages" row, with columns named like the
        /// fields. MessageBox_Info and MessageBox_Error default to "Information" and "Error". Two
        /// others, FRError_NoLicense and Closing_Fail, contain a {0} placeholder.
        /// </summary>
        public class s_Messages
        {
            public string MessageBox_Info;
            public string MessageBox_Error;
            public string FRError;
            public string FRError_NoLicense;
            public string Closing_Fail;
            public string OCR_NoText;
            public string OCR_Fail;
            public string OCR_Finished;
            public string RTF_ImportFail;
            public string PDF_ExportFail;
            public string NoDeviceSelected;
            public string ScanFailed;
            public string NoPicture;
            public string NoPictureForOCR;
            public string CurrentDeviceLost;
            public string CCTV_ConnectionLost;
            public string CCTV_TransferImageFailed;
            public string CancelReadIn;
            public string OCR_NoBarcode;
        }

        // Initialisation

        private TellevioLogWirteLine WriteLine;


        /// <summary>
        /// Holds every text the program shows, together with its built-in German defaults.
        /// LoadFormXML can later overwrite these defaults from a language file.
        /// </summary>
        public ShownText(TellevioLogWirteLine LogFkt)
        {
            // The log callback is stored before anything else because LoadFormXML writes through
            // it. Passing null here makes the first log call in LoadFormXML throw.
            WriteLine = LogFkt;

            // All group objects must exist before init_all runs, since init_all writes straight
            // into their fields. Reordering these lines after init_all would cause a
            // NullReferenceException.
            MS_Datei = new s_MS_Datei();
            MS_Text = new s_MS_Text();
            MS_Einstellungen = new s_MS_Einstellungen();
            MS_Sprachen = new s_MS_Sprachen();
            MS_Kamera = new s_MS_Kamera();
            MS_Hilfe = new s_MS_Hilfe();
            CM_Text = new s_CM_Text();
            Import_Export_Text = new s_Import_Export_Text();
            QuickExport_Type = new s_QuickExport_Type();
            ShowCamPic_Text = new s_ShowCamPic_Text();
            Convert_Form_Text = new s_Convert_Form_Text();
            Import_File_Filter = new s_Import_File_Filter();
            Export_File_Filter = new s_Export_File_Filter();
            Colors = new s_Colors();
            Rotate_Type = new s_Rotate_Type();
            Einstellungs_Form = new s_Einstellungs_Form();
            // The tab pages of Einstellungs_Form and the ExitCodesFR10 object of FRLizenz_Form
            // come from field initializers. Creating these two outer objects is therefore enough
            // for init_all to reach the nested fields.
            FRLizenz_Form = new s_FRLizenz_Form();
            PictureChange_Form = new s_PictureChange_Form();
            Lizenz_Form = new s_Lizenz_Form();
            // Messages is the last group built. The bt_ captions that init_all also writes already
            // exist through field initializers, and the four plain string fields of this class
            // need no object.
            Messages = new s_Messages();

            // The defaults are set once here, so every field has a value even if LoadFormXML is
            // never called or fails.
            init_all();
        }

        // XML Ausselser
        // -------------

        public s_MS_Datei MS_Datei;
        /// <summary>
        /// These group fields are public and writable. LoadFormXML writes into whatever object each
        /// field holds at that moment, so readers see loaded text through them as long as no new
        /// object is assigned.
        /// </summary>
        public s_MS_Text MS_Text;
        public s_MS_Einstellungen MS_Einstellungen;
        public s_MS_Sprachen MS_Sprachen;
        public s_MS_Kamera MS_Kamera;
        public s_MS_Hilfe MS_Hilfe;
        public s_CM_Text CM_Text;
        public s_Import_Export_Text Import_Export_Text;
        public s_QuickExport_Type QuickExport_Type;
        public s_ShowCamPic_Text ShowCamPic_Text;
        public s_Convert_Form_Text Convert_Form_Text;
        public s_Import_File_Filter Import_File_Filter;
        /// <summary>
        /// If this field is given a new object from outside, Convert_Form_Text.Export_File_Filter
        /// keeps pointing at the old one. It changes only when a later LoadFormXML run reaches its
        /// relinking step.
        /// </summary>
        public s_Export_File_Filter Export_File_Filter;
        public s_Colors Colors;
        public s_Rotate_Type Rotate_Type;
        public s_Einstellungs_Form Einstellungs_Form;
        public s_FRLizenz_Form FRLizenz_Form;
        public s_PictureChange_Form PictureChange_Form;
        public s_Lizenz_Form Lizenz_Form;
        public s_Messages Messages;


        /// <summary>
        /// Filled from the "MainForm" column "tapPage_tt", whose name differs from the field name.
        /// </summary>
        public string tapPage_tooltip;
        public string label_Prof_Home;
        public string label_Prof_Prof;
        /// <summary>
        /// Read from the "FormName" column of the "MainForm" table. The default is the program name
        /// that also appears in several other default texts.
        /// </summary>
        public string FormName;

        // Laden
        // -----

        public void LoadFormXML(string Filename)
        {
            // This call sits before the try. A null log callback therefore makes the exception
            // leave LoadFormXML instead of being caught and logged.
            WriteLine("Lade Beschriftungen...");

            // Every step below runs in order inside one try. An exception at any point (missing
            // table, missing column, empty Rows, null cell) ends the load there. Fields read
            // before that point keep their new text and all later fields keep the defaults from
            // init_all, so the result can be a mix of both. The failure is only logged, never
            // rethrown.
            try
            {
                // A new serializer for the Language type is built on every call. If XmlSerializer
                // cannot handle that type, the constructor throws and the catch below logs the
                // error.
                XmlSerializer xmlSer = new XmlSerializer(typeof(Language));
                // r holds the current table row for the plain-string blocks and is reassigned for
                // each table. The Read_sCaption calls take their row directly and leave r alone.
                DataRow r;
                Language XMLData;
                // FileMode.Open throws if the file does not exist, and the catch turns that into
                // log lines. The using block closes the stream right after deserializing, so the
                // file is not held open while the fields are read.
                using (Stream strmInput = new FileStream(Filename, FileMode.Open, FileAccess.Read))
                {
                    // Deserializes the whole file into a Language object whose Tables are indexed
                    // by name. A table name that is not present yields no table, and the following
                    // Rows access throws.
                    XMLData = (Language)xmlSer.Deserialize(strmInput);
                }

                // Only the first row of each table is used. Any further rows in the file are
                // ignored.
                Read_sCaption(XMLData.Tables["Datei"].Rows[0], MS_Datei.Datei);
                // Each Read_sCaption call needs its table to have at least one row with "Name" and
                // "ToolTip" columns. The MS_Datei captions run first, so these are applied even if
                // a later table is missing.
                Read_sCaption(XMLData.Tables["ReadIn"].Rows[0], MS_Datei.ReadIn);
                Read_sCaption(XMLData.Tables["Import"].Rows[0], MS_Datei.Import);
                Read_sCaption(XMLData.Tables["Import_Picture"].Rows[0], MS_Datei.Import_Picture);
                Read_sCaption(XMLData.Tables["Import_TxT"].Rows[0], MS_Datei.Import_TxT);
                Read_sCaption(XMLData.Tables["Import_RTF"].Rows[0], MS_Datei.Import_RTF);
                Read_sCaption(XMLData.Tables["Import_PDF"].Rows[0], MS_Datei.Import_PDF);
                Read_sCaption(XMLData.Tables["Import_Word"].Rows[0], MS_Datei.Import_Word);
                Read_sCaption(XMLData.Tables["Export"].Rows[0], MS_Datei.Export);
                Read_sCaption(XMLData.Tables["Export_MP3"].Rows[0], MS_Datei.Export_MP3);
                Read_sCaption(XMLData.Tables["Export_Wav"].Rows[0], MS_Datei.Export_Wav);
                Read_sCaption(XMLData.Tables["Export_Picture"].Rows[0], MS_Datei.Export_Picture);
                Read_sCaption(XMLData.Tables["Export_Picture_Plain"].Rows[0], MS_Datei.Export_Picture_Plain);
                Read_sCaption(XMLData.Tables["Export_Picture_Formatted"].Rows[0], MS_Datei.Export_Picture_Formatted);
                Read_sCaption(XMLData.Tables["Export_RTF"].Rows[0], MS_Datei.Export_RTF);
                Read_sCaption(XMLData.Tables["Export_RTF_Plain"].Rows[0], MS_Datei.Export_RTF_Plain);
                Read_sCaption(XMLData.Tables["Export_RTF_Formatted"].Rows[0], MS_Datei.Export_RTF_Formatted);
                Read_sCaption(XMLData.Tables["Export_PDF"].Rows[0], MS_Datei.Export_PDF);
                Read_sCaption(XMLData.Tables["Export_PDF_Plain"].Rows[0], MS_Datei.Export_PDF_Plain);
                Read_sCaption(XMLData.Tables["Export_PDF_Formatted"].Rows[0], MS_Datei.Export_PDF_Formatted);
                Read_sCaption(XMLData.Tables["Export_Word"].Rows[0], MS_Datei.Export_Word);
                Read_sCaption(XMLData.Tables["Export_Word_Plain"].Rows[0], MS_Datei.Export_Word_Plain);
                Read_sCaption(XMLData.Tables["Export_Word_Formatted"].Rows[0], MS_Datei.Export_Word_Formatted);
                Read_sCaption(XMLData.Tables["Convert"].Rows[0], MS_Datei.Convert);
                Read_sCaption(XMLData.Tables["SaveImage"].Rows[0], MS_Datei.SaveImage);
                Read_sCaption(XMLData.Tables["MergePages"].Rows[0], MS_Datei.MergePages);
                Read_sCaption(XMLData.Tables["Close"].Rows[0], MS_Datei.Close);
                // The MS_Text captions follow, again from tables named like their fields.
                Read_sCaption(XMLData.Tables["Text"].Rows[0], MS_Text.Text);
                Read_sCaption(XMLData.Tables["Play"].Rows[0], MS_Text.Play);
                Read_sCaption(XMLData.Tables["Pause"].Rows[0], MS_Text.Pause);
                Read_sCaption(XMLData.Tables["Stop"].Rows[0], MS_Text.Stop);
                Read_sCaption(XMLData.Tables["Repeat"].Rows[0], MS_Text.Repeat);
                Read_sCaption(XMLData.Tables["Lesart"].Rows[0], MS_Text.Lesart);
                Read_sCaption(XMLData.Tables["Copy"].Rows[0], MS_Text.Copy);
                Read_sCaption(XMLData.Tables["Paste"].Rows[0], MS_Text.Paste);
                Read_sCaption(XMLData.Tables["Font_Typ"].Rows[0], MS_Text.Font_Typ);
                Read_sCaption(XMLData.Tables["Font_Bold"].Rows[0], MS_Text.Font_Bold);
                Read_sCaption(XMLData.Tables["Font_Size"].Rows[0], MS_Text.Font_Size);
                Read_sCaption(XMLData.Tables["Font_Size_up"].Rows[0], MS_Text.Font_Size_up);
                Read_sCaption(XMLData.Tables["Font_Size_down"].Rows[0], MS_Text.Font_Size_down);
                Read_sCaption(XMLData.Tables["Font_ForeColor"].Rows[0], MS_Text.Font_ForeColor);
                Read_sCaption(XMLData.Tables["Font_BackColor"].Rows[0], MS_Text.Font_BackColor);
                // The MS_Einstellungen captions. Each call reads a table whose name equals the
                // field name.
                Read_sCaption(XMLData.Tables["Options"].Rows[0], MS_Einstellungen.Options);
                Read_sCaption(XMLData.Tables["Source"].Rows[0], MS_Einstellungen.Source);
                Read_sCaption(XMLData.Tables["ShowScaledImage"].Rows[0], MS_Einstellungen.ShowScaledImage);
                Read_sCaption(XMLData.Tables["ShowScanDlg"].Rows[0], MS_Einstellungen.ShowScanDlg);
                Read_sCaption(XMLData.Tables["DPI"].Rows[0], MS_Einstellungen.DPI);
                Read_sCaption(XMLData.Tables["CorrectSkew"].Rows[0], MS_Einstellungen.CorrectSkew);
                Read_sCaption(XMLData.Tables["FastMode"].Rows[0], MS_Einstellungen.FastMode);
                Read_sCaption(XMLData.Tables["CropImage"].Rows[0], MS_Einstellungen.CropImage);
                Read_sCaption(XMLData.Tables["Barcode"].Rows[0], MS_Einstellungen.Barcode);
                Read_sCaption(XMLData.Tables["MenuFont"].Rows[0], MS_Einstellungen.MenuFont);
                Read_sCaption(XMLData.Tables["MenuFont_Bold"].Rows[0], MS_Einstellungen.MenuFont_Bold);
                Read_sCaption(XMLData.Tables["Expertmode"].Rows[0], MS_Einstellungen.Expertmode);
                Read_sCaption(XMLData.Tables["AutoSave"].Rows[0], MS_Einstellungen.AutoSave);
                Read_sCaption(XMLData.Tables["ShowToolTips"].Rows[0], MS_Einstellungen.ShowToolTips);
                Read_sCaption(XMLData.Tables["QuickExport"].Rows[0], MS_Einstellungen.QuickExport);
                Read_sCaption(XMLData.Tables["Export_Show"].Rows[0], MS_Einstellungen.Export_Show);
                Read_sCaption(XMLData.Tables["ScreenReader"].Rows[0], MS_Einstellungen.ScreenReader);
                Read_sCaption(XMLData.Tables["Auto_Read"].Rows[0], MS_Einstellungen.Auto_Read);
                // The MS_Sprachen captions, with the TTS_ set read before the Menu_ set.
                Read_sCaption(XMLData.Tables["Speech"].Rows[0], MS_Sprachen.Speech);
                Read_sCaption(XMLData.Tables["TTS_Speech"].Rows[0], MS_Sprachen.TTS_Speech);
                Read_sCaption(XMLData.Tables["TTS_Volume"].Rows[0], MS_Sprachen.TTS_Volume);
                Read_sCaption(XMLData.Tables["TTS_Volume_up"].Rows[0], MS_Sprachen.TTS_Volume_up);
                Read_sCaption(XMLData.Tables["TTS_Volume_down"].Rows[0], MS_Sprachen.TTS_Volume_down);
                Read_sCaption(XMLData.Tables["TTS_Speed"].Rows[0], MS_Sprachen.TTS_Speed);
                Read_sCaption(XMLData.Tables["TTS_Speed_up"].Rows[0], MS_Sprachen.TTS_Speed_up);
                Read_sCaption(XMLData.Tables["TTS_Speed_down"].Rows[0], MS_Sprachen.TTS_Speed_down);
                Read_sCaption(XMLData.Tables["Menu_Speech_aktiv"].Rows[0], MS_Sprachen.Menu_Speech_aktiv);
                Read_sCaption(XMLData.Tables["Menu_Speech"].Rows[0], MS_Sprachen.Menu_Speech);
                Read_sCaption(XMLData.Tables["Menu_Volume"].Rows[0], MS_Sprachen.Menu_Volume);
                Read_sCaption(XMLData.Tables["Menu_Volume_up"].Rows[0], MS_Sprachen.Menu_Volume_up);
                Read_sCaption(XMLData.Tables["Menu_Volume_down"].Rows[0], MS_Sprachen.Menu_Volume_down);
                Read_sCaption(XMLData.Tables["Menu_Speed"].Rows[0], MS_Sprachen.Menu_Speed);
                Read_sCaption(XMLData.Tables["Menu_Speed_up"].Rows[0], MS_Sprachen.Menu_Speed_up);
                Read_sCaption(XMLData.Tables["Menu_Speed_down"].Rows[0], MS_Sprachen.Menu_Speed_down);
                // The MS_Kamera captions. All but DisableCamSound use tables named exactly like
                // their fields.
                Read_sCaption(XMLData.Tables["Kamera"].Rows[0], MS_Kamera.Kamera);
                Read_sCaption(XMLData.Tables["Kamera_Start"].Rows[0], MS_Kamera.Kamera_Start);
                Read_sCaption(XMLData.Tables["Kamera_Stop"].Rows[0], MS_Kamera.Kamera_Stop);
                // The table name here is "Disable_CamSound", which differs from the field name
                // DisableCamSound. The language file must use the table name exactly as written
                // here.
                Read_sCaption(XMLData.Tables["Disable_CamSound"].Rows[0], MS_Kamera.DisableCamSound);
                Read_sCaption(XMLData.Tables["Kamera_Rotation"].Rows[0], MS_Kamera.Kamera_Rotation);
                Read_sCaption(XMLData.Tables["Kamera_Echtfarbe"].Rows[0], MS_Kamera.Kamera_Echtfarbe);
                Read_sCaption(XMLData.Tables["Kamera_Hochkontrast"].Rows[0], MS_Kamera.Kamera_Hochkontrast);
                Read_sCaption(XMLData.Tables["Kamera_Graustufen"].Rows[0], MS_Kamera.Kamera_Graustufen);
                Read_sCaption(XMLData.Tables["Kamera_Invers"].Rows[0], MS_Kamera.Kamera_Invers);
                // The MS_Hilfe captions. After this line all six menu groups have been read.
                Read_sCaption(XMLData.Tables["Help_Menu"].Rows[0], MS_Hilfe.Help_Menu);
                Read_sCaption(XMLData.Tables["Help"].Rows[0], MS_Hilfe.Help);
                Read_sCaption(XMLData.Tables["Lizenz"].Rows[0], MS_Hilfe.Lizenz);
                Read_sCaption(XMLData.Tables["Update"].Rows[0], MS_Hilfe.Update);
                Read_sCaption(XMLData.Tables["UpdateNotify"].Rows[0], MS_Hilfe.UpdateNotify);
                Read_sCaption(XMLData.Tables["Info"].Rows[0], MS_Hilfe.Info);

                // The context-menu captions use "CM_Text_" tables, so they do not collide with the
                // MS_Text tables read above.
                Read_sCaption(XMLData.Tables["CM_Text_Play"].Rows[0], CM_Text.Play);
                Read_sCaption(XMLData.Tables["CM_Text_Pause"].Rows[0], CM_Text.Pause);
                Read_sCaption(XMLData.Tables["CM_Text_Stop"].Rows[0], CM_Text.Stop);
                Read_sCaption(XMLData.Tables["CM_Text_Repeat"].Rows[0], CM_Text.Repeat);
                Read_sCaption(XMLData.Tables["CM_Text_Copy"].Rows[0], CM_Text.Copy);
                Read_sCaption(XMLData.Tables["CM_Text_Mark_all"].Rows[0], CM_Text.Mark_all);
                Read_sCaption(XMLData.Tables["CM_Text_Seitenweise"].Rows[0], CM_Text.Seitenweise);
                Read_sCaption(XMLData.Tables["CM_Text_Absatzweise"].Rows[0], CM_Text.Absatzweise);
                Read_sCaption(XMLData.Tables["CM_Text_Satzweise"].Rows[0], CM_Text.Satzweise);
                Read_sCaption(XMLData.Tables["CM_Text_Wortweise"].Rows[0], CM_Text.Wortweise);
                Read_sCaption(XMLData.Tables["CM_Text_Buchstabieren"].Rows[0], CM_Text.Buchstabieren);

                // Import_Export supplies only plain strings. Its two buttons come from their own
                // tables, read right after.
                r = XMLData.Tables["Import_Export"].Rows[0];
                // Each plain string passes its own current value as the fallback. After this block
                // a field therefore holds either the cell text or what it held before, never an
                // empty string from the file.
                Import_Export_Text.FormText_Import = Read_String(r["FormText_Import"], Import_Export_Text.FormText_Import);
                Import_Export_Text.LabelText_Import = Read_String(r["LabelText_Import"], Import_Export_Text.LabelText_Import);

                Import_Export_Text.FormText_Export = Read_String(r["FormText_Export"], Import_Export_Text.FormText_Export);
                Import_Export_Text.LabelText_Export = Read_String(r["LabelText_Export"], Import_Export_Text.LabelText_Export);
                Import_Export_Text.Export_Plain_Text = Read_String(r["Export_Plain_Text"], Import_Export_Text.Export_Plain_Text);
                Import_Export_Text.Export_Formated_Text = Read_String(r["Export_Formated_Text"], Import_Export_Text.Export_Formated_Text);
                Read_sCaption(XMLData.Tables["Import_Export_bt_OK_Text"].Rows[0], Import_Export_Text.bt_OK_Text);
                Read_sCaption(XMLData.Tables["Import_Export_bt_Chancel_Text"].Rows[0], Import_Export_Text.bt_Chancel_Text);
                
                // r keeps pointing at the Convert_Form row through the two caption reads below.
                // The message fields further down therefore still come from this row.
                r = XMLData.Tables["Convert_Form"].Rows[0];
                // FormText comes from the "FormText" column, but LabelImport and LabelExport come
                // from "Label_Import" and "Label_Export".
                Convert_Form_Text.FormText = Read_String(r["FormText"], Convert_Form_Text.FormText);
                Convert_Form_Text.LabelImport = Read_String(r["Label_Import"], Convert_Form_Text.LabelImport);
                Convert_Form_Text.LabelExport = Read_String(r["Label_Export"], Convert_Form_Text.LabelExport);
                Convert_Form_Text.GroupboxText = Read_String(r["GroupboxText"], Convert_Form_Text.GroupboxText);
                Convert_Form_Text.Plain = Read_String(r["Plain"], Convert_Form_Text.Plain);
                Convert_Form_Text.Formatted = Read_String(r["Formatted"], Convert_Form_Text.Formatted);
                // The button captions come from separate tables with prefixed names. The
                // Convert_Form row holds only plain strings.
                Read_sCaption(XMLData.Tables["Convert_Form_bt_OK_Text"].Rows[0], Convert_Form_Text.bt_OK_Text);
                Read_sCaption(XMLData.Tables["Convert_Form_bt_Chancel_Text"].Rows[0], Convert_Form_Text.bt_Chancel_Text);

                // A failure from here on comes after the two button captions and the first six
                // strings of this form have already been replaced.
                Convert_Form_Text.Import_File_Fail = Read_String(r["Import_File_Fail"], Convert_Form_Text.Import_File_Fail);
                Convert_Form_Text.Import_Fail = Read_String(r["Import_Fail"], Convert_Form_Text.Import_Fail);
                Convert_Form_Text.Export_Diretory_Fail = Read_String(r["Export_Diretory_Fail"], Convert_Form_Text.Export_Diretory_Fail);
                Convert_Form_Text.Export_Fail = Read_String(r["Export_Fail"], Convert_Form_Text.Export_Fail);
                Convert_Form_Text.Convert_Fail = Read_String(r["Convert_Fail"], Convert_Form_Text.Convert_Fail);
                Convert_Form_Text.Convert_Succsess = Read_String(r["Convert_Succsess"], Convert_Form_Text.Convert_Succsess);
                
                // Quick-export choices. The column names equal the field names.
                r = XMLData.Tables["QuickExport_Type"].Rows[0];
                QuickExport_Type.None = Read_String(r["None"], QuickExport_Type.None);
                QuickExport_Type.MP3 = Read_String(r["MP3"], QuickExport_Type.MP3);
                QuickExport_Type.WAVE = Read_String(r["WAVE"], QuickExport_Type.WAVE);
                QuickExport_Type.JPEG_Plain = Read_String(r["JPEG_Plain"], QuickExport_Type.JPEG_Plain);
                QuickExport_Type.JPEG_Formated = Read_String(r["JPEG_Formated"], QuickExport_Type.JPEG_Formated);
                QuickExport_Type.RTF_Plain = Read_String(r["RTF_Plain"], QuickExport_Type.RTF_Plain);
                QuickExport_Type.RTF_Formated = Read_String(r["RTF_Formated"], QuickExport_Type.RTF_Formated);
                QuickExport_Type.PDF_Plain = Read_String(r["PDF_Plain"], QuickExport_Type.PDF_Plain);
                QuickExport_Type.PDF_Formated = Read_String(r["PDF_Formated"], QuickExport_Type.PDF_Formated);
                QuickExport_Type.WORD_Plain = Read_String(r["WORD_Plain"], QuickExport_Type.WORD_Plain);
                QuickExport_Type.WORD_Formated = Read_String(r["WORD_Formated"], QuickExport_Type.WORD_Formated);

                r = XMLData.Tables["ShowCamPic_Text"].Rows[0];
                // The window title for the camera picture is read from the "Name" column, not from
                // a "FormText" column as in the other forms.
                ShowCamPic_Text.FormText = Read_String(r["Name"], ShowCamPic_Text.FormText);
                ShowCamPic_Text.Echtfarbe = Read_String(r["Echtfarbe"], ShowCamPic_Text.Echtfarbe);
                ShowCamPic_Text.Hochkontrast = Read_String(r["Hochkontrast"], ShowCamPic_Text.Hochkontrast);
                ShowCamPic_Text.Graustufen = Read_String(r["Graustufen"], ShowCamPic_Text.Graustufen);
                ShowCamPic_Text.Invers = Read_String(r["Invers"], ShowCamPic_Text.Invers);

                // Import filter names. For example, a cell "Image file" in the "Bild" column
                // replaces "Bild-Datei", while an empty cell leaves "Bild-Datei" in place.
                r = XMLData.Tables["Import_File_Filter"].Rows[0];
                Import_File_Filter.Convert = Read_String(r["Convert"], Import_File_Filter.Convert);
                Import_File_Filter.Bild = Read_String(r["Bild"], Import_File_Filter.Bild);
                Import_File_Filter.Text = Read_String(r["Text"], Import_File_Filter.Text);
                Import_File_Filter.RTF = Read_String(r["RTF"], Import_File_Filter.RTF);
                Import_File_Filter.PDF = Read_String(r["PDF"], Import_File_Filter.PDF);
                Import_File_Filter.Doc = Read_String(r["Doc"], Import_File_Filter.Doc);

                // Export filter names. They are written into the same object that
                // Convert_Form_Text.Export_File_Filter already references from init_all, so the
                // form group sees them even before the relinking below.
                r = XMLData.Tables["Export_File_Filter"].Rows[0];
                Export_File_Filter.MP3 = Read_String(r["MP3"], Export_File_Filter.MP3);
                Export_File_Filter.WAVE = Read_String(r["WAVE"], Export_File_Filter.WAVE);
                Export_File_Filter.Bild = Read_String(r["Bild"], Export_File_Filter.Bild);
                Export_File_Filter.RTF = Read_String(r["RTF"], Export_File_Filter.RTF);
                Export_File_Filter.PDF = Read_String(r["PDF"], Export_File_Filter.PDF);
                Export_File_Filter.Doc = Read_String(r["Doc"], Export_File_Filter.Doc);

                // These assignments must stay after both filter tables are read. Moved earlier,
                // Convert_Form_Text would copy the default Import_File_Filter.Convert string,
                // because a string is copied by value at assignment time.
                Convert_Form_Text.Import_File_Filter = Import_File_Filter.Convert;
                // This shares the same s_Export_File_Filter object rather than copying it. Later
                // changes to Export_File_Filter also appear in Convert_Form_Text.
                Convert_Form_Text.Export_File_Filter = Export_File_Filter;

                // Colour names. The columns match the field names, including "User".
                r = XMLData.Tables["Colors"].Rows[0];
                Colors.Black = Read_String(r["Black"], Colors.Black);
                Colors.Blue = Read_String(r["Blue"], Colors.Blue);
                Colors.Green = Read_String(r["Green"], Colors.Green);
                Colors.Red = Read_String(r["Red"], Colors.Red);
                Colors.White = Read_String(r["White"], Colors.White);
                Colors.Yellow = Read_String(r["Yellow"], Colors.Yellow);
                Colors.User = Read_String(r["User"], Colors.User);

                // Rotation names. The column names equal the field names exactly, for example
                // "Rotate180FlipX".
                r = XMLData.Tables["Rotate_Type"].Rows[0];
                Rotate_Type.RotateNoneFlipNone = Read_String(r["RotateNoneFlipNone"], Rotate_Type.RotateNoneFlipNone);
                Rotate_Type.RotateNoneFlipX = Read_String(r["RotateNoneFlipX"], Rotate_Type.RotateNoneFlipX);
                Rotate_Type.Rotate90FlipNone = Read_String(r["Rotate90FlipNone"], Rotate_Type.Rotate90FlipNone);
                Rotate_Type.Rotate90FlipX = Read_String(r["Rotate90FlipX"], Rotate_Type.Rotate90FlipX);
                Rotate_Type.Rotate180FlipNone = Read_String(r["Rotate180FlipNone"], Rotate_Type.Rotate180FlipNone);
                Rotate_Type.Rotate180FlipX = Read_String(r["Rotate180FlipX"], Rotate_Type.Rotate180FlipX);
                Rotate_Type.Rotate270FlipNone = Read_String(r["Rotate270FlipNone"], Rotate_Type.Rotate270FlipNone);
                Rotate_Type.Rotate270FlipX = Read_String(r["Rotate270FlipX"], Rotate_Type.Rotate270FlipX);

                // r is replaced by each new table row. A field read after the next assignment to r
                // must use a column of that new table.
                r = XMLData.Tables["Einstellungs_Form"].Rows[0];
                // Only FormText is read from this table. The next assignment to r moves on to the
                // first tab page.
                Einstellungs_Form.FormText = Read_String(r["FormText"], Einstellungs_Form.FormText);

                // The five tab-page tables follow. Each one replaces r, and each reads its page
                // title from "Name".
                r = XMLData.Tables["tp_General"].Rows[0];
                Einstellungs_Form.tp_General.Name = Read_String(r["Name"], Einstellungs_Form.tp_General.Name);
                Einstellungs_Form.tp_General.Label_QuickExport = Read_String(r["Label_QuickExport"], Einstellungs_Form.tp_General.Label_QuickExport);
                Einstellungs_Form.tp_General.CheckBox_Export_Show = Read_String(r["CheckBox_Export_Show"], Einstellungs_Form.tp_General.CheckBox_Export_Show);
                Einstellungs_Form.tp_General.CheckBox_ScreenReader = Read_String(r["CheckBox_ScreenReader"], Einstellungs_Form.tp_General.CheckBox_ScreenReader);
                Einstellungs_Form.tp_General.CheckBox_AutoSave = Read_String(r["CheckBox_AutoSave"], Einstellungs_Form.tp_General.CheckBox_AutoSave);
                Einstellungs_Form.tp_General.CheckBox_ShowToolTips = Read_String(r["CheckBox_ShowToolTips"], Einstellungs_Form.tp_General.CheckBox_ShowToolTips);
                Einstellungs_Form.tp_General.CheckBox_ExpertMode = Read_String(r["CheckBox_ExpertMode"], Einstellungs_Form.tp_General.CheckBox_ExpertMode);
                Einstellungs_Form.tp_General.Groupbox_MenuFont = Read_String(r["Groupbox_MenuFont"], Einstellungs_Form.tp_General.Groupbox_MenuFont);
                Einstellungs_Form.tp_General.Label_MenuFont_Size = Read_String(r["Label_MenuFont_Size"], Einstellungs_Form.tp_General.Label_MenuFont_Size);
                Einstellungs_Form.tp_General.CheckBox_MenuFont_Bold = Read_String(r["CheckBox_MenuFont_Bold"], Einstellungs_Form.tp_General.CheckBox_MenuFont_Bold);

                r = XMLData.Tables["tp_Source"].Rows[0];
                Einstellungs_Form.tp_Source.Name = Read_String(r["Name"], Einstellungs_Form.tp_Source.Name);
                Einstellungs_Form.tp_Source.Label_Source = Read_String(r["Label_Source"], Einstellungs_Form.tp_Source.Label_Source);
                Einstellungs_Form.tp_Source.Label_DPI = Read_String(r["Label_DPI"], Einstellungs_Form.tp_Source.Label_DPI);
                Einstellungs_Form.tp_Source.CheckBox_ShowScanDLG = Read_String(r["CheckBox_ShowScanDLG"], Einstellungs_Form.tp_Source.CheckBox_ShowScanDLG);
                Einstellungs_Form.tp_Source.CheckBox_CorrectSkew = Read_String(r["CheckBox_CorrectSkew"], Einstellungs_Form.tp_Source.CheckBox_CorrectSkew);
                Einstellungs_Form.tp_Source.CheckBox_FastMode = Read_String(r["CheckBox_FastMode"], Einstellungs_Form.tp_Source.CheckBox_FastMode);
                Einstellungs_Form.tp_Source.CheckBox_CropImage = Read_String(r["CheckBox_CropImage"], Einstellungs_Form.tp_Source.CheckBox_CropImage);
                Einstellungs_Form.tp_Source.CheckBox_ShowScaledImage = Read_String(r["CheckBox_ShowScaledImage"], Einstellungs_Form.tp_Source.CheckBox_ShowScaledImage);
                Einstellungs_Form.tp_Source.CheckBox_Barcode = Read_String(r["CheckBox_Barcode"], Einstellungs_Form.tp_Source.CheckBox_Barcode);

                r = XMLData.Tables["tp_Text"].Rows[0];
                Einstellungs_Form.tp_Text.Name = Read_String(r["Name"], Einstellungs_Form.tp_Text.Name);
                Einstellungs_Form.tp_Text.Label_Font = Read_String(r["Label_Font"], Einstellungs_Form.tp_Text.Label_Font);
                Einstellungs_Form.tp_Text.Label_ForeColor = Read_String(r["Label_ForeColor"], Einstellungs_Form.tp_Text.Label_ForeColor);
                Einstellungs_Form.tp_Text.Label_BackColor = Read_String(r["Label_BackColor"], Einstellungs_Form.tp_Text.Label_BackColor);
                Einstellungs_Form.tp_Text.Label_Font_Size = Read_String(r["Label_Font_Size"], Einstellungs_Form.tp_Text.Label_Font_Size);
                Einstellungs_Form.tp_Text.TextBox_Exampel = Read_String(r["TextBox_Exampel"], Einstellungs_Form.tp_Text.TextBox_Exampel);

                r = XMLData.Tables["tp_Speech"].Rows[0];
                Einstellungs_Form.tp_Speech.Name = Read_String(r["Name"], Einstellungs_Form.tp_Speech.Name);
                Einstellungs_Form.tp_Speech.Groupbox_TextSpeech = Read_String(r["Groupbox_TextSpeech"], Einstellungs_Form.tp_Speech.Groupbox_TextSpeech);
                Einstellungs_Form.tp_Speech.Label_TextSpeech_Voice = Read_String(r["Label_TextSpeech_Voice"], Einstellungs_Form.tp_Speech.Label_TextSpeech_Voice);
                Einstellungs_Form.tp_Speech.Label_TextSpeech_Speed = Read_String(r["Label_TextSpeech_Speed"], Einstellungs_Form.tp_Speech.Label_TextSpeech_Speed);
                Einstellungs_Form.tp_Speech.Label_TextSpeech_Volume = Read_String(r["Label_TextSpeech_Volume"], Einstellungs_Form.tp_Speech.Label_TextSpeech_Volume);
                Einstellungs_Form.tp_Speech.Groupbox_MenuSpeech = Read_String(r["Groupbox_MenuSpeech"], Einstellungs_Form.tp_Speech.Groupbox_MenuSpeech);
                Einstellungs_Form.tp_Speech.Label_MenuSpeech_Voice = Read_String(r["Label_MenuSpeech_Voice"], Einstellungs_Form.tp_Speech.Label_MenuSpeech_Voice);
                Einstellungs_Form.tp_Speech.Label_MenuSpeech_Speed = Read_String(r["Label_MenuSpeech_Speed"], Einstellungs_Form.tp_Speech.Label_MenuSpeech_Speed);
                Einstellungs_Form.tp_Speech.Label_MenuSpeech_Volume = Read_String(r["Label_MenuSpeech_Volume"], Einstellungs_Form.tp_Speech.Label_MenuSpeech_Volume);
                Einstellungs_Form.tp_Speech.CheckBox_MenuSpeech_State = Read_String(r["CheckBox_MenuSpeech_State"], Einstellungs_Form.tp_Speech.CheckBox_MenuSpeech_State);

                r = XMLData.Tables["tp_Camera"].Rows[0];
                Einstellungs_Form.tp_Camera.Name = Read_String(r["Name"], Einstellungs_Form.tp_Camera.Name);
                Einstellungs_Form.tp_Camera.Label_Rotate = Read_String(r["Label_Rotate"], Einstellungs_Form.tp_Camera.Label_Rotate);
                Einstellungs_Form.tp_Camera.CheckBox_TrueColor = Read_String(r["CheckBox_TrueColor"], Einstellungs_Form.tp_Camera.CheckBox_TrueColor);
                Einstellungs_Form.tp_Camera.CheckBox_GreyScale = Read_String(r["CheckBox_GreyScale"], Einstellungs_Form.tp_Camera.CheckBox_GreyScale);
                Einstellungs_Form.tp_Camera.CheckBox_PseudoColor = Read_String(r["CheckBox_PseudoColor"], Einstellungs_Form.tp_Camera.CheckBox_PseudoColor);
                Einstellungs_Form.tp_Camera.CheckBox_Invert = Read_String(r["CheckBox_Invert"], Einstellungs_Form.tp_Camera.CheckBox_Invert);
                Einstellungs_Form.tp_Camera.CheckBox_DisableCamSound = Read_String(r["CheckBox_DisableCamSound"], Einstellungs_Form.tp_Camera.CheckBox_DisableCamSound);

                // The buttons are read after the tab pages, so a missing tab-page table stops the
                // load before them and leaves all three buttons at their defaults.
                Read_sCaption(XMLData.Tables["Einstellungs_Form_bt_OK"].Rows[0], Einstellungs_Form.bt_OK);
                Read_sCaption(XMLData.Tables["Einstellungs_Form_bt_Change"].Rows[0], Einstellungs_Form.bt_Change);
                Read_sCaption(XMLData.Tables["Einstellungs_Form_bt_Cancel"].Rows[0], Einstellungs_Form.bt_Cancel);

                // FormText, label_SN and label_Activate come from this row. The exit codes and
                // buttons follow from their own tables.
                r = XMLData.Tables["FRLizenz_Form"].Rows[0];
                FRLizenz_Form.FormText = Read_String(r["FormText"], FRLizenz_Form.FormText);
                FRLizenz_Form.label_SN = Read_String(r["label_SN"], FRLizenz_Form.label_SN);
                FRLizenz_Form.label_Activate = Read_String(r["label_Activate"], FRLizenz_Form.label_Activate);

                // Each column name is the exit code it describes, written with a leading
                // underscore ("_minus1" for -1). There is no entry for 10.
                r = XMLData.Tables["ExitCodesFR10"].Rows[0];
                FRLizenz_Form.ExitCodesFR10._minus1 = Read_String(r["_minus1"], FRLizenz_Form.ExitCodesFR10._minus1);
                FRLizenz_Form.ExitCodesFR10._0 = Read_String(r["_0"], FRLizenz_Form.ExitCodesFR10._0);
                FRLizenz_Form.ExitCodesFR10._1 = Read_String(r["_1"], FRLizenz_Form.ExitCodesFR10._1);
                FRLizenz_Form.ExitCodesFR10._2 = Read_String(r["_2"], FRLizenz_Form.ExitCodesFR10._2);
                FRLizenz_Form.ExitCodesFR10._3 = Read_String(r["_3"], FRLizenz_Form.ExitCodesFR10._3);
                FRLizenz_Form.ExitCodesFR10._4 = Read_String(r["_4"], FRLizenz_Form.ExitCodesFR10._4);
                FRLizenz_Form.ExitCodesFR10._5 = Read_String(r["_5"], FRLizenz_Form.ExitCodesFR10._5);
                FRLizenz_Form.ExitCodesFR10._6 = Read_String(r["_6"], FRLizenz_Form.ExitCodesFR10._6);
                FRLizenz_Form.ExitCodesFR10._7 = Read_String(r["_7"], FRLizenz_Form.ExitCodesFR10._7);
                FRLizenz_Form.ExitCodesFR10._8 = Read_String(r["_8"], FRLizenz_Form.ExitCodesFR10._8);
                FRLizenz_Form.ExitCodesFR10._9 = Read_String(r["_9"], FRLizenz_Form.ExitCodesFR10._9);
                FRLizenz_Form.ExitCodesFR10._11 = Read_String(r["_11"], FRLizenz_Form.ExitCodesFR10._11);
                FRLizenz_Form.ExitCodesFR10._12 = Read_String(r["_12"], FRLizenz_Form.ExitCodesFR10._12);
                FRLizenz_Form.ExitCodesFR10._13 = Read_String(r["_13"], FRLizenz_Form.ExitCodesFR10._13);

                // The two license buttons are read only after all fourteen exit-code columns.
                Read_sCaption(XMLData.Tables["FRLizenz_Form_bt_OK"].Rows[0], FRLizenz_Form.FRLizenz_Form_bt_OK);
                Read_sCaption(XMLData.Tables["FRLizenz_Form_bt_Cancel"].Rows[0], FRLizenz_Form.FRLizenz_Form_bt_Cancel);


                // FormText comes from this row. The five captions below each take their own table.
                r = XMLData.Tables["PictureChange_Form"].Rows[0];
                PictureChange_Form.FormText = Read_String(r["FormText"], PictureChange_Form.FormText);
                Read_sCaption(XMLData.Tables["PictureChange_bt_Crop"].Rows[0], PictureChange_Form.PictureChange_bt_Crop);
                Read_sCaption(XMLData.Tables["PictureChange_bt_Rotate_left"].Rows[0], PictureChange_Form.PictureChange_bt_Rotate_left);
                Read_sCaption(XMLData.Tables["PictureChange_bt_Rotate_right"].Rows[0], PictureChange_Form.PictureChange_bt_Rotate_right);
                Read_sCaption(XMLData.Tables["PictureChange_bt_Close"].Rows[0], PictureChange_Form.PictureChange_bt_Close);
                Read_sCaption(XMLData.Tables["PictureChange_cB_Sequenz"].Rows[0], PictureChange_Form.PictureChange_cB_Sequenz);

                // Six plain strings come from this row, followed by the single button caption.
                r = XMLData.Tables["Lizenz_Form"].Rows[0];
                Lizenz_Form.FormText = Read_String(r["FormText"], Lizenz_Form.FormText);
                Lizenz_Form.label_Activate = Read_String(r["label_Activate"], Lizenz_Form.label_Activate);
                Lizenz_Form.label_HardwareCode = Read_String(r["label_HardwareCode"], Lizenz_Form.label_HardwareCode);
                Lizenz_Form.label_FreischaltCode = Read_String(r["label_FreischaltCode"], Lizenz_Form.label_FreischaltCode);
                Lizenz_Form.Erg_Gueltig = Read_String(r["Erg_Gueltig"], Lizenz_Form.Erg_Gueltig);
                Lizenz_Form.Erg_Ungueltig = Read_String(r["Erg_Ungueltig"], Lizenz_Form.Erg_Ungueltig);
                // The button caption is read after the six strings above, so a failure in its
                // table leaves those strings already loaded.
                Read_sCaption(XMLData.Tables["Lizenz_Form_bt_AktivateCode"].Rows[0], Lizenz_Form.bt_AktivateCode);

                // The message strings, all from this single row.
                r = XMLData.Tables["Messages"].Rows[0];
                Messages.MessageBox_Info = Read_String(r["MessageBox_Info"], Messages.MessageBox_Info);
                Messages.MessageBox_Error = Read_String(r["MessageBox_Error"], Messages.MessageBox_Error);
                Messages.FRError = Read_String(r["FRError"], Messages.FRError);
                Messages.FRError_NoLicense = Read_String(r["FRError_NoLicense"], Messages.FRError_NoLicense);
                Messages.Closing_Fail = Read_String(r["Closing_Fail"], Messages.Closing_Fail);
                Messages.OCR_NoText = Read_String(r["OCR_NoText"], Messages.OCR_NoText);
                Messages.OCR_Fail = Read_String(r["OCR_Fail"], Messages.OCR_Fail);
                Messages.OCR_Finished = Read_String(r["OCR_Finished"], Messages.OCR_Finished);
                Messages.RTF_ImportFail = Read_String(r["RTF_ImportFail"], Messages.RTF_ImportFail);
                Messages.PDF_ExportFail = Read_String(r["PDF_ExportFail"], Messages.PDF_ExportFail);
                Messages.NoDeviceSelected = Read_String(r["NoDeviceSelected"], Messages.NoDeviceSelected);
                Messages.ScanFailed = Read_String(r["ScanFailed"], Messages.ScanFailed);
                Messages.NoPicture = Read_String(r["NoPicture"], Messages.NoPicture);
                Messages.NoPictureForOCR = Read_String(r["NoPictureForOCR"], Messages.NoPictureForOCR);
                Messages.CurrentDeviceLost = Read_String(r["CurrentDeviceLost"], Messages.CurrentDeviceLost);
                Messages.CCTV_ConnectionLost = Read_String(r["CCTV_ConnectionLost"], Messages.CCTV_ConnectionLost);
                Messages.CCTV_TransferImageFailed = Read_String(r["CCTV_TransferImageFailed"], Messages.CCTV_TransferImageFailed);
                Messages.CancelReadIn = Read_String(r["CancelReadIn"], Messages.CancelReadIn);
                Messages.OCR_NoBarcode = Read_String(r["OCR_NoBarcode"], Messages.OCR_NoBarcode);

                // The main-window button captions are the public readonly fields declared after
                // init_all. They are created by field initializers before the constructor body
                // runs, so they already exist here.
                Read_sCaption(XMLData.Tables["bt_Scan"].Rows[0], bt_Scan);
                Read_sCaption(XMLData.Tables["bt_Play"].Rows[0], bt_Play);
                Read_sCaption(XMLData.Tables["bt_Pause"].Rows[0], bt_Pause);
                Read_sCaption(XMLData.Tables["bt_Stop"].Rows[0], bt_Stop);
                Read_sCaption(XMLData.Tables["bt_DeletePage"].Rows[0], bt_DeletePage);
                Read_sCaption(XMLData.Tables["bt_QuickExport"].Rows[0], bt_QuickExport);
                Read_sCaption(XMLData.Tables["bt_ShowCamPic_Start"].Rows[0], bt_ShowCamPic_Start);
                Read_sCaption(XMLData.Tables["bt_ShowCamPic_Stop"].Rows[0], bt_ShowCamPic_Stop);
                Read_sCaption(XMLData.Tables["bt_Convert"].Rows[0], bt_Convert);
                Read_sCaption(XMLData.Tables["bt_Options"].Rows[0], bt_Options);
                Read_sCaption(XMLData.Tables["bt_Copy"].Rows[0], bt_Copy);
                Read_sCaption(XMLData.Tables["bt_MergePages"].Rows[0], bt_MergePages);


                // Only tapPage_tooltip and FormName are taken from the MainForm table.
                // label_Prof_Home and label_Prof_Prof keep their built-in values whatever the file
                // holds.
                r = XMLData.Tables["MainForm"].Rows[0];
                tapPage_tooltip = Read_String(r["tapPage_tt"], tapPage_tooltip);
                FormName = Read_String(r["FormName"], FormName);

                // Reached only when every table and column read above succeeded. A log that shows
                // the error lines without this line marks a partial load.
                WriteLine("Alle Beschriftungen geladen");

            }
            catch (System.Exception e)
            {
                // The message and the exception text are logged as two separate lines. The caller
                // gets no return value or exception, so it cannot tell whether loading succeeded.
                WriteLine("Fehler beim laden der Beschriftungen.");
                // Only the exception message is logged, not its type or stack trace.
                WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Sets the built-in German texts for every field. The strings are fixed values; empty
        /// tooltips mean no tooltip text.
        /// </summary>
        private void init_all()
        {
            // The ampersand is part of the stored text. A language file replaces the whole string,
            // so any ampersand a translation needs must be in the translated text too.
            MS_Datei.Datei.Text = "&Datei";
            MS_Datei.Datei.ToolTip = "Öffnet das Datei-Menü.";

            MS_Datei.ReadIn.Text = "Einlesen";
            MS_Datei.ReadIn.ToolTip = "Liest ein neues Dokument ein.";

            MS_Datei.Import.Text = "Importieren";
            MS_Datei.Import.ToolTip = "Importiert ein Dokument.";

            MS_Datei.Import_Picture.Text = "Bild";
            MS_Datei.Import_Picture.ToolTip = "Importiert ein Dokument aus einer Bild Datei.";

            MS_Datei.Import_TxT.Text = "TxT";
            MS_Datei.Import_TxT.ToolTip = "Importiert ein Dokument aus einer TxT-Datei.";

            MS_Datei.Import_RTF.Text = "RTF";
            MS_Datei.Import_RTF.ToolTip = "Importiert ein Dokument aus einer RTF Datei.";

            MS_Datei.Import_PDF.Text = "PDF";
            MS_Datei.Import_PDF.ToolTip = "Importiert ein Dokument aus einer PDF Datei.";

            MS_Datei.Import_Word.Text = "Doc";
            MS_Datei.Import_Word.ToolTip = "Importiert ein Dokument aus einer Doc Datei.";

            // The trailing "..." is stored as plain text in Export and Convert. A translation
            // supplies its own.
            MS_Datei.Export.Text = "Exportieren...";
            MS_Datei.Export.ToolTip = "Exportiert das ausgewälte Dokument.";

            MS_Datei.Export_MP3.Text = "MP3";
            MS_Datei.Export_MP3.ToolTip = "Exportiert das ausgewälte Dokument als MP3.";

            MS_Datei.Export_Wav.Text = "Wav";
            MS_Datei.Export_Wav.ToolTip = "Exportiert das ausgewälte Dokument als Wav.";

            MS_Datei.Export_Picture.Text = "Bild";
            MS_Datei.Export_Picture.ToolTip = "Exportiert das ausgewälte Dokument als Bild.";

            MS_Datei.Export_Picture_Plain.Text = "ohne Formatierungen";
            MS_Datei.Export_Picture_Plain.ToolTip = "Exportiert das ausgewälte Dokument als Bild alle Formatierungen werden entfernt.";

            MS_Datei.Export_Picture_Formatted.Text = "mit Formatierungen";
            MS_Datei.Export_Picture_Formatted.ToolTip = "Exportiert das ausgewälte Dokument als Bild alle Formatierungen werden beibehalten.";

            MS_Datei.Export_RTF.Text = "RTF";
            MS_Datei.Export_RTF.ToolTip = "Exportiert das ausgewälte Dokument als RTF.";

            MS_Datei.Export_RTF_Plain.Text = "ohne Formatierungen";
            MS_Datei.Export_RTF_Plain.ToolTip = "Exportiert das ausgewälte Dokument als RTF alle Formatierungen werden entfernt.";

            MS_Datei.Export_RTF_Formatted.Text = "mit Formatierungen";
            MS_Datei.Export_RTF_Formatted.ToolTip = "Exportiert das ausgewälte Dokument als RTF alle Formatierungen werden beibehalten.";

            MS_Datei.Export_PDF.Text = "PDF";
            MS_Datei.Export_PDF.ToolTip = "Exportiert das ausgewälte Dokument als PDF.";

            MS_Datei.Export_PDF_Plain.Text = "ohne Formatierungen";
            MS_Datei.Export_PDF_Plain.ToolTip = "Exportiert das ausgewälte Dokument als PDF alle Formatierungen werden entfernt.";

            MS_Datei.Export_PDF_Formatted.Text = "mit Formatierungen";
            MS_Datei.Export_PDF_Formatted.ToolTip = "Exportiert das ausgewälte Dokument als PDF alle Formatierungen werden beibehalten.";

            MS_Datei.Export_Word.Text = "Doc";
            MS_Datei.Export_Word.ToolTip = "Exportiert das ausgewälte Dokument als Doc.";

            MS_Datei.Export_Word_Plain.Text = "ohne Formatierungen";
            MS_Datei.Export_Word_Plain.ToolTip = "Exportiert das ausgewälte Dokument als Doc alle Formatierungen werden entfernt.";

            MS_Datei.Export_Word_Formatted.Text = "mit Formatierungen";
            MS_Datei.Export_Word_Formatted.ToolTip = "Exportiert das ausgewälte Dokument als Doc alle Formatierungen werden beibehalten.";

            MS_Datei.Convert.Text = "Konvertieren...";
            MS_Datei.Convert.ToolTip = "Konvertieret eine Datei in ein anderes Format.";

            MS_Datei.SaveImage.Text = "Bild speichern";
            MS_Datei.SaveImage.ToolTip = "Ermöglicht das direkte Speichern eines Bildes der ausgewählten Quelle.";

            MS_Datei.MergePages.Text = "Seiten zusammenfügen";
            MS_Datei.MergePages.ToolTip = "Ermöglicht das zusammenfügen aller eingelesenen Seiten.";

            MS_Datei.Close.Text = "Beenden";
            MS_Datei.Close.ToolTip = "RenriTro wird beendet.";

            // MS_Text.Text.Text receives "&Text". Both the caption object and its string property
            // are named Text.
            MS_Text.Text.Text = "&Text";
            MS_Text.Text.ToolTip = "Öffnet das Text-Menü.";

            MS_Text.Play.Text = "Vorlesen";
            MS_Text.Play.ToolTip = "Beginnt mit dem Vorlesen des ausgewälten Dokuments.";

            MS_Text.Pause.Text = "Pause";
            MS_Text.Pause.ToolTip = "Pausiert das Vorlesen.";

            MS_Text.Stop.Text = "Vorlesen beenden";
            MS_Text.Stop.ToolTip = "Beendet das Vorlesen.";

            MS_Text.Repeat.Text = "Wiederholen";
            MS_Text.Repeat.ToolTip = "Wiederholt den zu letzt vorgelesenen Text.";

            MS_Text.Lesart.Text = "Lesart";
            MS_Text.Lesart.ToolTip = "Whälen Sie ein Lesart aus.";

            MS_Text.Copy.Text = "in die Zwischenablage kopieren";
            MS_Text.Copy.ToolTip = "Kopiert die augewählte Seite in die Zwischenablage.";

            MS_Text.Paste.Text = "aus der Zwischenablage einfügen";
            MS_Text.Paste.ToolTip = "Erstellt eine neue Seite und fügt in der Zwischenablage vorhandenen Text ein.";

            MS_Text.Font_Typ.Text = "Schriftart";
            MS_Text.Font_Typ.ToolTip = "Ändert die Schriftart der Textdarstellung.";

            MS_Text.Font_Bold.Text = "Fett";
            MS_Text.Font_Bold.ToolTip = "Den Text Fett formatieren.";

            MS_Text.Font_Size.Text = "Schriftgröße";
            MS_Text.Font_Size.ToolTip = "Ändert die Schriftgröße der Textdarstellung.";

            MS_Text.Font_Size_up.Text = "Größer";
            MS_Text.Font_Size_up.ToolTip = "Schriftgröße größer.";

            MS_Text.Font_Size_down.Text = "Kleiner";
            MS_Text.Font_Size_down.ToolTip = "Schriftgröße kleiner.";

            MS_Text.Font_ForeColor.Text = "Schriftfarbe";
            MS_Text.Font_ForeColor.ToolTip = "Ändert die Schriftfarbe der Textdarstellung.";

            MS_Text.Font_BackColor.Text = "Hintergrundfarbe";
            MS_Text.Font_BackColor.ToolTip = "Ändert die Hintergrundfarbe der Textdarstellung.";

            MS_Einstellungen.Options.Text = "&Einstellungen";
            MS_Einstellungen.Options.ToolTip = "Öffnet das Einstellungs-Menü.";

            MS_Einstellungen.Source.Text = "Quelle";
            MS_Einstellungen.Source.ToolTip = "Wählen Sie eine Dokumenten Quelle aus.";

            MS_Einstellungen.ShowScaledImage.Text = "Skaliertes LiveBild";
            MS_Einstellungen.ShowScaledImage.ToolTip = "Zeigt das Skalierte Lievbild der ausgewähtlen Kamera in der vollen Auflösung an.";

            MS_Einstellungen.ShowScanDlg.Text = "Scanner Dialog anzeigen";
            MS_Einstellungen.ShowScanDlg.ToolTip = "Zeigt vor dem einscannen den Scanner Dialog an.";

            MS_Einstellungen.DPI.Text = "DPI";
            MS_Einstellungen.DPI.ToolTip = "Ändert die Auflösung mit der ein Dokument eingescannt wird.";

            MS_Einstellungen.CorrectSkew.Text = "Schräglagenkorektur";
            MS_Einstellungen.CorrectSkew.ToolTip = "Aktiviert/Deaktiviert die Schräglagenkorektur.";

            MS_Einstellungen.FastMode.Text = "Textschnellerkennung";
            MS_Einstellungen.FastMode.ToolTip = "Aktiviert/Deaktiviert die Textschnellerkennung.";

            MS_Einstellungen.CropImage.Text = "Bildbearbeitung";
            MS_Einstellungen.CropImage.ToolTip = "Ermöglicht eine Bildbearbeitung vor dem Speichern oder der Erkennung.";

            MS_Einstellungen.Barcode.Text = "Barcode";
            MS_Einstellungen.Barcode.ToolTip = "Ermöglicht die Erkennung von Barcodes.";

            MS_Einstellungen.MenuFont.Text = "MenüSchrift";
            // MenuFont starts with an empty tooltip, like several button tooltips further down.
            MS_Einstellungen.MenuFont.ToolTip = "";

            MS_Einstellungen.MenuFont_Bold.Text = "Fett";
            MS_Einstellungen.MenuFont_Bold.ToolTip = "Ändern den Schriftstyle des Menüs in Fett.";

            MS_Einstellungen.Expertmode.Text = "Expertenmodus";
            MS_Einstellungen.Expertmode.ToolTip = "Aktiviert/Deaktiviert den Expertenmodus.";

            MS_Einstellungen.AutoSave.Text = "automatisches Speichern";
            MS_Einstellungen.AutoSave.ToolTip = "Aktiviert/Deaktiviert das automatische Speichern der Einstellungen.";

            MS_Einstellungen.ShowToolTips.Text = "Tooltips anzeigen";
            MS_Einstellungen.ShowToolTips.ToolTip = "Aktiviert/Deaktiviert das anzeigen der Tooltips.";

            MS_Einstellungen.QuickExport.Text = "SchnellExport";
            MS_Einstellungen.QuickExport.ToolTip = "Legt das Format für den SchnellExport fest.";

            MS_Einstellungen.Export_Show.Text = "Exportdatei anzeigen";
            MS_Einstellungen.Export_Show.ToolTip = "Aktiviert/Deaktiviert das automatische anzeigen eines exportierten Dokuments.";

            MS_Einstellungen.ScreenReader.Text = "ScreenReaderunterstützung";
            MS_Einstellungen.ScreenReader.ToolTip = "Aktiviert/Deaktiviert die Tastensteuerung für das Vorlesen im Textfeld.";

            MS_Einstellungen.Auto_Read.Text = "automatisches Vorlesen";
            MS_Einstellungen.Auto_Read.ToolTip = "Aktiviert/Deaktiviert das automatische Vorlesen.";

            MS_Sprachen.Speech.Text = "&Sprachen";
            MS_Sprachen.Speech.ToolTip = "Öffnet das Sprachen-Menü";

            MS_Sprachen.TTS_Speech.Text = "Textsprache";
            MS_Sprachen.TTS_Speech.ToolTip = "Wählen Sie eine Textsprache aus.";

            MS_Sprachen.TTS_Volume.Text = "Lautstärke";
            MS_Sprachen.TTS_Volume.ToolTip = "Ändert die Vorleselautsträke.";

            MS_Sprachen.TTS_Volume_up.Text = "Lauter";
            MS_Sprachen.TTS_Volume_up.ToolTip = "Vorleselautstärke lauter.";

            MS_Sprachen.TTS_Volume_down.Text = "Leiser";
            MS_Sprachen.TTS_Volume_down.ToolTip = "Vorleselautstärke leiser.";

            MS_Sprachen.TTS_Speed.Text = "Geschwindigkeit";
            MS_Sprachen.TTS_Speed.ToolTip = "Ändert die Vorlesegeschindigkeit.";

            MS_Sprachen.TTS_Speed_up.Text = "Schneller";
            MS_Sprachen.TTS_Speed_up.ToolTip = "Vorlesegeschwindigkeit schneller.";

            MS_Sprachen.TTS_Speed_down.Text = "Langsamer";
            MS_Sprachen.TTS_Speed_down.ToolTip = "Vorlesegeschindigkeit langsamer.";

            MS_Sprachen.Menu_Speech_aktiv.Text = "Menüsprache aktivieren";
            MS_Sprachen.Menu_Speech_aktiv.ToolTip = "Aktiviert/Deaktiviert die Menüspache.";

            MS_Sprachen.Menu_Speech.Text = "Menüsprache";
            MS_Sprachen.Menu_Speech.ToolTip = "Wählen Sie eine Menüsprache aus.";

            MS_Sprachen.Menu_Volume.Text = "Lautstärke";
            MS_Sprachen.Menu_Volume.ToolTip = "Ändert die Lautsträke der Menüsprache.";

            MS_Sprachen.Menu_Volume_up.Text = "Lauter";
            MS_Sprachen.Menu_Volume_up.ToolTip = "Menüsprachelautstärke lauter.";

            MS_Sprachen.Menu_Volume_down.Text = "Leiser";
            MS_Sprachen.Menu_Volume_down.ToolTip = "Menüsprachelautstärke leiser.";

            MS_Sprachen.Menu_Speed.Text = "Geschwindigkeit";
            MS_Sprachen.Menu_Speed.ToolTip = "Ändert die Geschindigkeit der Menüsprache.";

            MS_Sprachen.Menu_Speed_up.Text = "Schneller";
            MS_Sprachen.Menu_Speed_up.ToolTip = "Menüsprachegeschwindigkeit schneller.";

            MS_Sprachen.Menu_Speed_down.Text = "Langsamer";
            MS_Sprachen.Menu_Speed_down.ToolTip = "Menüsprachegeschindigkeit langsamer.";

            MS_Kamera.Kamera.Text = "&Kamera";
            MS_Kamera.Kamera.ToolTip = "Öffnet das Kamera-Menü.";

            MS_Kamera.Kamera_Start.Text = "Start";
            MS_Kamera.Kamera_Start.ToolTip = "Startet die Wiedergabe des Kamerabildes.";

            MS_Kamera.Kamera_Stop.Text = "Stop";
            MS_Kamera.Kamera_Stop.ToolTip = "Beendet die Wiedergabe des Kamerabildes.";

            MS_Kamera.DisableCamSound.Text = "Kameraton ausschalten";
            MS_Kamera.DisableCamSound.ToolTip = "Deaktiviert die wiedergabe des Kameratons.";

            MS_Kamera.Kamera_Rotation.Text = "Rotation";
            MS_Kamera.Kamera_Rotation.ToolTip = "Wählen Sie aus ob und wie das Bild Rotiert werden soll.";

            MS_Kamera.Kamera_Echtfarbe.Text = "Echtfarbe";
            MS_Kamera.Kamera_Echtfarbe.ToolTip = "Schaltet die Echtfarbdarstellung ein.";

            MS_Kamera.Kamera_Hochkontrast.Text = "Hochkontrast";
            MS_Kamera.Kamera_Hochkontrast.ToolTip = "Schaltet die Hochkontrastdarstellung ein.";

            MS_Kamera.Kamera_Graustufen.Text = "Graustufen";
            MS_Kamera.Kamera_Graustufen.ToolTip = "Schaltet die Graustufendarstellung ein.";

            MS_Kamera.Kamera_Invers.Text = "Invertiert";
            MS_Kamera.Kamera_Invers.ToolTip = "Schaltet die Invertiertedarstellung ein.";

            MS_Hilfe.Help_Menu.Text = "&Hilfe";
            MS_Hilfe.Help_Menu.ToolTip = "Öffnet das Hilfe-Menü.";

            MS_Hilfe.Help.Text = "Hilfe";
            MS_Hilfe.Help.ToolTip = "Öffnet die Hilfe.";

            MS_Hilfe.Lizenz.Text = "Lizenz";
            MS_Hilfe.Lizenz.ToolTip = "Öffnet das Lizenz Fenster.";

            MS_Hilfe.Update.Text = "nach updates suchen";
            MS_Hilfe.Update.ToolTip = "Prüft ob Updates heruntergeladen können und installiert diese.";

            MS_Hilfe.UpdateNotify.Text = "Updatebenachrichtigung";
            MS_Hilfe.UpdateNotify.ToolTip = "Aktiviert/Deaktiviert die automatische Updatebenachrichtigung.";

            MS_Hilfe.Info.Text = "Info";
            MS_Hilfe.Info.ToolTip = "Öffnet das Infofenster";

            // CM_Text.Play defaults to "Play", while MS_Text.Play defaults to "Vorlesen". They are
            // separate objects, so one never changes the other.
            CM_Text.Play.Text = "Play";
            CM_Text.Play.ToolTip = "Startet das Vorlesen.";

            CM_Text.Pause.Text = "Pause";
            CM_Text.Pause.ToolTip = "Pausiert das Vorlesen.";

            CM_Text.Stop.Text = "Stop";
            CM_Text.Stop.ToolTip = "Stopt das Vorlesen.";

            CM_Text.Repeat.Text = "Wiederholen";
            CM_Text.Repeat.ToolTip = "Wiederholt den zu letzt vorgelesenen Text.";

            CM_Text.Copy.Text = "Kopieren";
            CM_Text.Copy.ToolTip = "Kopiert den markierten das Text in die Zwischenablage.";

            CM_Text.Mark_all.Text = "Alles Markieren";
            CM_Text.Mark_all.ToolTip = "Markiert den ganzen Text.";

            CM_Text.Seitenweise.Text = "Seitenweise";
            CM_Text.Seitenweise.ToolTip = "Liest den ganzen Text vor.";

            CM_Text.Absatzweise.Text = "Absatzweise";
            CM_Text.Absatzweise.ToolTip = "Liest den Text abschnitsweise vor.";

            CM_Text.Satzweise.Text = "Satzweise";
            CM_Text.Satzweise.ToolTip = "Liest den Text satzweise vor.";

            CM_Text.Wortweise.Text = "Wortweise";
            CM_Text.Wortweise.ToolTip = "Liest den Text wortweise vor.";

            CM_Text.Buchstabieren.Text = "Buchstabieren";
            CM_Text.Buchstabieren.ToolTip = "Buchstabiert einzelne Wörter.";

            // The export strings are set before the import strings here, the reverse of
            // LoadFormXML. The order has no effect, because each assignment targets its own field.
            Import_Export_Text.FormText_Export = "RenriTro Export";
            Import_Export_Text.LabelText_Export = "Bitte wählen ein Format in das das ausgewälte Dokument exportiert werden soll.";

            Import_Export_Text.FormText_Import = "RenriTro Import";
            Import_Export_Text.LabelText_Import = "Bitte wählen ein Format aus dem ein Dokument importiert werden soll.";

            Import_Export_Text.Export_Plain_Text = "Ohne Formatierungen";
            Import_Export_Text.Export_Formated_Text = "Mit Formatierungen";

            Import_Export_Text.bt_OK_Text.Text = "OK";
            // Empty tooltips set here cannot be reproduced by a language file. They stay empty
            // only as long as the file also leaves them empty.
            Import_Export_Text.bt_OK_Text.ToolTip = "";

            Import_Export_Text.bt_Chancel_Text.Text = "Abbrechen";
            Import_Export_Text.bt_Chancel_Text.ToolTip = "";

            // The None entry defaults to the English word "None". The other entries are format
            // names.
            QuickExport_Type.None = "None";
            QuickExport_Type.MP3 = "MP3";
            QuickExport_Type.WAVE = "Wave";
            QuickExport_Type.JPEG_Plain = "Bild ohne Formatierungen";
            QuickExport_Type.JPEG_Formated = "Bild mit Formatierungen";
            QuickExport_Type.RTF_Plain = "RTF ohne Formatierungen";
            QuickExport_Type.RTF_Formated = "RTF mit Formatierungen";
            QuickExport_Type.PDF_Plain = "PDF ohne Formatierungen";
            QuickExport_Type.PDF_Formated = "PDF mit Formatierungen";
            QuickExport_Type.WORD_Plain = "WORD ohne Formatierungen";
            QuickExport_Type.WORD_Formated = "WORD mit Formatierungen";

            // ShowCamPic_Text.FormText is set here. A language file replaces it from the "Name"
            // column of the "ShowCamPic_Text" table.
            ShowCamPic_Text.FormText = "Live-Blid @RenriTro";
            ShowCamPic_Text.Echtfarbe = "Echtfarbe";
            ShowCamPic_Text.Hochkontrast = "Hochkontrast";
            ShowCamPic_Text.Graustufen = "Graustufen";
            // The leading space is part of the value. A replacement from the language file
            // replaces the whole string, including that space.
            ShowCamPic_Text.Invers = " invertiert";

            Convert_Form_Text.FormText = "Konvertieren";
            Convert_Form_Text.LabelImport = "Bitte Wählen Sie die Datei aus die konvertiert werden soll.";
            // The "\n" escape puts a line break inside the label text. A translation in the
            // language file replaces the whole string, so it needs its own line break where one is
            // wanted.
            Convert_Form_Text.LabelExport = "Bitte geben Sie dien Dateinamen an in dem das konvertierte Dokument gespeichert werden soll!\nDie Erweiterung bestimmt den Typ der Exportiert wird!";
            Convert_Form_Text.GroupboxText = "Formatierungen";
            Convert_Form_Text.Plain = "entfernen";
            Convert_Form_Text.Formatted = "übernehmen";
            Convert_Form_Text.bt_OK_Text.Text = "OK";
            Convert_Form_Text.bt_OK_Text.ToolTip = "";
            Convert_Form_Text.bt_Chancel_Text.Text = "Abbrechen";
            Convert_Form_Text.bt_Chancel_Text.ToolTip = "";

            // The plain failure and success messages have no placeholder, unlike Import_Fail and
            // Export_Fail.
            Convert_Form_Text.Import_File_Fail = "Die angegebene Datei kann nicht gefunden werden!";
            Convert_Form_Text.Export_Diretory_Fail = "Das angegebene Verzeichniss existiert nicht!";
            // {0} stands for the file extension in this message, and for the export type in the
            // next one. Translations must keep the marker.
            Convert_Form_Text.Import_Fail = "Eine Datei mit der Erweiterung {0} kann nicht importiert werden.";
            Convert_Form_Text.Export_Fail = "Das Dokument kann nicht als {0} exportiert werden.";
            Convert_Form_Text.Convert_Fail = "Fehler beim Konvertieren!";
            Convert_Form_Text.Convert_Succsess = "Das Konvertieren war erfolgreich!";

            Import_File_Filter.Convert = "Import-Datei";
            Import_File_Filter.Bild = "Bild-Datei";
            Import_File_Filter.Text = "Text-Datei";
            Import_File_Filter.RTF = "RTF-Dokument";
            Import_File_Filter.PDF = "PDF-Dokument";
            Import_File_Filter.Doc = "Word-Dokument";

            Export_File_Filter.MP3 = "MP3-Datei";
            Export_File_Filter.WAVE = "Wave-Datei";
            Export_File_Filter.Bild = "Bild-Datei";
            Export_File_Filter.RTF = "RTF-Dokument";
            Export_File_Filter.PDF = "PDF-Dokument";
            Export_File_Filter.Doc = "Word-Dokument";

            // Same order rule as in LoadFormXML: the filter groups must be filled first.
            // Export_File_Filter is shared by reference, not copied.
            Convert_Form_Text.Import_File_Filter = Import_File_Filter.Convert;
            Convert_Form_Text.Export_File_Filter = Export_File_Filter;

            // The colour defaults follow the field order of s_Colors, ending with User.
            Colors.Black = "Schwarz";
            Colors.Blue = "Blau";
            Colors.Green = "Grün";
            Colors.Red = "Rot";
            Colors.White = "Weiß";
            Colors.Yellow = "Gelb";
            Colors.User = "Benutzerdefiniert";

            // Eight strings, one per field of s_Rotate_Type. The degree sign is part of each value
            // that names a rotation.
            Rotate_Type.RotateNoneFlipNone = "Keine Drehung";
            Rotate_Type.RotateNoneFlipX = "Keine Drehung Spiegeln";
            Rotate_Type.Rotate90FlipNone = "Drehung um 90°";
            Rotate_Type.Rotate90FlipX = "Drehung um 90° Spiegeln";
            Rotate_Type.Rotate180FlipNone = "Drehung um 180°";
            Rotate_Type.Rotate180FlipX = "Drehung um 180° Speigeln";
            Rotate_Type.Rotate270FlipNone = "Drehung um 270°";
            Rotate_Type.Rotate270FlipX = "Drehung um 270° Spiegeln";

            // The form title is set first, then each tab page's Name and labels, then the three
            // buttons.
            Einstellungs_Form.FormText = "Einstellungen";
            Einstellungs_Form.tp_General.Name = "Allgemein";
            // The labels ending in ": " keep their trailing space as part of the text.
            Einstellungs_Form.tp_General.Label_QuickExport = "Quickexport: ";
            Einstellungs_Form.tp_General.CheckBox_Export_Show = "Exportdatei anzeigen";
            Einstellungs_Form.tp_General.CheckBox_ScreenReader = "ScreenReaderunterstützung";
            Einstellungs_Form.tp_General.CheckBox_AutoSave = "automatisch Speichern";
            Einstellungs_Form.tp_General.CheckBox_ShowToolTips = "Tooltips anzeigen";
            Einstellungs_Form.tp_General.CheckBox_ExpertMode = "Experten Modus";
            Einstellungs_Form.tp_General.Groupbox_MenuFont= "Menü Schrift";
            Einstellungs_Form.tp_General.Label_MenuFont_Size = "Größe: ";
            Einstellungs_Form.tp_General.CheckBox_MenuFont_Bold = "Fett";

            Einstellungs_Form.tp_Source.Name = "Quellen";
            Einstellungs_Form.tp_Source.Label_Source = "Quelle: ";
            Einstellungs_Form.tp_Source.Label_DPI = "DPI: ";
            Einstellungs_Form.tp_Source.CheckBox_ShowScanDLG = "Scanner-Dialog anzeigen";
            Einstellungs_Form.tp_Source.CheckBox_CorrectSkew = "Schräglagenerkennung";
            Einstellungs_Form.tp_Source.CheckBox_FastMode = "Textschnellerkennung";
            Einstellungs_Form.tp_Source.CheckBox_CropImage = "Bildbearbeitung";
            Einstellungs_Form.tp_Source.CheckBox_ShowScaledImage = "Skaliertes LiveBild";
            Einstellungs_Form.tp_Source.CheckBox_Barcode = "Barcode";

            Einstellungs_Form.tp_Text.Name = "Text";
            Einstellungs_Form.tp_Text.Label_Font = "Schriftart: ";
            Einstellungs_Form.tp_Text.Label_ForeColor = "Vordergrundfarbe: ";
            Einstellungs_Form.tp_Text.Label_BackColor = "Hintergrundfarbe: ";
            Einstellungs_Form.tp_Text.Label_Font_Size = "Schriftgröße: ";
            Einstellungs_Form.tp_Text.TextBox_Exampel = "So wird der Text dargestellt!";

            Einstellungs_Form.tp_Speech.Name = "Sprachen";
            Einstellungs_Form.tp_Speech.Groupbox_TextSpeech = "Textsprache";
            // The same three label strings are set again for the menu speech group below. They are
            // separate fields and can diverge after a load.
            Einstellungs_Form.tp_Speech.Label_TextSpeech_Voice = "Stimme: ";
            Einstellungs_Form.tp_Speech.Label_TextSpeech_Speed = "Geschwindigkeit: ";
            Einstellungs_Form.tp_Speech.Label_TextSpeech_Volume = "Lautstärke: ";
            Einstellungs_Form.tp_Speech.Groupbox_MenuSpeech = "Menüsprache";
            Einstellungs_Form.tp_Speech.Label_MenuSpeech_Voice = "Stimme: ";
            Einstellungs_Form.tp_Speech.Label_MenuSpeech_Speed = "Geschwindigkeit: ";
            Einstellungs_Form.tp_Speech.Label_MenuSpeech_Volume = "Lautstärke: ";
            Einstellungs_Form.tp_Speech.CheckBox_MenuSpeech_State = "aktivieren";

            Einstellungs_Form.tp_Camera.Name = "Kamera";
            Einstellungs_Form.tp_Camera.Label_Rotate = "Rotation: ";
            Einstellungs_Form.tp_Camera.CheckBox_TrueColor = "Echtfarbe";
            Einstellungs_Form.tp_Camera.CheckBox_GreyScale = "Graustufen";
            Einstellungs_Form.tp_Camera.CheckBox_PseudoColor = "Hochkontrast";
            Einstellungs_Form.tp_Camera.CheckBox_Invert = "Invertiert";
            Einstellungs_Form.tp_Camera.CheckBox_DisableCamSound = "Kameraton ausschalten";

            // Each button of this form gets both a Text and a non-empty ToolTip.
            Einstellungs_Form.bt_OK.Text = "OK";
            Einstellungs_Form.bt_OK.ToolTip = "Übernimmt alle Einstellungen und Schließt das Fenster.";

            Einstellungs_Form.bt_Change.Text = "Übernehmen";
            Einstellungs_Form.bt_Change.ToolTip = "Übernimmt die Einstellungen.";

            Einstellungs_Form.bt_Cancel.Text = "Abbrechen";
            Einstellungs_Form.bt_Cancel.ToolTip = "Schließt das Fenster ohne die Änderungen an den Einstellungen zu übernehmen.";

            FRLizenz_Form.FormText = "Aktivierung";
            // The Text and ToolTip of both FRLizenz buttons are the same words.
            FRLizenz_Form.FRLizenz_Form_bt_OK.Text = "Aktivieren";
            FRLizenz_Form.FRLizenz_Form_bt_OK.ToolTip = "Aktivieren";
            FRLizenz_Form.FRLizenz_Form_bt_Cancel.Text = "Abbrechen";
            FRLizenz_Form.FRLizenz_Form_bt_Cancel.ToolTip = "Abbrechen";
            FRLizenz_Form.label_SN = "Bitte geben Sie ihre Seriennummer hier ein!";
            // {0} is a placeholder, so the string is meant to go through string.Format with a line
            // separator or similar text. Translations must keep the {0} markers, or the inserted
            // text will be missing.
            FRLizenz_Form.label_Activate = "Bitte Aktivieren Sie das Programm jetzt.{0}!!! Zur Aktivierung ist eine Internetverbindung erforderlich!!!{0} Dieses Fenster wird sich nach erfolgreicher Aktivierung schließen.";

            // These texts are fixed English strings keyed by exit code. Only a language file can
            // replace them.
            FRLizenz_Form.ExitCodesFR10._minus1 = "No command line parameters were specified.";
            FRLizenz_Form.ExitCodesFR10._0 = "No errors.";
            FRLizenz_Form.ExitCodesFR10._1 = "Invalid serial number.";
            FRLizenz_Form.ExitCodesFR10._2 = "The serial number has been already activated.";
            FRLizenz_Form.ExitCodesFR10._3 = "Unable to activate the serial number via the Internet. Try to activate it by e-mail.";
            FRLizenz_Form.ExitCodesFR10._4 = "The license with hardware protection cannot be activated by e-mail.";
            FRLizenz_Form.ExitCodesFR10._5 = "The specified file has not been found or is unavailable.";
            FRLizenz_Form.ExitCodesFR10._6 = "Incorrect license file.";
            FRLizenz_Form.ExitCodesFR10._7 = "Unable to load the application.";
            FRLizenz_Form.ExitCodesFR10._8 = "Unable to save to file the text of the activation request.";
            FRLizenz_Form.ExitCodesFR10._9 = "Unknown command line parameter.";
            FRLizenz_Form.ExitCodesFR10._11 = "Unable to find the USB key to activate the license with hardware protection.";
            FRLizenz_Form.ExitCodesFR10._12 = "Several USB keys have been found. Please, leave only one USB key plugged to the computer.";
            FRLizenz_Form.ExitCodesFR10._13 = "Unable to connect to Licensing Service.";

            // The form title is empty by default. Because of the non-empty rule in Read_String, a
            // language file can set a title but can never make it empty again.
            PictureChange_Form.FormText = "";
            PictureChange_Form.PictureChange_bt_Crop.Text = "Ausscheiden";
            PictureChange_Form.PictureChange_bt_Crop.ToolTip = "Aktivieren";
            PictureChange_Form.PictureChange_bt_Rotate_left.Text = "Links drehen";
            PictureChange_Form.PictureChange_bt_Rotate_left.ToolTip = "Rotiert das Bild gegen den Uhrzeigersinn.";
            PictureChange_Form.PictureChange_bt_Rotate_right.Text = "Rechts drehen";
            PictureChange_Form.PictureChange_bt_Rotate_right.ToolTip = "Rotiert das Bild im Uhrzeigersinn.";
            PictureChange_Form.PictureChange_bt_Close.Text = "Schleißen";
            PictureChange_Form.PictureChange_bt_Close.ToolTip = "Schließt das Fenster.";
            PictureChange_Form.PictureChange_cB_Sequenz.Text = "Für alle übernehemen";
            PictureChange_Form.PictureChange_cB_Sequenz.ToolTip = "Alle Änderungen werden für alle Bilder der Sequenz übernommen.";


            // Defaults for the license form. The button caption object was created by its field
            // initializer.
            Lizenz_Form.FormText = "Lizenz";
            Lizenz_Form.label_Activate = "Bitte geben Sie ihren Freischaltcode ein!";
            Lizenz_Form.label_HardwareCode = "Hardwarecode";
            Lizenz_Form.label_FreischaltCode = "FreischaltCode";
            Lizenz_Form.bt_AktivateCode.Text = "Aktivieren";
            Lizenz_Form.bt_AktivateCode.ToolTip = "Aktiviert ihren Freischaltcode.";
            Lizenz_Form.Erg_Gueltig = "Der eingebene Freischaltcode ist gültig.";
            Lizenz_Form.Erg_Ungueltig = "Der eingebene Freischaltcode ist nicht gültig.";

            // The two message-box titles are English defaults, while most other messages are
            // German.
            Messages.MessageBox_Info = "Information";
            Messages.MessageBox_Error = "Error";
            Messages.FRError = "FineReader Fehler";
            // {0} is a format placeholder inside the sentence. It must survive translation.
            Messages.FRError_NoLicense = "Das Programm muss vor der Benutzung aktiviert werden!{0}Wollen die Lizenzierung jetzt durch führen?";
            // Closing_Fail also contains a {0} placeholder between its two sentences. Translations
            // should keep it in place.
            Messages.Closing_Fail = "Das Programm kanne erst beendet werden wenn der Scanvorgang abgeschlossen ist!{0}Es wird sich dann automatisch beenden!";
            Messages.OCR_Fail = "Seite konnte nicht erkannt werden!";
            Messages.OCR_NoText = "Seite enthält keinen Text!";
            Messages.OCR_Finished = "Erkennung abgeschlossen.";
            Messages.RTF_ImportFail = "Das ausgewählte RTF Dokument enthält keinen Text.";
            Messages.PDF_ExportFail = "Das Dokument konnte nicht exportiert werden.";
            Messages.NoDeviceSelected = "Es wurde keine Quellgerät ausgewählt!";
            Messages.ScanFailed = "Der Scanvorgang konnte nicht abgeschlossen werden!";
            Messages.NoPicture = "Es konnte kein Kamerabild aufgenommen werden! (Bild enthält nur schwarze Pixel)";
            // The 10000 in this message is plain text. Nothing in this class ties it to a
            // threshold used elsewhere.
            Messages.NoPictureForOCR = "Das aufgenommene Bild enthält weniger als 10000 nicht schwarze Pixel und wird nicht zur Texterkennung weiter geleitet!";
            Messages.CurrentDeviceLost = "Die Verbindung zum Videogerät wurde beendet!";
            Messages.CCTV_ConnectionLost = "Die Verbindung zum CCTV-Commander ging verloren!";
            Messages.CCTV_TransferImageFailed = "Es konnte kein Bild vom CCTV-Commander abgenommen werden!";
            Messages.CancelReadIn = "Wollen Sie den Einlesevorgang abbrechen?";
            Messages.OCR_NoBarcode = "Seite enthält keinen Barcode!";

            // The main-window button captions. Their objects come from field initializers, not
            // from the constructor's list of groups.
            bt_Scan.Text = "Scan";
            bt_Scan.ToolTip = "Beginnt die Dokumentenerkkeunung.";

            bt_Play.Text = "Play";
            bt_Play.ToolTip = "Startet das Vorlesen.";

            bt_Pause.Text = "Pause";
            bt_Pause.ToolTip = "Pausiert das Vorlesen.";

            bt_Stop.Text = "Stop";
            bt_Stop.ToolTip = "Stoppt das Vorlesen.";

            // The button shows only "X". Its meaning is carried by the tooltip.
            bt_DeletePage.Text = "X";
            bt_DeletePage.ToolTip = "Löscht das aktuelle Dokument.";

            bt_QuickExport.Text = "SchnellExport";
            bt_QuickExport.ToolTip = "Legt das Format für den SchnellExport fest.";

            // The start and stop buttons share the Text "Kamerabild" and differ only by their
            // tooltips.
            bt_ShowCamPic_Start.Text = "Kamerabild";
            bt_ShowCamPic_Start.ToolTip = "Zeigt das Live-Bild der Ausgewälten Kamera an.";

            bt_ShowCamPic_Stop.Text = "Kamerabild";
            bt_ShowCamPic_Stop.ToolTip = "Schließt das Live-Bild der Ausgewälten Kamera an.";

            bt_Convert.Text = "Konvertieren";
            bt_Convert.ToolTip = "Konvertieret eine Datei in ein anderes Format.";

            bt_Options.Text = "Einstellungen";
            bt_Options.ToolTip = "Öffnet das einstellungs-Fenster.";

            bt_Copy.Text = "Kopieren";
            bt_Copy.ToolTip = "Kopiert den gesamten Text des ausgewählten Dokuments in die Zwischenablage.";

            bt_MergePages.Text = "Seiten zusammenfügen";
            bt_MergePages.ToolTip = "Ermöglicht das zusammenfügen aller eingelesenen Seiten.";

            // The trailing space is part of the value, so text placed after it stays separated.
            tapPage_tooltip = "Dokument ";
            // label_Prof_Home and label_Prof_Prof are set only here within this class.
            label_Prof_Home = "Home";
            label_Prof_Prof = "Prof";
            FormName = "RenriTro";
        }

        /// <summary>
        /// These field initializers run before the constructor body, so init_all and LoadFormXML
        /// can write into these captions without creating them first.
        /// </summary>
        public readonly s_Caption bt_Scan = new s_Caption();
        public readonly s_Caption bt_Play = new s_Caption();
        public readonly s_Caption bt_Pause = new s_Caption();
        public readonly s_Caption bt_Stop = new s_Caption();
        public readonly s_Caption bt_QuickExport = new s_Caption();
        public readonly s_Caption bt_ShowCamPic_Start = new s_Caption();
        public readonly s_Caption bt_ShowCamPic_Stop = new s_Caption();

        public readonly s_Caption bt_Convert = new s_Caption();
        public readonly s_Caption bt_Options = new s_Caption();
        public readonly s_Caption bt_Copy = new s_Caption();
        public readonly s_Caption bt_DeletePage = new s_Caption();
        public readonly s_Caption bt_MergePages = new s_Caption();


        // Helfer
        private void Read_sCaption(DataRow Row, s_Caption c)
        {
            // Copies the "Name" and "ToolTip" columns of one row into an existing s_Caption. The
            // target object is changed in place, so every holder of that reference sees the new
            // text.
            string s;

            // Only a non-empty value replaces the default. A language file therefore can never
            // clear a caption to an empty string: an empty cell keeps whatever init_all set. The
            // direct cast to string throws if the cell holds DBNull rather than text. LoadFormXML
            // catches that, and loading stops at that point.
            s = (string)Row["Name"];
            // For example, a "Datei" row with Name "File" and an empty ToolTip turns
            // MS_Datei.Datei into Text "File", with the ToolTip still "Öffnet das Datei-Menü.".
            if (s.Length > 0) c.Text = s;

            // A missing "ToolTip" column makes the DataRow indexer throw. Name has already been
            // applied by then, so the caption's Text can change while the load stops.
            s = (string)Row["ToolTip"];
            if (s.Length > 0) c.ToolTip = s;
        }

        /// <summary>
        /// Returns the cell text if it is non-empty, otherwise the current value passed in. Callers
        /// pass the field's own value, so an empty cell leaves the default untouched. A DBNull or
        /// non-string cell makes the cast throw.
        /// </summary>
        private string Read_String(object cell, string current)
        {
            // The column lookup happens in the caller's r["..."] expression, so a missing column
            // throws there, before this method runs.
            string s = (string)cell;

            // An empty string counts as "not translated". Whitespace-only text still counts as a
            // value and replaces the default.
            if (s.Length > 0) return s;

            // For example, Read_String("", "Schwarz") returns "Schwarz", and Read_String("Black",
            // "Schwarz") returns "Black". The method writes no field itself. The caller assigns
            // the result back.
            return current;

        }
    }
}
