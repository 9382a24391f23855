public partial class Language : System.Data.DataSet
{
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal void InitVars(bool initTable)
    {
        this.tableMS_Datei = (MS_DateiDataTable)base.Tables["MS_Datei"];
        if (initTable && this.tableMS_Datei != null)
        {
            this.tableMS_Datei.InitVars();
        }
        this.tableDatei = (DateiDataTable)base.Tables["Datei"];
        if (initTable && this.tableDatei != null)
        {
            this.tableDatei.InitVars();
        }
        this.tableReadIn = (ReadInDataTable)base.Tables["ReadIn"];
        if (initTable && this.tableReadIn != null)
        {
            this.tableReadIn.InitVars();
        }
        this.tableImport = (ImportDataTable)base.Tables["Import"];
        if (initTable && this.tableImport != null)
        {
            this.tableImport.InitVars();
        }
        this.tableImport_Picture = (Import_PictureDataTable)base.Tables["Import_Picture"];
        if (initTable && this.tableImport_Picture != null)
        {
            this.tableImport_Picture.InitVars();
        }
        this.tableImport_TxT = (Import_TxTDataTable)base.Tables["Import_TxT"];
        if (initTable && this.tableImport_TxT != null)
        {
            this.tableImport_TxT.InitVars();
        }
        this.tableImport_RTF = (Import_RTFDataTable)base.Tables["Import_RTF"];
        if (initTable && this.tableImport_RTF != null)
        {
            this.tableImport_RTF.InitVars();
        }
        this.tableImport_PDF = (Import_PDFDataTable)base.Tables["Import_PDF"];
        if (initTable && this.tableImport_PDF != null)
        {
            this.tableImport_PDF.InitVars();
        }
        this.tableImport_Word = (Import_WordDataTable)base.Tables["Import_Word"];
        if (initTable && this.tableImport_Word != null)
        {
            this.tableImport_Word.InitVars();
        }
        this.tableExport = (ExportDataTable)base.Tables["Export"];
        if (initTable && this.tableExport != null)
        {
            this.tableExport.InitVars();
        }
        this.tableExport_MP3 = (Export_MP3DataTable)base.Tables["Export_MP3"];
        if (initTable && this.tableExport_MP3 != null)
        {
            this.tableExport_MP3.InitVars();
        }
        this.tableExport_Wav = (Export_WavDataTable)base.Tables["Export_Wav"];
        if (initTable && this.tableExport_Wav != null)
        {
            this.tableExport_Wav.InitVars();
        }
        this.tableExport_Picture = (Export_PictureDataTable)base.Tables["Export_Picture"];
        if (initTable && this.tableExport_Picture != null)
        {
            this.tableExport_Picture.InitVars();
        }
        this.tableExport_Picture_Plain = (Export_Picture_PlainDataTable)base.Tables["Export_Picture_Plain"];
        if (initTable && this.tableExport_Picture_Plain != null)
        {
            this.tableExport_Picture_Plain.InitVars();
        }
        this.tableExport_Picture_Formatted = (Export_Picture_FormattedDataTable)base.Tables["Export_Picture_Formatted"];
        if (initTable && this.tableExport_Picture_Formatted != null)
        {
            this.tableExport_Picture_Formatted.InitVars();
        }
        this.tableExport_RTF = (Export_RTFDataTable)base.Tables["Export_RTF"];
        if (initTable && this.tableExport_RTF != null)
        {
            this.tableExport_RTF.InitVars();
        }
        this.tableExport_RTF_Plain = (Export_RTF_PlainDataTable)base.Tables["Export_RTF_Plain"];
        if (initTable && this.tableExport_RTF_Plain != null)
        {
            this.tableExport_RTF_Plain.InitVars();
        }
        this.tableExport_RTF_Formatted = (Export_RTF_FormattedDataTable)base.Tables["Export_RTF_Formatted"];
        if (initTable && this.tableExport_RTF_Formatted != null)
        {
            this.tableExport_RTF_Formatted.InitVars();
        }
        this.tableExport_PDF = (Export_PDFDataTable)base.Tables["Export_PDF"];
        if (initTable && this.tableExport_PDF != null)
        {
            this.tableExport_PDF.InitVars();
        }
        this.tableExport_PDF_Plain = (Export_PDF_PlainDataTable)base.Tables["Export_PDF_Plain"];
        if (initTable && this.tableExport_PDF_Plain != null)
        {
            this.tableExport_PDF_Plain.InitVars();
        }
        this.tableExport_PDF_Formatted = (Export_PDF_FormattedDataTable)base.Tables["Export_PDF_Formatted"];
        if (initTable && this.tableExport_PDF_Formatted != null)
        {
            this.tableExport_PDF_Formatted.InitVars();
        }
        this.tableExport_Word = (Export_WordDataTable)base.Tables["Export_Word"];
        if (initTable && this.tableExport_Word != null)
        {
            this.tableExport_Word.InitVars();
        }
        this.tableExport_Word_Plain = (Export_Word_PlainDataTable)base.Tables["Export_Word_Plain"];
        if (initTable && this.tableExport_Word_Plain != null)
        {
            this.tableExport_Word_Plain.InitVars();
        }
        this.tableExport_Word_Formatted = (Export_Word_FormattedDataTable)base.Tables["Export_Word_Formatted"];
        if (initTable && this.tableExport_Word_Formatted != null)
        {
            this.tableExport_Word_Formatted.InitVars();
        }
        this.tableConvert = (ConvertDataTable)base.Tables["Convert"];
        if (initTable && this.tableConvert != null)
        {
            this.tableConvert.InitVars();
        }
        this.tableSaveImage = (SaveImageDataTable)base.Tables["SaveImage"];
        if (initTable && this.tableSaveImage != null)
        {
            this.tableSaveImage.InitVars();
        }
        this.tableMergePages = (MergePagesDataTable)base.Tables["MergePages"];
        if (initTable && this.tableMergePages != null)
        {
            this.tableMergePages.InitVars();
        }
        this.tableClose = (CloseDataTable)base.Tables["Close"];
        if (initTable && this.tableClose != null)
        {
            this.tableClose.InitVars();
        }
        this.tableMS_Text = (MS_TextDataTable)base.Tables["MS_Text"];
        if (initTable && this.tableMS_Text != null)
        {
            this.tableMS_Text.InitVars();
        }
        this.tableText = (TextDataTable)base.Tables["Text"];
        if (initTable && this.tableText != null)
        {
            this.tableText.InitVars();
        }
        this.tablePlay = (PlayDataTable)base.Tables["Play"];
        if (initTable && this.tablePlay != null)
        {
            this.tablePlay.InitVars();
        }
        this.tablePause = (PauseDataTable)base.Tables["Pause"];
        if (initTable && this.tablePause != null)
        {
            this.tablePause.InitVars();
        }
        this.tableStop = (StopDataTable)base.Tables["Stop"];
        if (initTable && this.tableStop != null)
        {
            this.tableStop.InitVars();
        }
        this.tableRepeat = (RepeatDataTable)base.Tables["Repeat"];
        if (initTable && this.tableRepeat != null)
        {
            this.tableRepeat.InitVars();
        }
        this.tableLesart = (LesartDataTable)base.Tables["Lesart"];
        if (initTable && this.tableLesart != null)
        {
            this.tableLesart.InitVars();
        }
        this.tableCopy = (CopyDataTable)base.Tables["Copy"];
        if (initTable && this.tableCopy != null)
        {
            this.tableCopy.InitVars();
        }
        this.tablePaste = (PasteDataTable)base.Tables["Paste"];
        if (initTable && this.tablePaste != null)
        {
            this.tablePaste.InitVars();
        }
        this.tableFont_Typ = (Font_TypDataTable)base.Tables["Font_Typ"];
        if (initTable && this.tableFont_Typ != null)
        {
            this.tableFont_Typ.InitVars();
        }
        this.tableFont_Bold = (Font_BoldDataTable)base.Tables["Font_Bold"];
        if (initTable && this.tableFont_Bold != null)
        {
            this.tableFont_Bold.InitVars();
        }
        this.tableFont_Size = (Font_SizeDataTable)base.Tables["Font_Size"];
        if (initTable && this.tableFont_Size != null)
        {
            this.tableFont_Size.InitVars();
        }
        this.tableFont_Size_up = (Font_Size_upDataTable)base.Tables["Font_Size_up"];
        if (initTable && this.tableFont_Size_up != null)
        {
            this.tableFont_Size_up.InitVars();
        }
        this.tableFont_Size_down = (Font_Size_downDataTable)base.Tables["Font_Size_down"];
        if (initTable && this.tableFont_Size_down != null)
        {
            this.tableFont_Size_down.InitVars();
        }
        this.tableFont_ForeColor = (Font_ForeColorDataTable)base.Tables["Font_ForeColor"];
        if (initTable && this.tableFont_ForeColor != null)
        {
            this.tableFont_ForeColor.InitVars();
        }
        this.tableFont_BackColor = (Font_BackColorDataTable)base.Tables["Font_BackColor"];
        if (initTable && this.tableFont_BackColor != null)
        {
            this.tableFont_BackColor.InitVars();
        }
        this.tableMS_Einstellungen = (MS_EinstellungenDataTable)base.Tables["MS_Einstellungen"];
        if (initTable && this.tableMS_Einstellungen != null)
        {
            this.tableMS_Einstellungen.InitVars();
        }
        this.tableOptions = (OptionsDataTable)base.Tables["Options"];
        if (initTable && this.tableOptions != null)
        {
            this.tableOptions.InitVars();
        }
        this.tableSource = (SourceDataTable)base.Tables["Source"];
        if (initTable && this.tableSource != null)
        {
            this.tableSource.InitVars();
        }
        this.tableShowScaledImage = (ShowScaledImageDataTable)base.Tables["ShowScaledImage"];
        if (initTable && this.tableShowScaledImage != null)
        {
            this.tableShowScaledImage.InitVars();
        }
        this.tableShowScanDlg = (ShowScanDlgDataTable)base.Tables["ShowScanDlg"];
        if (initTable && this.tableShowScanDlg != null)
        {
            this.tableShowScanDlg.InitVars();
        }
        this.tableDPI = (DPIDataTable)base.Tables["DPI"];
        if (initTable && this.tableDPI != null)
        {
            this.tableDPI.InitVars();
        }
        this.tableCorrectSkew = (CorrectSkewDataTable)base.Tables["CorrectSkew"];
        if (initTable && this.tableCorrectSkew != null)
        {
            this.tableCorrectSkew.InitVars();
        }
        this.tableFastMode = (FastModeDataTable)base.Tables["FastMode"];
        if (initTable && this.tableFastMode != null)
        {
            this.tableFastMode.InitVars();
        }
        this.tableCropImage = (CropImageDataTable)base.Tables["CropImage"];
        if (initTable && this.tableCropImage != null)
        {
            this.tableCropImage.InitVars();
        }
        this.tableBarcode = (BarcodeDataTable)base.Tables["Barcode"];
        if (initTable && this.tableBarcode != null)
        {
            this.tableBarcode.InitVars();
        }
        this.tableMenuFont = (MenuFontDataTable)base.Tables["MenuFont"];
        if (initTable && this.tableMenuFont != null)
        {
            this.tableMenuFont.InitVars();
        }
        this.tableMenuFont_Bold = (MenuFont_BoldDataTable)base.Tables["MenuFont_Bold"];
        if (initTable && this.tableMenuFont_Bold != null)
        {
            this.tableMenuFont_Bold.InitVars();
        }
        this.tableExpertmode = (ExpertmodeDataTable)base.Tables["Expertmode"];
        if (initTable && this.tableExpertmode != null)
        {
            this.tableExpertmode.InitVars();
        }
        this.tableAutoSave = (AutoSaveDataTable)base.Tables["AutoSave"];
        if (initTable && this.tableAutoSave != null)
        {
            this.tableAutoSave.InitVars();
        }
        this.tableShowToolTips = (ShowToolTipsDataTable)base.Tables["ShowToolTips"];
        if (initTable && this.tableShowToolTips != null)
        {
            this.tableShowToolTips.InitVars();
        }
        this.tableQuickExport = (QuickExportDataTable)base.Tables["QuickExport"];
        if (initTable && this.tableQuickExport != null)
        {
            this.tableQuickExport.InitVars();
        }
        this.tableExport_Show = (Export_ShowDataTable)base.Tables["Export_Show"];
        if (initTable && this.tableExport_Show != null)
        {
            this.tableExport_Show.InitVars();
        }
        this.tableScreenReader = (ScreenReaderDataTable)base.Tables["ScreenReader"];
        if (initTable && this.tableScreenReader != null)
        {
            this.tableScreenReader.InitVars();
        }
        this.tableAuto_Read = (Auto_ReadDataTable)base.Tables["Auto_Read"];
        if (initTable && this.tableAuto_Read != null)
        {
            this.tableAuto_Read.InitVars();
        }
        this.tableMS_Sprachen = (MS_SprachenDataTable)base.Tables["MS_Sprachen"];
        if (initTable && this.tableMS_Sprachen != null)
        {
            this.tableMS_Sprachen.InitVars();
        }
        this.tableSpeech = (SpeechDataTable)base.Tables["Speech"];
        if (initTable && this.tableSpeech != null)
        {
            this.tableSpeech.InitVars();
        }
        this.tableTTS_Speech = (TTS_SpeechDataTable)base.Tables["TTS_Speech"];
        if (initTable && this.tableTTS_Speech != null)
        {
            this.tableTTS_Speech.InitVars();
        }
        this.tableTTS_Volume = (TTS_VolumeDataTable)base.Tables["TTS_Volume"];
        if (initTable && this.tableTTS_Volume != null)
        {
            this.tableTTS_Volume.InitVars();
        }
        this.tableTTS_Volume_up = (TTS_Volume_upDataTable)base.Tables["TTS_Volume_up"];
        if (initTable && this.tableTTS_Volume_up != null)
        {
            this.tableTTS_Volume_up.InitVars();
        }
        this.tableTTS_Volume_down = (TTS_Volume_downDataTable)base.Tables["TTS_Volume_down"];
        if (initTable && this.tableTTS_Volume_down != null)
        {
            this.tableTTS_Volume_down.InitVars();
        }
        this.tableTTS_Speed = (TTS_SpeedDataTable)base.Tables["TTS_Speed"];
        if (initTable && this.tableTTS_Speed != null)
        {
            this.tableTTS_Speed.InitVars();
        }
        this.tableTTS_Speed_up = (TTS_Speed_upDataTable)base.Tables["TTS_Speed_up"];
        if (initTable && this.tableTTS_Speed_up != null)
        {
            this.tableTTS_Speed_up.InitVars();
        }
        this.tableTTS_Speed_down = (TTS_Speed_downDataTable)base.Tables["TTS_Speed_down"];
        if (initTable && this.tableTTS_Speed_down != null)
        {
            this.tableTTS_Speed_down.InitVars();
        }
        this.tableMenu_Speech_aktiv = (Menu_Speech_aktivDataTable)base.Tables["Menu_Speech_aktiv"];
        if (initTable && this.tableMenu_Speech_aktiv != null)
        {
            this.tableMenu_Speech_aktiv.InitVars();
        }
        this.tableMenu_Speech = (Menu_SpeechDataTable)base.Tables["Menu_Speech"];
        if (initTable && this.tableMenu_Speech != null)
        {
            this.tableMenu_Speech.InitVars();
        }
        this.tableMenu_Volume = (Menu_VolumeDataTable)base.Tables["Menu_Volume"];
        if (initTable && this.tableMenu_Volume != null)
        {
            this.tableMenu_Volume.InitVars();
        }
        this.tableMenu_Volume_up = (Menu_Volume_upDataTable)base.Tables["Menu_Volume_up"];
        if (initTable && this.tableMenu_Volume_up != null)
        {
            this.tableMenu_Volume_up.InitVars();
        }
        this.tableMenu_Volume_down = (Menu_Volume_downDataTable)base.Tables["Menu_Volume_down"];
        if (initTable && this.tableMenu_Volume_down != null)
        {
            this.tableMenu_Volume_down.InitVars();
        }
        this.tableMenu_Speed = (Menu_SpeedDataTable)base.Tables["Menu_Speed"];
        if (initTable && this.tableMenu_Speed != null)
        {
            this.tableMenu_Speed.InitVars();
        }
        this.tableMenu_Speed_up = (Menu_Speed_upDataTable)base.Tables["Menu_Speed_up"];
        if (initTable && this.tableMenu_Speed_up != null)
        {
            this.tableMenu_Speed_up.InitVars();
        }
        this.tableMenu_Speed_down = (Menu_Speed_downDataTable)base.Tables["Menu_Speed_down"];
        if (initTable && this.tableMenu_Speed_down != null)
        {
            this.tableMenu_Speed_down.InitVars();
        }
        this.tableMS_Kamera = (MS_KameraDataTable)base.Tables["MS_Kamera"];
        if (initTable && this.tableMS_Kamera != null)
        {
            this.tableMS_Kamera.InitVars();
        }
        this.tableKamera = (KameraDataTable)base.Tables["Kamera"];
        if (initTable && this.tableKamera != null)
        {
            this.tableKamera.InitVars();
        }
        this.tableKamera_Start = (Kamera_StartDataTable)base.Tables["Kamera_Start"];
        if (initTable && this.tableKamera_Start != null)
        {
            this.tableKamera_Start.InitVars();
        }
        this.tableKamera_Stop = (Kamera_StopDataTable)base.Tables["Kamera_Stop"];
        if (initTable && this.tableKamera_Stop != null)
        {
            this.tableKamera_Stop.InitVars();
        }
        this.tableDisable_CamSound = (Disable_CamSoundDataTable)base.Tables["Disable_CamSound"];
        if (initTable && this.tableDisable_CamSound != null)
        {
            this.tableDisable_CamSound.InitVars();
        }
        this.tableBild_Speichern = (Bild_SpeichernDataTable)base.Tables["Bild_Speichern"];
        if (initTable && this.tableBild_Speichern != null)
        {
            this.tableBild_Speichern.InitVars();
        }
        this.tableBild_Speichern_Sequenz = (Bild_Speichern_SequenzDataTable)base.Tables["Bild_Speichern_Sequenz"];
        if (initTable && this.tableBild_Speichern_Sequenz != null)
        {
            this.tableBild_Speichern_Sequenz.InitVars();
        }
        this.tableKamera_Rotation = (Kamera_RotationDataTable)base.Tables["Kamera_Rotation"];
        if (initTable && this.tableKamera_Rotation != null)
        {
            this.tableKamera_Rotation.InitVars();
        }
        this.tableKamera_Echtfarbe = (Kamera_EchtfarbeDataTable)base.Tables["Kamera_Echtfarbe"];
        if (initTable && this.tableKamera_Echtfarbe != null)
        {
            this.tableKamera_Echtfarbe.InitVars();
        }
        this.tableKamera_Hochkontrast = (Kamera_HochkontrastDataTable)base.Tables["Kamera_Hochkontrast"];
        if (initTable && this.tableKamera_Hochkontrast != null)
        {
            this.tableKamera_Hochkontrast.InitVars();
        }
        this.tableKamera_Graustufen = (Kamera_GraustufenDataTable)base.Tables["Kamera_Graustufen"];
        if (initTable && this.tableKamera_Graustufen != null)
        {
            this.tableKamera_Graustufen.InitVars();
        }
        this.tableKamera_Invers = (Kamera_InversDataTable)base.Tables["Kamera_Invers"];
        if (initTable && this.tableKamera_Invers != null)
        {
            this.tableKamera_Invers.InitVars();
        }
        this.tableMS_Hilfe = (MS_HilfeDataTable)base.Tables["MS_Hilfe"];
        if (initTable && this.tableMS_Hilfe != null)
        {
            this.tableMS_Hilfe.InitVars();
        }
        this.tableHelp_Menu = (Help_MenuDataTable)base.Tables["Help_Menu"];
        if (initTable && this.tableHelp_Menu != null)
        {
            this.tableHelp_Menu.InitVars();
        }
        this.tableHelp = (HelpDataTable)base.Tables["Help"];
        if (initTable && this.tableHelp != null)
        {
            this.tableHelp.InitVars();
        }
        this.tableLizenz = (LizenzDataTable)base.Tables["Lizenz"];
        if (initTable && this.tableLizenz != null)
        {
            this.tableLizenz.InitVars();
        }
        this.tableUpdate = (UpdateDataTable)base.Tables["Update"];
        if (initTable && this.tableUpdate != null)
        {
            this.tableUpdate.InitVars();
        }
        this.tableUpdateNotify = (UpdateNotifyDataTable)base.Tables["UpdateNotify"];
        if (initTable && this.tableUpdateNotify != null)
        {
            this.tableUpdateNotify.InitVars();
        }
        this.tableInfo = (InfoDataTable)base.Tables["Info"];
        if (initTable && this.tableInfo != null)
        {
            this.tableInfo.InitVars();
        }
        this.tableCM_Text = (CM_TextDataTable)base.Tables["CM_Text"];
        if (initTable && this.tableCM_Text != null)
        {
            this.tableCM_Text.InitVars();
        }
        this.tableCM_Text_Play = (CM_Text_PlayDataTable)base.Tables["CM_Text_Play"];
        if (initTable && this.tableCM_Text_Play != null)
        {
            this.tableCM_Text_Play.InitVars();
        }
        this.tableCM_Text_Pause = (CM_Text_PauseDataTable)base.Tables["CM_Text_Pause"];
        if (initTable && this.tableCM_Text_Pause != null)
        {
            this.tableCM_Text_Pause.InitVars();
        }
        this.tableCM_Text_Stop = (CM_Text_StopDataTable)base.Tables["CM_Text_Stop"];
        if (initTable && this.tableCM_Text_Stop != null)
        {
            this.tableCM_Text_Stop.InitVars();
        }
        this.tableCM_Text_Repeat = (CM_Text_RepeatDataTable)base.Tables["CM_Text_Repeat"];
        if (initTable && this.tableCM_Text_Repeat != null)
        {
            this.tableCM_Text_Repeat.InitVars();
        }
        this.tableCM_Text_Copy = (CM_Text_CopyDataTable)base.Tables["CM_Text_Copy"];
        if (initTable && this.tableCM_Text_Copy != null)
        {
            this.tableCM_Text_Copy.InitVars();
        }
        this.tableCM_Text_Mark_all = (CM_Text_Mark_allDataTable)base.Tables["CM_Text_Mark_all"];
        if (initTable && this.tableCM_Text_Mark_all != null)
        {
            this.tableCM_Text_Mark_all.InitVars();
        }
        this.tableCM_Text_Seitenweise = (CM_Text_SeitenweiseDataTable)base.Tables["CM_Text_Seitenweise"];
        if (initTable && this.tableCM_Text_Seitenweise != null)
        {
            this.tableCM_Text_Seitenweise.InitVars();
        }
        this.tableCM_Text_Absatzweise = (CM_Text_AbsatzweiseDataTable)base.Tables["CM_Text_Absatzweise"];
        if (initTable && this.tableCM_Text_Absatzweise != null)
        {
            this.tableCM_Text_Absatzweise.InitVars();
        }
        this.tableCM_Text_Satzweise = (CM_Text_SatzweiseDataTable)base.Tables["CM_Text_Satzweise"];
        if (initTable && this.tableCM_Text_Satzweise != null)
        {
            this.tableCM_Text_Satzweise.InitVars();
        }
        this.tableCM_Text_Wortweise = (CM_Text_WortweiseDataTable)base.Tables["CM_Text_Wortweise"];
        if (initTable && this.tableCM_Text_Wortweise != null)
        {
            this.tableCM_Text_Wortweise.InitVars();
        }
        this.tableCM_Text_Buchstabieren = (CM_Text_BuchstabierenDataTable)base.Tables["CM_Text_Buchstabieren"];
        if (initTable && this.tableCM_Text_Buchstabieren != null)
        {
            this.tableCM_Text_Buchstabieren.InitVars();
        }
        this.tableImport_Export = (Import_ExportDataTable)base.Tables["Import_Export"];
        if (initTable && this.tableImport_Export != null)
        {
            this.tableImport_Export.InitVars();
        }
        this.tableImport_Export_bt_OK_Text = (Import_Export_bt_OK_TextDataTable)base.Tables["Import_Export_bt_OK_Text"];
        if (initTable && this.tableImport_Export_bt_OK_Text != null)
        {
            this.tableImport_Export_bt_OK_Text.InitVars();
        }
        this.tableImport_Export_bt_Chancel_Text = (Import_Export_bt_Chancel_TextDataTable)base.Tables["Import_Export_bt_Chancel_Text"];
        if (initTable && this.tableImport_Export_bt_Chancel_Text != null)
        {
            this.tableImport_Export_bt_Chancel_Text.InitVars();
        }
        this.tableConvert_Form = (Convert_FormDataTable)base.Tables["Convert_Form"];
        if (initTable && this.tableConvert_Form != null)
        {
            this.tableConvert_Form.InitVars();
        }
        this.tableConvert_Form_bt_OK_Text = (Convert_Form_bt_OK_TextDataTable)base.Tables["Convert_Form_bt_OK_Text"];
        if (initTable && this.tableConvert_Form_bt_OK_Text != null)
        {
            this.tableConvert_Form_bt_OK_Text.InitVars();
        }
        this.tableConvert_Form_bt_Chancel_Text = (Convert_Form_bt_Chancel_TextDataTable)base.Tables["Convert_Form_bt_Chancel_Text"];
        if (initTable && this.tableConvert_Form_bt_Chancel_Text != null)
        {
            this.tableConvert_Form_bt_Chancel_Text.InitVars();
        }
        this.tableQuickExport_Type = (QuickExport_TypeDataTable)base.Tables["QuickExport_Type"];
        if (initTable && this.tableQuickExport_Type != null)
        {
            this.tableQuickExport_Type.InitVars();
        }
        this.tableShowCamPic_Text = (ShowCamPic_TextDataTable)base.Tables["ShowCamPic_Text"];
        if (initTable && this.tableShowCamPic_Text != null)
        {
            this.tableShowCamPic_Text.InitVars();
        }
        this.tableEinstellungs_Form = (Einstellungs_FormDataTable)base.Tables["Einstellungs_Form"];
        if (initTable && this.tableEinstellungs_Form != null)
        {
            this.tableEinstellungs_Form.InitVars();
        }
        this.tabletp_General = (tp_GeneralDataTable)base.Tables["tp_General"];
        if (initTable && this.tabletp_General != null)
        {
            this.tabletp_General.InitVars();
        }
        this.tabletp_Source = (tp_SourceDataTable)base.Tables["tp_Source"];
        if (initTable && this.tabletp_Source != null)
        {
            this.tabletp_Source.InitVars();
        }
        this.tabletp_Text = (tp_TextDataTable)base.Tables["tp_Text"];
        if (initTable && this.tabletp_Text != null)
        {
            this.tabletp_Text.InitVars();
        }
        this.tabletp_Speech = (tp_SpeechDataTable)base.Tables["tp_Speech"];
        if (initTable && this.tabletp_Speech != null)
        {
            this.tabletp_Speech.InitVars();
        }
        this.tabletp_Camera = (tp_CameraDataTable)base.Tables["tp_Camera"];
        if (initTable && this.tabletp_Camera != null)
        {
            this.tabletp_Camera.InitVars();
        }
        this.tableEinstellungs_Form_bt_OK = (Einstellungs_Form_bt_OKDataTable)base.Tables["Einstellungs_Form_bt_OK"];
        if (initTable && this.tableEinstellungs_Form_bt_OK != null)
        {
            this.tableEinstellungs_Form_bt_OK.InitVars();
        }
        this.tableEinstellungs_Form_bt_Change = (Einstellungs_Form_bt_ChangeDataTable)base.Tables["Einstellungs_Form_bt_Change"];
        if (initTable && this.tableEinstellungs_Form_bt_Change != null)
        {
            this.tableEinstellungs_Form_bt_Change.InitVars();
        }
        this.tableEinstellungs_Form_bt_Cancel = (Einstellungs_Form_bt_CancelDataTable)base.Tables["Einstellungs_Form_bt_Cancel"];
        if (initTable && this.tableEinstellungs_Form_bt_Cancel != null)
        {
            this.tableEinstellungs_Form_bt_Cancel.InitVars();
        }
        this.tableImport_File_Filter = (Import_File_FilterDataTable)base.Tables["Import_File_Filter"];
        if (initTable && this.tableImport_File_Filter != null)
        {
            this.tableImport_File_Filter.InitVars();
        }
        this.tableExport_File_Filter = (Export_File_FilterDataTable)base.Tables["Export_File_Filter"];
        if (initTable && this.tableExport_File_Filter != null)
        {
            this.tableExport_File_Filter.InitVars();
        }
        this.tableColors = (ColorsDataTable)base.Tables["Colors"];
        if (initTable && this.tableColors != null)
        {
            this.tableColors.InitVars();
        }
        this.tableRotate_Type = (Rotate_TypeDataTable)base.Tables["Rotate_Type"];
        if (initTable && this.tableRotate_Type != null)
        {
            this.tableRotate_Type.InitVars();
        }
        this.tableFRLizenz_Form = (FRLizenz_FormDataTable)base.Tables["FRLizenz_Form"];
        if (initTable && this.tableFRLizenz_Form != null)
        {
            this.tableFRLizenz_Form.InitVars();
        }
        this.tableExitCodesFR10 = (ExitCodesFR10DataTable)base.Tables["ExitCodesFR10"];
        if (initTable && this.tableExitCodesFR10 != null)
        {
            this.tableExitCodesFR10.InitVars();
        }
        this.tableFRLizenz_Form_bt_OK = (FRLizenz_Form_bt_OKDataTable)base.Tables["FRLizenz_Form_bt_OK"];
        if (initTable && this.tableFRLizenz_Form_bt_OK != null)
        {
            this.tableFRLizenz_Form_bt_OK.InitVars();
        }
        this.tableFRLizenz_Form_bt_Cancel = (FRLizenz_Form_bt_CancelDataTable)base.Tables["FRLizenz_Form_bt_Cancel"];
        if (initTable && this.tableFRLizenz_Form_bt_Cancel != null)
        {
            this.tableFRLizenz_Form_bt_Cancel.InitVars();
        }
        this.tablePictureChange_Form = (PictureChange_FormDataTable)base.Tables["PictureChange_Form"];
        if (initTable && this.tablePictureChange_Form != null)
        {
            this.tablePictureChange_Form.InitVars();
        }
        this.tablePictureChange_bt_Crop = (PictureChange_bt_CropDataTable)base.Tables["PictureChange_bt_Crop"];
        if (initTable && this.tablePictureChange_bt_Crop != null)
        {
            this.tablePictureChange_bt_Crop.InitVars();
        }
        this.tablePictureChange_bt_Rotate_left = (PictureChange_bt_Rotate_leftDataTable)base.Tables["PictureChange_bt_Rotate_left"];
        if (initTable && this.tablePictureChange_bt_Rotate_left != null)
        {
            this.tablePictureChange_bt_Rotate_left.InitVars();
        }
        this.tablePictureChange_bt_Rotate_right = (PictureChange_bt_Rotate_rightDataTable)base.Tables["PictureChange_bt_Rotate_right"];
        if (initTable && this.tablePictureChange_bt_Rotate_right != null)
        {
            this.tablePictureChange_bt_Rotate_right.InitVars();
        }
        this.tablePictureChange_bt_Close = (PictureChange_bt_CloseDataTable)base.Tables["PictureChange_bt_Close"];
        if (initTable && this.tablePictureChange_bt_Close != null)
        {
            this.tablePictureChange_bt_Close.InitVars();
        }
        this.tablePictureChange_cB_Sequenz = (PictureChange_cB_SequenzDataTable)base.Tables["PictureChange_cB_Sequenz"];
        if (initTable && this.tablePictureChange_cB_Sequenz != null)
        {
            this.tablePictureChange_cB_Sequenz.InitVars();
        }
        this.tableLizenz_Form = (Lizenz_FormDataTable)base.Tables["Lizenz_Form"];
        if (initTable && this.tableLizenz_Form != null)
        {
            this.tableLizenz_Form.InitVars();
        }
        this.tableLizenz_Form_bt_AktivateCode = (Lizenz_Form_bt_AktivateCodeDataTable)base.Tables["Lizenz_Form_bt_AktivateCode"];
        if (initTable && this.tableLizenz_Form_bt_AktivateCode != null)
        {
            this.tableLizenz_Form_bt_AktivateCode.InitVars();
        }
        this.tableMessages = (MessagesDataTable)base.Tables["Messages"];
        if (initTable && this.tableMessages != null)
        {
            this.tableMessages.InitVars();
        }
        this.tableButtons = (ButtonsDataTable)base.Tables["Buttons"];
        if (initTable && this.tableButtons != null)
        {
            this.tableButtons.InitVars();
        }
        this.tablebt_Scan = (bt_ScanDataTable)base.Tables["bt_Scan"];
        if (initTable && this.tablebt_Scan != null)
        {
            this.tablebt_Scan.InitVars();
        }
        this.tablebt_Play = (bt_PlayDataTable)base.Tables["bt_Play"];
        if (initTable && this.tablebt_Play != null)
        {
            this.tablebt_Play.InitVars();
        }
        this.tablebt_Pause = (bt_PauseDataTable)base.Tables["bt_Pause"];
        if (initTable && this.tablebt_Pause != null)
        {
            this.tablebt_Pause.InitVars();
        }
        this.tablebt_Stop = (bt_StopDataTable)base.Tables["bt_Stop"];
        if (initTable && this.tablebt_Stop != null)
        {
            this.tablebt_Stop.InitVars();
        }
        this.tablebt_DeletePage = (bt_DeletePageDataTable)base.Tables["bt_DeletePage"];
        if (initTable && this.tablebt_DeletePage != null)
        {
            this.tablebt_DeletePage.InitVars();
        }
        this.tablebt_QuickExport = (bt_QuickExportDataTable)base.Tables["bt_QuickExport"];
        if (initTable && this.tablebt_QuickExport != null)
        {
            this.tablebt_QuickExport.InitVars();
        }
        this.tablebt_ShowCamPic_Start = (bt_ShowCamPic_StartDataTable)base.Tables["bt_ShowCamPic_Start"];
        if (initTable && this.tablebt_ShowCamPic_Start != null)
        {
            this.tablebt_ShowCamPic_Start.InitVars();
        }
        this.tablebt_ShowCamPic_Stop = (bt_ShowCamPic_StopDataTable)base.Tables["bt_ShowCamPic_Stop"];
        if (initTable && this.tablebt_ShowCamPic_Stop != null)
        {
            this.tablebt_ShowCamPic_Stop.InitVars();
        }
        this.tablebt_Convert = (bt_ConvertDataTable)base.Tables["bt_Convert"];
        if (initTable && this.tablebt_Convert != null)
        {
            this.tablebt_Convert.InitVars();
        }
        this.tablebt_Options = (bt_OptionsDataTable)base.Tables["bt_Options"];
        if (initTable && this.tablebt_Options != null)
        {
            this.tablebt_Options.InitVars();
        }
        this.tablebt_Copy = (bt_CopyDataTable)base.Tables["bt_Copy"];
        if (initTable && this.tablebt_Copy != null)
        {
            this.tablebt_Copy.InitVars();
        }
        this.tablebt_MergePages = (bt_MergePagesDataTable)base.Tables["bt_MergePages"];
        if (initTable && this.tablebt_MergePages != null)
        {
            this.tablebt_MergePages.InitVars();
        }
        this.tableMainForm = (MainFormDataTable)base.Tables["MainForm"];
        if (initTable && this.tableMainForm != null)
        {
            this.tableMainForm.InitVars();
        }
        this.relationMS_Datei_Datei = this.Relations["MS_Datei_Datei"];
        this.relationMS_Datei_ReadIn = this.Relations["MS_Datei_ReadIn"];
        this.relationMS_Datei_Import = this.Relations["MS_Datei_Import"];
        this.relationMS_Datei_Import_Picture = this.Relations["MS_Datei_Import_Picture"];
        this.relationMS_Datei_Import_TxT = this.Relations["MS_Datei_Import_TxT"];
        this.relationMS_Datei_Import_RTF = this.Relations["MS_Datei_Import_RTF"];
        this.relationMS_Datei_Import_PDF = this.Relations["MS_Datei_Import_PDF"];
        this.relationMS_Datei_Import_Word = this.Relations["MS_Datei_Import_Word"];
        this.relationMS_Datei_Export = this.Relations["MS_Datei_Export"];
        this.relationMS_Datei_Export_MP3 = this.Relations["MS_Datei_Export_MP3"];
        this.relationMS_Datei_Export_Wav = this.Relations["MS_Datei_Export_Wav"];
        this.relationMS_Datei_Export_Picture = this.Relations["MS_Datei_Export_Picture"];
        this.relationMS_Datei_Export_Picture_Plain = this.Relations["MS_Datei_Export_Picture_Plain"];
        this.relationMS_Datei_Export_Picture_Formatted = this.Relations["MS_Datei_Export_Picture_Formatted"];
        this.relationMS_Datei_Export_RTF = this.Relations["MS_Datei_Export_RTF"];
        this.relationMS_Datei_Export_RTF_Plain = this.Relations["MS_Datei_Export_RTF_Plain"];
        this.relationMS_Datei_Export_RTF_Formatted = this.Relations["MS_Datei_Export_RTF_Formatted"];
        this.relationMS_Datei_Export_PDF = this.Relations["MS_Datei_Export_PDF"];
        this.relationMS_Datei_Export_PDF_Plain = this.Relations["MS_Datei_Export_PDF_Plain"];
        this.relationMS_Datei_Export_PDF_Formatted = this.Relations["MS_Datei_Export_PDF_Formatted"];
        this.relationMS_Datei_Export_Word = this.Relations["MS_Datei_Export_Word"];
        this.relationMS_Datei_Export_Word_Plain = this.Relations["MS_Datei_Export_Word_Plain"];
        this.relationMS_Datei_Export_Word_Formatted = this.Relations["MS_Datei_Export_Word_Formatted"];
        this.relationMS_Datei_Convert = this.Relations["MS_Datei_Convert"];
        this.relationMS_Datei_SaveImage = this.Relations["MS_Datei_SaveImage"];
        this.relationMS_Datei_MergePages = this.Relations["MS_Datei_MergePages"];
        this.relationMS_Datei_Close = this.Relations["MS_Datei_Close"];
        this.relationMS_Text_Text = this.Relations["MS_Text_Text"];
        this.relationMS_Text_Play = this.Relations["MS_Text_Play"];
        this.relationMS_Text_Pause = this.Relations["MS_Text_Pause"];
        this.relationMS_Text_Stop = this.Relations["MS_Text_Stop"];
        this.relationMS_Text_Repeat = this.Relations["MS_Text_Repeat"];
        this.relationMS_Text_Lesart = this.Relations["MS_Text_Lesart"];
        this.relationMS_Text_Copy = this.Relations["MS_Text_Copy"];
        this.relationMS_Text_Paste = this.Relations["MS_Text_Paste"];
        this.relationMS_Text_Font_Typ = this.Relations["MS_Text_Font_Typ"];
        this.relationMS_Text_Font_Bold = this.Relations["MS_Text_Font_Bold"];
        this.relationMS_Text_Font_Size = this.Relations["MS_Text_Font_Size"];
        this.relationMS_Text_Font_Size_up = this.Relations["MS_Text_Font_Size_up"];
        this.relationMS_Text_Font_Size_down = this.Relations["MS_Text_Font_Size_down"];
        this.relationMS_Text_Font_ForeColor = this.Relations["MS_Text_Font_ForeColor"];
        this.relationMS_Text_Font_BackColor = this.Relations["MS_Text_Font_BackColor"];
        this.relationMS_Einstellungen_Options = this.Relations["MS_Einstellungen_Options"];
        this.relationMS_Einstellungen_Source = this.Relations["MS_Einstellungen_Source"];
        this.relationMS_Einstellungen_ShowScaledImage = this.Relations["MS_Einstellungen_ShowScaledImage"];
        this.relationMS_Einstellungen_ShowScanDlg = this.Relations["MS_Einstellungen_ShowScanDlg"];
        this.relationMS_Einstellungen_DPI = this.Relations["MS_Einstellungen_DPI"];
        this.relationMS_Einstellungen_CorrectSkew = this.Relations["MS_Einstellungen_CorrectSkew"];
        this.relationMS_Einstellungen_FastMode = this.Relations["MS_Einstellungen_FastMode"];
        this.relationMS_Einstellungen_CropImage = this.Relations["MS_Einstellungen_CropImage"];
        this.relationMS_Einstellungen_Barcode = this.Relations["MS_Einstellungen_Barcode"];
        this.relationMS_Einstellungen_MenuFont = this.Relations["MS_Einstellungen_MenuFont"];
        this.relationMS_Einstellungen_MenuFont_Bold = this.Relations["MS_Einstellungen_MenuFont_Bold"];
        this.relationMS_Einstellungen_Expertmode = this.Relations["MS_Einstellungen_Expertmode"];
        this.relationMS_Einstellungen_AutoSave = this.Relations["MS_Einstellungen_AutoSave"];
        this.relationMS_Einstellungen_ShowToolTips = this.Relations["MS_Einstellungen_ShowToolTips"];
        this.relationMS_Einstellungen_QuickExport = this.Relations["MS_Einstellungen_QuickExport"];
        this.relationMS_Einstellungen_Export_Show = this.Relations["MS_Einstellungen_Export_Show"];
        this.relationMS_Einstellungen_ScreenReader = this.Relations["MS_Einstellungen_ScreenReader"];
        this.relationMS_Einstellungen_Auto_Read = this.Relations["MS_Einstellungen_Auto_Read"];
        this.relationMS_Sprachen_Speech = this.Relations["MS_Sprachen_Speech"];
        this.relationMS_Sprachen_TTS_Speech = this.Relations["MS_Sprachen_TTS_Speech"];
        this.relationMS_Sprachen_TTS_Volume = this.Relations["MS_Sprachen_TTS_Volume"];
        this.relationMS_Sprachen_TTS_Volume_up = this.Relations["MS_Sprachen_TTS_Volume_up"];
        this.relationMS_Sprachen_TTS_Volume_down = this.Relations["MS_Sprachen_TTS_Volume_down"];
        this.relationMS_Sprachen_TTS_Speed = this.Relations["MS_Sprachen_TTS_Speed"];
        this.relationMS_Sprachen_TTS_Speed_up = this.Relations["MS_Sprachen_TTS_Speed_up"];
        this.relationMS_Sprachen_TTS_Speed_down = this.Relations["MS_Sprachen_TTS_Speed_down"];
        this.relationMS_Sprachen_Menu_Speech_aktiv = this.Relations["MS_Sprachen_Menu_Speech_aktiv"];
        this.relationMS_Sprachen_Menu_Speech = this.Relations["MS_Sprachen_Menu_Speech"];
        this.relationMS_Sprachen_Menu_Volume = this.Relations["MS_Sprachen_Menu_Volume"];
        this.relationMS_Sprachen_Menu_Volume_up = this.Relations["MS_Sprachen_Menu_Volume_up"];
        this.relationMS_Sprachen_Menu_Volume_down = this.Relations["MS_Sprachen_Menu_Volume_down"];
        this.relationMS_Sprachen_Menu_Speed = this.Relations["MS_Sprachen_Menu_Speed"];
        this.relationMS_Sprachen_Menu_Speed_up = this.Relations["MS_Sprachen_Menu_Speed_up"];
        this.relationMS_Sprachen_Menu_Speed_down = this.Relations["MS_Sprachen_Menu_Speed_down"];
        this.relationMS_Kamera_Kamera = this.Relations["MS_Kamera_Kamera"];
        this.relationMS_Kamera_Kamera_Start = this.Relations["MS_Kamera_Kamera_Start"];
        this.relationMS_Kamera_Kamera_Stop = this.Relations["MS_Kamera_Kamera_Stop"];
        this.relationMS_Kamera_Disable_CamSound = this.Relations["MS_Kamera_Disable_CamSound"];
        this.relationMS_Kamera_Bild_Speichern = this.Relations["MS_Kamera_Bild_Speichern"];
        this.relationMS_Kamera_Bild_Speichern_Sequenz = this.Relations["MS_Kamera_Bild_Speichern_Sequenz"];
        this.relationMS_Kamera_Kamera_Rotation = this.Relations["MS_Kamera_Kamera_Rotation"];
        this.relationMS_Kamera_Kamera_Echtfarbe = this.Relations["MS_Kamera_Kamera_Echtfarbe"];
        this.relationMS_Kamera_Kamera_Hochkontrast = this.Relations["MS_Kamera_Kamera_Hochkontrast"];
        this.relationMS_Kamera_Kamera_Graustufen = this.Relations["MS_Kamera_Kamera_Graustufen"];
        this.relationMS_Kamera_Kamera_Invers = this.Relations["MS_Kamera_Kamera_Invers"];
        this.relationMS_Hilfe_Help_Menu = this.Relations["MS_Hilfe_Help_Menu"];
        this.relationMS_Hilfe_Help = this.Relations["MS_Hilfe_Help"];
        this.relationMS_Hilfe_Lizenz = this.Relations["MS_Hilfe_Lizenz"];
        this.relationMS_Hilfe_Update = this.Relations["MS_Hilfe_Update"];
        this.relationMS_Hilfe_UpdateNotify = this.Relations["MS_Hilfe_UpdateNotify"];
        this.relationMS_Hilfe_Info = this.Relations["MS_Hilfe_Info"];
        this.relationCM_Text_CM_Text_Play = this.Relations["CM_Text_CM_Text_Play"];
        this.relationCM_Text_CM_Text_Pause = this.Relations["CM_Text_CM_Text_Pause"];
        this.relationCM_Text_CM_Text_Stop = this.Relations["CM_Text_CM_Text_Stop"];
        this.relationCM_Text_CM_Text_Repeat = this.Relations["CM_Text_CM_Text_Repeat"];
        this.relationCM_Text_CM_Text_Copy = this.Relations["CM_Text_CM_Text_Copy"];
        this.relationCM_Text_CM_Text_Mark_all = this.Relations["CM_Text_CM_Text_Mark_all"];
        this.relationCM_Text_CM_Text_Seitenweise = this.Relations["CM_Text_CM_Text_Seitenweise"];
        this.relationCM_Text_CM_Text_Absatzweise = this.Relations["CM_Text_CM_Text_Absatzweise"];
        this.relationCM_Text_CM_Text_Satzweise = this.Relations["CM_Text_CM_Text_Satzweise"];
        this.relationCM_Text_CM_Text_Wortweise = this.Relations["CM_Text_CM_Text_Wortweise"];
        this.relationCM_Text_CM_Text_Buchstabieren = this.Relations["CM_Text_CM_Text_Buchstabieren"];
        this.relationImport_Export_Import_Export_bt_OK_Text = this.Relations["Import_Export_Import_Export_bt_OK_Text"];
        this.relationImport_Export_Import_Export_bt_Chancel_Text = this.Relations["Import_Export_Import_Export_bt_Chancel_Text"];
        this.relationConvert_Form_Convert_Form_bt_OK_Text = this.Relations["Convert_Form_Convert_Form_bt_OK_Text"];
        this.relationConvert_Form_Convert_Form_bt_Chancel_Text = this.Relations["Convert_Form_Convert_Form_bt_Chancel_Text"];
        this.relationEinstellungs_Form_tp_General = this.Relations["Einstellungs_Form_tp_General"];
        this.relationEinstellungs_Form_tp_Source = this.Relations["Einstellungs_Form_tp_Source"];
        this.relationEinstellungs_Form_tp_Text = this.Relations["Einstellungs_Form_tp_Text"];
        this.relationEinstellungs_Form_tp_Speech = this.Relations["Einstellungs_Form_tp_Speech"];
        this.relationEinstellungs_Form_tp_Camera = this.Relations["Einstellungs_Form_tp_Camera"];
        this.relationEinstellungs_Form_Einstellungs_Form_bt_OK = this.Relations["Einstellungs_Form_Einstellungs_Form_bt_OK"];
        this.relationEinstellungs_Form_Einstellungs_Form_bt_Change = this.Relations["Einstellungs_Form_Einstellungs_Form_bt_Change"];
        this.relationEinstellungs_Form_Einstellungs_Form_bt_Cancel = this.Relations["Einstellungs_Form_Einstellungs_Form_bt_Cancel"];
        this.relationFRLizenz_Form_ExitCodesFR10 = this.Relations["FRLizenz_Form_ExitCodesFR10"];
        this.relationFRLizenz_Form_FRLizenz_Form_bt_OK = this.Relations["FRLizenz_Form_FRLizenz_Form_bt_OK"];
        this.relationFRLizenz_Form_FRLizenz_Form_bt_Cancel = this.Relations["FRLizenz_Form_FRLizenz_Form_bt_Cancel"];
        this.relationPictureChange_Form_PictureChange_bt_Crop = this.Relations["PictureChange_Form_PictureChange_bt_Crop"];
        this.relationPictureChange_Form_PictureChange_bt_Rotate_left = this.Relations["PictureChange_Form_PictureChange_bt_Rotate_left"];
        this.relationPictureChange_Form_PictureChange_bt_Rotate_right = this.Relations["PictureChange_Form_PictureChange_bt_Rotate_right"];
        this.relationPictureChange_Form_PictureChange_bt_Close = this.Relations["PictureChange_Form_PictureChange_bt_Close"];
        this.relationPictureChange_Form_PictureChange_cB_Sequenz = this.Relations["PictureChange_Form_PictureChange_cB_Sequenz"];
        this.relationLizenz_Form_Lizenz_Form_bt_AktivateCode = this.Relations["Lizenz_Form_Lizenz_Form_bt_AktivateCode"];
        this.relationButtons_bt_Scan = this.Relations["Buttons_bt_Scan"];
        this.relationButtons_bt_Play = this.Relations["Buttons_bt_Play"];
        this.relationButtons_bt_Pause = this.Relations["Buttons_bt_Pause"];
        this.relationButtons_bt_Stop = this.Relations["Buttons_bt_Stop"];
        this.relationButtons_bt_DeletePage = this.Relations["Buttons_bt_DeletePage"];
        this.relationButtons_bt_QuickExport = this.Relations["Buttons_bt_QuickExport"];
        this.relationButtons_bt_ShowCamPic_Start = this.Relations["Buttons_bt_ShowCamPic_Start"];
        this.relationButtons_bt_ShowCamPic_Stop = this.Relations["Buttons_bt_ShowCamPic_Stop"];
        this.relationButtons_bt_Convert = this.Relations["Buttons_bt_Convert"];
        this.relationButtons_bt_Options = this.Relations["Buttons_bt_Options"];
        this.relationButtons_bt_Copy = this.Relations["Buttons_bt_Copy"];
        this.relationButtons_bt_MergePages = this.Relations["Buttons_bt_MergePages"];
    }
}
