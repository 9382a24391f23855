#pragma warning disable 1591

    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Language")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class Language : global::System.Data.DataSet {
        
        private MS_DateiDataTable tableMS_Datei;

        private DateiDataTable tableDatei;

        private ReadInDataTable tableReadIn;

        private ImportDataTable tableImport;

        private Import_PictureDataTable tableImport_Picture;

        private Import_TxTDataTable tableImport_TxT;

        private Import_RTFDataTable tableImport_RTF;

        private Import_PDFDataTable tableImport_PDF;

        private Import_WordDataTable tableImport_Word;

        private ExportDataTable tableExport;

        private Export_MP3DataTable tableExport_MP3;

        private Export_WavDataTable tableExport_Wav;

        private Export_PictureDataTable tableExport_Picture;

        private Export_Picture_PlainDataTable tableExport_Picture_Plain;

        private Export_Picture_FormattedDataTable tableExport_Picture_Formatted;

        private Export_RTFDataTable tableExport_RTF;

        private Export_RTF_PlainDataTable tableExport_RTF_Plain;

        private Export_RTF_FormattedDataTable tableExport_RTF_Formatted;

        private Export_PDFDataTable tableExport_PDF;

        private Export_PDF_PlainDataTable tableExport_PDF_Plain;

        private Export_PDF_FormattedDataTable tableExport_PDF_Formatted;

        private Export_WordDataTable tableExport_Word;

        private Export_Word_PlainDataTable tableExport_Word_Plain;

        private Export_Word_FormattedDataTable tableExport_Word_Formatted;

        private ConvertDataTable tableConvert;

        private SaveImageDataTable tableSaveImage;

        private MergePagesDataTable tableMergePages;

        private CloseDataTable tableClose;

        private MS_TextDataTable tableMS_Text;

        private TextDataTable tableText;

        private PlayDataTable tablePlay;

        private PauseDataTable tablePause;

        private StopDataTable tableStop;

        private RepeatDataTable tableRepeat;

        private LesartDataTable tableLesart;

        private CopyDataTable tableCopy;

        private PasteDataTable tablePaste;

        private Font_TypDataTable tableFont_Typ;

        private Font_BoldDataTable tableFont_Bold;

        private Font_SizeDataTable tableFont_Size;

        private Font_Size_upDataTable tableFont_Size_up;

        private Font_Size_downDataTable tableFont_Size_down;

        private Font_ForeColorDataTable tableFont_ForeColor;

        private Font_BackColorDataTable tableFont_BackColor;

        private MS_EinstellungenDataTable tableMS_Einstellungen;

        private OptionsDataTable tableOptions;

        private SourceDataTable tableSource;

        private ShowScaledImageDataTable tableShowScaledImage;

        private ShowScanDlgDataTable tableShowScanDlg;

        private DPIDataTable tableDPI;

        private CorrectSkewDataTable tableCorrectSkew;

        private FastModeDataTable tableFastMode;

        private CropImageDataTable tableCropImage;

        private BarcodeDataTable tableBarcode;

        private MenuFontDataTable tableMenuFont;

        private MenuFont_BoldDataTable tableMenuFont_Bold;

        private ExpertmodeDataTable tableExpertmode;

        private AutoSaveDataTable tableAutoSave;

        private ShowToolTipsDataTable tableShowToolTips;

        private QuickExportDataTable tableQuickExport;

        private Export_ShowDataTable tableExport_Show;

        private ScreenReaderDataTable tableScreenReader;

        private Auto_ReadDataTable tableAuto_Read;

        private MS_SprachenDataTable tableMS_Sprachen;

        private SpeechDataTable tableSpeech;

        private TTS_SpeechDataTable tableTTS_Speech;

        private TTS_VolumeDataTable tableTTS_Volume;

        private TTS_Volume_upDataTable tableTTS_Volume_up;

        private TTS_Volume_downDataTable tableTTS_Volume_down;

        private TTS_SpeedDataTable tableTTS_Speed;

        private TTS_Speed_upDataTable tableTTS_Speed_up;

        private TTS_Speed_downDataTable tableTTS_Speed_down;

        private Menu_Speech_aktivDataTable tableMenu_Speech_aktiv;

        private Menu_SpeechDataTable tableMenu_Speech;

        private Menu_VolumeDataTable tableMenu_Volume;

        private Menu_Volume_upDataTable tableMenu_Volume_up;

        private Menu_Volume_downDataTable tableMenu_Volume_down;

        private Menu_SpeedDataTable tableMenu_Speed;

        private Menu_Speed_upDataTable tableMenu_Speed_up;

        private Menu_Speed_downDataTable tableMenu_Speed_down;

        private MS_KameraDataTable tableMS_Kamera;

        private KameraDataTable tableKamera;

        private Kamera_StartDataTable tableKamera_Start;

        private Kamera_StopDataTable tableKamera_Stop;

        private Disable_CamSoundDataTable tableDisable_CamSound;

        private Bild_SpeichernDataTable tableBild_Speichern;

        private Bild_Speichern_SequenzDataTable tableBild_Speichern_Sequenz;

        private Kamera_RotationDataTable tableKamera_Rotation;

        private Kamera_EchtfarbeDataTable tableKamera_Echtfarbe;

        private Kamera_HochkontrastDataTable tableKamera_Hochkontrast;

        private Kamera_GraustufenDataTable tableKamera_Graustufen;

        private Kamera_InversDataTable tableKamera_Invers;

        private MS_HilfeDataTable tableMS_Hilfe;

        private Help_MenuDataTable tableHelp_Menu;

        private HelpDataTable tableHelp;

        private LizenzDataTable tableLizenz;

        private UpdateDataTable tableUpdate;

        private UpdateNotifyDataTable tableUpdateNotify;

        private InfoDataTable tableInfo;

        private CM_TextDataTable tableCM_Text;

        private CM_Text_PlayDataTable tableCM_Text_Play;

        private CM_Text_PauseDataTable tableCM_Text_Pause;

        private CM_Text_StopDataTable tableCM_Text_Stop;

        private CM_Text_RepeatDataTable tableCM_Text_Repeat;

        private CM_Text_CopyDataTable tableCM_Text_Copy;

        private CM_Text_Mark_allDataTable tableCM_Text_Mark_all;

        private CM_Text_SeitenweiseDataTable tableCM_Text_Seitenweise;

        private CM_Text_AbsatzweiseDataTable tableCM_Text_Absatzweise;

        private CM_Text_SatzweiseDataTable tableCM_Text_Satzweise;

        private CM_Text_WortweiseDataTable tableCM_Text_Wortweise;

        private CM_Text_BuchstabierenDataTable tableCM_Text_Buchstabieren;

        private Import_ExportDataTable tableImport_Export;

        private Import_Export_bt_OK_TextDataTable tableImport_Export_bt_OK_Text;

        private Import_Export_bt_Chancel_TextDataTable tableImport_Export_bt_Chancel_Text;

        private Convert_FormDataTable tableConvert_Form;

        private Convert_Form_bt_OK_TextDataTable tableConvert_Form_bt_OK_Text;

        private Convert_Form_bt_Chancel_TextDataTable tableConvert_Form_bt_Chancel_Text;

        private QuickExport_TypeDataTable tableQuickExport_Type;

        private ShowCamPic_TextDataTable tableShowCamPic_Text;

        private Einstellungs_FormDataTable tableEinstellungs_Form;

        private tp_GeneralDataTable tabletp_General;

        private tp_SourceDataTable tabletp_Source;

        private tp_TextDataTable tabletp_Text;

        private tp_SpeechDataTable tabletp_Speech;

        private tp_CameraDataTable tabletp_Camera;

        private Einstellungs_Form_bt_OKDataTable tableEinstellungs_Form_bt_OK;

        private Einstellungs_Form_bt_ChangeDataTable tableEinstellungs_Form_bt_Change;

        private Einstellungs_Form_bt_CancelDataTable tableEinstellungs_Form_bt_Cancel;

        private Import_File_FilterDataTable tableImport_File_Filter;

        private Export_File_FilterDataTable tableExport_File_Filter;

        private ColorsDataTable tableColors;

        private Rotate_TypeDataTable tableRotate_Type;

        private FRLizenz_FormDataTable tableFRLizenz_Form;

        private ExitCodesFR10DataTable tableExitCodesFR10;

        private FRLizenz_Form_bt_OKDataTable tableFRLizenz_Form_bt_OK;

        private FRLizenz_Form_bt_CancelDataTable tableFRLizenz_Form_bt_Cancel;

        private PictureChange_FormDataTable tablePictureChange_Form;

        private PictureChange_bt_CropDataTable tablePictureChange_bt_Crop;

        private PictureChange_bt_Rotate_leftDataTable tablePictureChange_bt_Rotate_left;

        private PictureChange_bt_Rotate_rightDataTable tablePictureChange_bt_Rotate_right;

        private PictureChange_bt_CloseDataTable tablePictureChange_bt_Close;

        private PictureChange_cB_SequenzDataTable tablePictureChange_cB_Sequenz;

        private Lizenz_FormDataTable tableLizenz_Form;

        private Lizenz_Form_bt_AktivateCodeDataTable tableLizenz_Form_bt_AktivateCode;

        private MessagesDataTable tableMessages;

        private ButtonsDataTable tableButtons;

        private bt_ScanDataTable tablebt_Scan;

        private bt_PlayDataTable tablebt_Play;

        private bt_PauseDataTable tablebt_Pause;

        private bt_StopDataTable tablebt_Stop;

        private bt_DeletePageDataTable tablebt_DeletePage;

        private bt_QuickExportDataTable tablebt_QuickExport;

        private bt_ShowCamPic_StartDataTable tablebt_ShowCamPic_Start;

        private bt_ShowCamPic_StopDataTable tablebt_ShowCamPic_Stop;

        private bt_ConvertDataTable tablebt_Convert;

        private bt_OptionsDataTable tablebt_Options;

        private bt_CopyDataTable tablebt_Copy;

        private bt_MergePagesDataTable tablebt_MergePages;

        private MainFormDataTable tableMainForm;

        private global::System.Data.DataRelation relationMS_Datei_Datei;

        private global::System.Data.DataRelation relationMS_Datei_ReadIn;

        private global::System.Data.DataRelation relationMS_Datei_Import;

        private global::System.Data.DataRelation relationMS_Datei_Import_Picture;

        private global::System.Data.DataRelation relationMS_Datei_Import_TxT;

        private global::System.Data.DataRelation relationMS_Datei_Import_RTF;

        private global::System.Data.DataRelation relationMS_Datei_Import_PDF;

        private global::System.Data.DataRelation relationMS_Datei_Import_Word;

        private global::System.Data.DataRelation relationMS_Datei_Export;

        private global::System.Data.DataRelation relationMS_Datei_Export_MP3;

        private global::System.Data.DataRelation relationMS_Datei_Export_Wav;

        private global::System.Data.DataRelation relationMS_Datei_Export_Picture;

        private global::System.Data.DataRelation relationMS_Datei_Export_Picture_Plain;

        private global::System.Data.DataRelation relationMS_Datei_Export_Picture_Formatted;

        private global::System.Data.DataRelation relationMS_Datei_Export_RTF;

        private global::System.Data.DataRelation relationMS_Datei_Export_RTF_Plain;

        private global::System.Data.DataRelation relationMS_Datei_Export_RTF_Formatted;

        private global::System.Data.DataRelation relationMS_Datei_Export_PDF;

        private global::System.Data.DataRelation relationMS_Datei_Export_PDF_Plain;

        private global::System.Data.DataRelation relationMS_Datei_Export_PDF_Formatted;

        private global::System.Data.DataRelation relationMS_Datei_Export_Word;

        private global::System.Data.DataRelation relationMS_Datei_Export_Word_Plain;

        private global::System.Data.DataRelation relationMS_Datei_Export_Word_Formatted;

        private global::System.Data.DataRelation relationMS_Datei_Convert;

        private global::System.Data.DataRelation relationMS_Datei_SaveImage;

        private global::System.Data.DataRelation relationMS_Datei_MergePages;

        private global::System.Data.DataRelation relationMS_Datei_Close;

        private global::System.Data.DataRelation relationMS_Text_Text;

        private global::System.Data.DataRelation relationMS_Text_Play;

        private global::System.Data.DataRelation relationMS_Text_Pause;

        private global::System.Data.DataRelation relationMS_Text_Stop;

        private global::System.Data.DataRelation relationMS_Text_Repeat;

        private global::System.Data.DataRelation relationMS_Text_Lesart;

        private global::System.Data.DataRelation relationMS_Text_Copy;

        private global::System.Data.DataRelation relationMS_Text_Paste;

        private global::System.Data.DataRelation relationMS_Text_Font_Typ;

        private global::System.Data.DataRelation relationMS_Text_Font_Bold;

        private global::System.Data.DataRelation relationMS_Text_Font_Size;

        private global::System.Data.DataRelation relationMS_Text_Font_Size_up;

        private global::System.Data.DataRelation relationMS_Text_Font_Size_down;

        private global::System.Data.DataRelation relationMS_Text_Font_ForeColor;

        private global::System.Data.DataRelation relationMS_Text_Font_BackColor;

        private global::System.Data.DataRelation relationMS_Einstellungen_Options;

        private global::System.Data.DataRelation relationMS_Einstellungen_Source;

        private global::System.Data.DataRelation relationMS_Einstellungen_ShowScaledImage;

        private global::System.Data.DataRelation relationMS_Einstellungen_ShowScanDlg;

        private global::System.Data.DataRelation relationMS_Einstellungen_DPI;

        private global::System.Data.DataRelation relationMS_Einstellungen_CorrectSkew;

        private global::System.Data.DataRelation relationMS_Einstellungen_FastMode;

        private global::System.Data.DataRelation relationMS_Einstellungen_CropImage;

        private global::System.Data.DataRelation relationMS_Einstellungen_Barcode;

        private global::System.Data.DataRelation relationMS_Einstellungen_MenuFont;

        private global::System.Data.DataRelation relationMS_Einstellungen_MenuFont_Bold;

        private global::System.Data.DataRelation relationMS_Einstellungen_Expertmode;

        private global::System.Data.DataRelation relationMS_Einstellungen_AutoSave;

        private global::System.Data.DataRelation relationMS_Einstellungen_ShowToolTips;

        private global::System.Data.DataRelation relationMS_Einstellungen_QuickExport;

        private global::System.Data.DataRelation relationMS_Einstellungen_Export_Show;

        private global::System.Data.DataRelation relationMS_Einstellungen_ScreenReader;

        private global::System.Data.DataRelation relationMS_Einstellungen_Auto_Read;

        private global::System.Data.DataRelation relationMS_Sprachen_Speech;

        private global::System.Data.DataRelation relationMS_Sprachen_TTS_Speech;

        private global::System.Data.DataRelation relationMS_Sprachen_TTS_Volume;

        private global::System.Data.DataRelation relationMS_Sprachen_TTS_Volume_up;

        private global::System.Data.DataRelation relationMS_Sprachen_TTS_Volume_down;

        private global::System.Data.DataRelation relationMS_Sprachen_TTS_Speed;

        private global::System.Data.DataRelation relationMS_Sprachen_TTS_Speed_up;

        private global::System.Data.DataRelation relationMS_Sprachen_TTS_Speed_down;

        private global::System.Data.DataRelation relationMS_Sprachen_Menu_Speech_aktiv;

        private global::System.Data.DataRelation relationMS_Sprachen_Menu_Speech;

        private global::System.Data.DataRelation relationMS_Sprachen_Menu_Volume;

        private global::System.Data.DataRelation relationMS_Sprachen_Menu_Volume_up;

        private global::System.Data.DataRelation relationMS_Sprachen_Menu_Volume_down;

        private global::System.Data.DataRelation relationMS_Sprachen_Menu_Speed;

        private global::System.Data.DataRelation relationMS_Sprachen_Menu_Speed_up;

        private global::System.Data.DataRelation relationMS_Sprachen_Menu_Speed_down;

        private global::System.Data.DataRelation relationMS_Kamera_Kamera;

        private global::System.Data.DataRelation relationMS_Kamera_Kamera_Start;

        private global::System.Data.DataRelation relationMS_Kamera_Kamera_Stop;

        private global::System.Data.DataRelation relationMS_Kamera_Disable_CamSound;

        private global::System.Data.DataRelation relationMS_Kamera_Bild_Speichern;

        private global::System.Data.DataRelation relationMS_Kamera_Bild_Speichern_Sequenz;

        private global::System.Data.DataRelation relationMS_Kamera_Kamera_Rotation;

        private global::System.Data.DataRelation relationMS_Kamera_Kamera_Echtfarbe;

        private global::System.Data.DataRelation relationMS_Kamera_Kamera_Hochkontrast;

        private global::System.Data.DataRelation relationMS_Kamera_Kamera_Graustufen;

        private global::System.Data.DataRelation relationMS_Kamera_Kamera_Invers;

        private global::System.Data.DataRelation relationMS_Hilfe_Help_Menu;

        private global::System.Data.DataRelation relationMS_Hilfe_Help;

        private global::System.Data.DataRelation relationMS_Hilfe_Lizenz;

        private global::System.Data.DataRelation relationMS_Hilfe_Update;

        private global::System.Data.DataRelation relationMS_Hilfe_UpdateNotify;

        private global::System.Data.DataRelation relationMS_Hilfe_Info;

        private global::System.Data.DataRelation relationCM_Text_CM_Text_Play;

        private global::System.Data.DataRelation relationCM_Text_CM_Text_Pause;

        private global::System.Data.DataRelation relationCM_Text_CM_Text_Stop;

        private global::System.Data.DataRelation relationCM_Text_CM_Text_Repeat;

        private global::System.Data.DataRelation relationCM_Text_CM_Text_Copy;

        private global::System.Data.DataRelation relationCM_Text_CM_Text_Mark_all;

        private global::System.Data.DataRelation relationCM_Text_CM_Text_Seitenweise;

        private global::System.Data.DataRelation relationCM_Text_CM_Text_Absatzweise;

        private global::System.Data.DataRelation relationCM_Text_CM_Text_Satzweise;

        private global::System.Data.DataRelation relationCM_Text_CM_Text_Wortweise;

        private global::System.Data.DataRelation relationCM_Text_CM_Text_Buchstabieren;

        private global::System.Data.DataRelation relationImport_Export_Import_Export_bt_OK_Text;

        private global::System.Data.DataRelation relationImport_Export_Import_Export_bt_Chancel_Text;

        private global::System.Data.DataRelation relationConvert_Form_Convert_Form_bt_OK_Text;

        private global::System.Data.DataRelation relationConvert_Form_Convert_Form_bt_Chancel_Text;

        private global::System.Data.DataRelation relationEinstellungs_Form_tp_General;

        private global::System.Data.DataRelation relationEinstellungs_Form_tp_Source;

        private global::System.Data.DataRelation relationEinstellungs_Form_tp_Text;

        private global::System.Data.DataRelation relationEinstellungs_Form_tp_Speech;

        private global::System.Data.DataRelation relationEinstellungs_Form_tp_Camera;

        private global::System.Data.DataRelation relationEinstellungs_Form_Einstellungs_Form_bt_OK;

        private global::System.Data.DataRelation relationEinstellungs_Form_Einstellungs_Form_bt_Change;

        private global::System.Data.DataRelation relationEinstellungs_Form_Einstellungs_Form_bt_Cancel;

        private global::System.Data.DataRelation relationFRLizenz_Form_ExitCodesFR10;

        private global::System.Data.DataRelation relationFRLizenz_Form_FRLizenz_Form_bt_OK;

        private global::System.Data.DataRelation relationFRLizenz_Form_FRLizenz_Form_bt_Cancel;

        private global::System.Data.DataRelation relationPictureChange_Form_PictureChange_bt_Crop;

        private global::System.Data.DataRelation relationPictureChange_Form_PictureChange_bt_Rotate_left;

        private global::System.Data.DataRelation relationPictureChange_Form_PictureChange_bt_Rotate_right;

        private global::System.Data.DataRelation relationPictureChange_Form_PictureChange_bt_Close;

        private global::System.Data.DataRelation relationPictureChange_Form_PictureChange_cB_Sequenz;

        private global::System.Data.DataRelation relationLizenz_Form_Lizenz_Form_bt_AktivateCode;

        private global::System.Data.DataRelation relationButtons_bt_Scan;

        private global::System.Data.DataRelation relationButtons_bt_Play;

        private global::System.Data.DataRelation relationButtons_bt_Pause;

        private global::System.Data.DataRelation relationButtons_bt_Stop;

        private global::System.Data.DataRelation relationButtons_bt_DeletePage;

        private global::System.Data.DataRelation relationButtons_bt_QuickExport;

        private global::System.Data.DataRelation relationButtons_bt_ShowCamPic_Start;

        private global::System.Data.DataRelation relationButtons_bt_ShowCamPic_Stop;

        private global::System.Data.DataRelation relationButtons_bt_Convert;

        private global::System.Data.DataRelation relationButtons_bt_Options;

        private global::System.Data.DataRelation relationButtons_bt_Copy;

        private global::System.Data.DataRelation relationButtons_bt_MergePages;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode;

    }

#pragma warning restore 1591
