    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Language : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected Language(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            bool initialized = false;
            try {
                if ((this.IsBinarySerialized(info, context) == true)) {
                    this.InitVars(false);
                    global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                    this.Tables.CollectionChanged += schemaChangedHandler1;
                    this.Relations.CollectionChanged += schemaChangedHandler1;
                    initialized = true;
                    return;
                }
                string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
                if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                    global::System.Data.DataSet ds = new global::System.Data.DataSet();
                    ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                    if ((ds.Tables["MS_Datei"] != null)) {
                        base.Tables.Add(new MS_DateiDataTable(ds.Tables["MS_Datei"]));
                    }
                    if ((ds.Tables["Datei"] != null)) {
                        base.Tables.Add(new DateiDataTable(ds.Tables["Datei"]));
                    }
                    if ((ds.Tables["ReadIn"] != null)) {
                        base.Tables.Add(new ReadInDataTable(ds.Tables["ReadIn"]));
                    }
                    if ((ds.Tables["Import"] != null)) {
                        base.Tables.Add(new ImportDataTable(ds.Tables["Import"]));
                    }
                    if ((ds.Tables["Import_Picture"] != null)) {
                        base.Tables.Add(new Import_PictureDataTable(ds.Tables["Import_Picture"]));
                    }
                    if ((ds.Tables["Import_TxT"] != null)) {
                        base.Tables.Add(new Import_TxTDataTable(ds.Tables["Import_TxT"]));
                    }
                    if ((ds.Tables["Import_RTF"] != null)) {
                        base.Tables.Add(new Import_RTFDataTable(ds.Tables["Import_RTF"]));
                    }
                    if ((ds.Tables["Import_PDF"] != null)) {
                        base.Tables.Add(new Import_PDFDataTable(ds.Tables["Import_PDF"]));
                    }
                    if ((ds.Tables["Import_Word"] != null)) {
                        base.Tables.Add(new Import_WordDataTable(ds.Tables["Import_Word"]));
                    }
                    if ((ds.Tables["Export"] != null)) {
                        base.Tables.Add(new ExportDataTable(ds.Tables["Export"]));
                    }
                    if ((ds.Tables["Export_MP3"] != null)) {
                        base.Tables.Add(new Export_MP3DataTable(ds.Tables["Export_MP3"]));
                    }
                    if ((ds.Tables["Export_Wav"] != null)) {
                        base.Tables.Add(new Export_WavDataTable(ds.Tables["Export_Wav"]));
                    }
                    if ((ds.Tables["Export_Picture"] != null)) {
                        base.Tables.Add(new Export_PictureDataTable(ds.Tables["Export_Picture"]));
                    }
                    if ((ds.Tables["Export_Picture_Plain"] != null)) {
                        base.Tables.Add(new Export_Picture_PlainDataTable(ds.Tables["Export_Picture_Plain"]));
                    }
                    if ((ds.Tables["Export_Picture_Formatted"] != null)) {
                        base.Tables.Add(new Export_Picture_FormattedDataTable(ds.Tables["Export_Picture_Formatted"]));
                    }
                    if ((ds.Tables["Export_RTF"] != null)) {
                        base.Tables.Add(new Export_RTFDataTable(ds.Tables["Export_RTF"]));
                    }
                    if ((ds.Tables["Export_RTF_Plain"] != null)) {
                        base.Tables.Add(new Export_RTF_PlainDataTable(ds.Tables["Export_RTF_Plain"]));
                    }
                    if ((ds.Tables["Export_RTF_Formatted"] != null)) {
                        base.Tables.Add(new Export_RTF_FormattedDataTable(ds.Tables["Export_RTF_Formatted"]));
                    }
                    if ((ds.Tables["Export_PDF"] != null)) {
                        base.Tables.Add(new Export_PDFDataTable(ds.Tables["Export_PDF"]));
                    }
                    if ((ds.Tables["Export_PDF_Plain"] != null)) {
                        base.Tables.Add(new Export_PDF_PlainDataTable(ds.Tables["Export_PDF_Plain"]));
                    }
                    if ((ds.Tables["Export_PDF_Formatted"] != null)) {
                        base.Tables.Add(new Export_PDF_FormattedDataTable(ds.Tables["Export_PDF_Formatted"]));
                    }
                    if ((ds.Tables["Export_Word"] != null)) {
                        base.Tables.Add(new Export_WordDataTable(ds.Tables["Export_Word"]));
                    }
                    if ((ds.Tables["Export_Word_Plain"] != null)) {
                        base.Tables.Add(new Export_Word_PlainDataTable(ds.Tables["Export_Word_Plain"]));
                    }
                    if ((ds.Tables["Export_Word_Formatted"] != null)) {
                        base.Tables.Add(new Export_Word_FormattedDataTable(ds.Tables["Export_Word_Formatted"]));
                    }
                    if ((ds.Tables["Convert"] != null)) {
                        base.Tables.Add(new ConvertDataTable(ds.Tables["Convert"]));
                    }
                    if ((ds.Tables["SaveImage"] != null)) {
                        base.Tables.Add(new SaveImageDataTable(ds.Tables["SaveImage"]));
                    }
                    if ((ds.Tables["MergePages"] != null)) {
                        base.Tables.Add(new MergePagesDataTable(ds.Tables["MergePages"]));
                    }
                    if ((ds.Tables["Close"] != null)) {
                        base.Tables.Add(new CloseDataTable(ds.Tables["Close"]));
                    }
                    if ((ds.Tables["MS_Text"] != null)) {
                        base.Tables.Add(new MS_TextDataTable(ds.Tables["MS_Text"]));
                    }
                    if ((ds.Tables["Text"] != null)) {
                        base.Tables.Add(new TextDataTable(ds.Tables["Text"]));
                    }
                    if ((ds.Tables["Play"] != null)) {
                        base.Tables.Add(new PlayDataTable(ds.Tables["Play"]));
                    }
                    if ((ds.Tables["Pause"] != null)) {
                        base.Tables.Add(new PauseDataTable(ds.Tables["Pause"]));
                    }
                    if ((ds.Tables["Stop"] != null)) {
                        base.Tables.Add(new StopDataTable(ds.Tables["Stop"]));
                    }
                    if ((ds.Tables["Repeat"] != null)) {
                        base.Tables.Add(new RepeatDataTable(ds.Tables["Repeat"]));
                    }
                    if ((ds.Tables["Lesart"] != null)) {
                        base.Tables.Add(new LesartDataTable(ds.Tables["Lesart"]));
                    }
                    if ((ds.Tables["Copy"] != null)) {
                        base.Tables.Add(new CopyDataTable(ds.Tables["Copy"]));
                    }
                    if ((ds.Tables["Paste"] != null)) {
                        base.Tables.Add(new PasteDataTable(ds.Tables["Paste"]));
                    }
                    if ((ds.Tables["Font_Typ"] != null)) {
                        base.Tables.Add(new Font_TypDataTable(ds.Tables["Font_Typ"]));
                    }
                    if ((ds.Tables["Font_Bold"] != null)) {
                        base.Tables.Add(new Font_BoldDataTable(ds.Tables["Font_Bold"]));
                    }
                    if ((ds.Tables["Font_Size"] != null)) {
                        base.Tables.Add(new Font_SizeDataTable(ds.Tables["Font_Size"]));
                    }
                    if ((ds.Tables["Font_Size_up"] != null)) {
                        base.Tables.Add(new Font_Size_upDataTable(ds.Tables["Font_Size_up"]));
                    }
                    if ((ds.Tables["Font_Size_down"] != null)) {
                        base.Tables.Add(new Font_Size_downDataTable(ds.Tables["Font_Size_down"]));
                    }
                    if ((ds.Tables["Font_ForeColor"] != null)) {
                        base.Tables.Add(new Font_ForeColorDataTable(ds.Tables["Font_ForeColor"]));
                    }
                    if ((ds.Tables["Font_BackColor"] != null)) {
                        base.Tables.Add(new Font_BackColorDataTable(ds.Tables["Font_BackColor"]));
                    }
                    if ((ds.Tables["MS_Einstellungen"] != null)) {
                        base.Tables.Add(new MS_EinstellungenDataTable(ds.Tables["MS_Einstellungen"]));
                    }
                    if ((ds.Tables["Options"] != null)) {
                        base.Tables.Add(new OptionsDataTable(ds.Tables["Options"]));
                    }
                    if ((ds.Tables["Source"] != null)) {
                        base.Tables.Add(new SourceDataTable(ds.Tables["Source"]));
                    }
                    if ((ds.Tables["ShowScaledImage"] != null)) {
                        base.Tables.Add(new ShowScaledImageDataTable(ds.Tables["ShowScaledImage"]));
                    }
                    if ((ds.Tables["ShowScanDlg"] != null)) {
                        base.Tables.Add(new ShowScanDlgDataTable(ds.Tables["ShowScanDlg"]));
                    }
                    if ((ds.Tables["DPI"] != null)) {
                        base.Tables.Add(new DPIDataTable(ds.Tables["DPI"]));
                    }
                    if ((ds.Tables["CorrectSkew"] != null)) {
                        base.Tables.Add(new CorrectSkewDataTable(ds.Tables["CorrectSkew"]));
                    }
                    if ((ds.Tables["FastMode"] != null)) {
                        base.Tables.Add(new FastModeDataTable(ds.Tables["FastMode"]));
                    }
                    if ((ds.Tables["CropImage"] != null)) {
                        base.Tables.Add(new CropImageDataTable(ds.Tables["CropImage"]));
                    }
                    if ((ds.Tables["Barcode"] != null)) {
                        base.Tables.Add(new BarcodeDataTable(ds.Tables["Barcode"]));
                    }
                    if ((ds.Tables["MenuFont"] != null)) {
                        base.Tables.Add(new MenuFontDataTable(ds.Tables["MenuFont"]));
                    }
                    if ((ds.Tables["MenuFont_Bold"] != null)) {
                        base.Tables.Add(new MenuFont_BoldDataTable(ds.Tables["MenuFont_Bold"]));
                    }
                    if ((ds.Tables["Expertmode"] != null)) {
                        base.Tables.Add(new ExpertmodeDataTable(ds.Tables["Expertmode"]));
                    }
                    if ((ds.Tables["AutoSave"] != null)) {
                        base.Tables.Add(new AutoSaveDataTable(ds.Tables["AutoSave"]));
                    }
                    if ((ds.Tables["ShowToolTips"] != null)) {
                        base.Tables.Add(new ShowToolTipsDataTable(ds.Tables["ShowToolTips"]));
                    }
                    if ((ds.Tables["QuickExport"] != null)) {
                        base.Tables.Add(new QuickExportDataTable(ds.Tables["QuickExport"]));
                    }
                    if ((ds.Tables["Export_Show"] != null)) {
                        base.Tables.Add(new Export_ShowDataTable(ds.Tables["Export_Show"]));
                    }
                    if ((ds.Tables["ScreenReader"] != null)) {
                        base.Tables.Add(new ScreenReaderDataTable(ds.Tables["ScreenReader"]));
                    }
                    if ((ds.Tables["Auto_Read"] != null)) {
                        base.Tables.Add(new Auto_ReadDataTable(ds.Tables["Auto_Read"]));
                    }
                    if ((ds.Tables["MS_Sprachen"] != null)) {
                        base.Tables.Add(new MS_SprachenDataTable(ds.Tables["MS_Sprachen"]));
                    }
                    if ((ds.Tables["Speech"] != null)) {
                        base.Tables.Add(new SpeechDataTable(ds.Tables["Speech"]));
                    }
                    if ((ds.Tables["TTS_Speech"] != null)) {
                        base.Tables.Add(new TTS_SpeechDataTable(ds.Tables["TTS_Speech"]));
                    }
                    if ((ds.Tables["TTS_Volume"] != null)) {
                        base.Tables.Add(new TTS_VolumeDataTable(ds.Tables["TTS_Volume"]));
                    }
                    if ((ds.Tables["TTS_Volume_up"] != null)) {
                        base.Tables.Add(new TTS_Volume_upDataTable(ds.Tables["TTS_Volume_up"]));
                    }
                    if ((ds.Tables["TTS_Volume_down"] != null)) {
                        base.Tables.Add(new TTS_Volume_downDataTable(ds.Tables["TTS_Volume_down"]));
                    }
                    if ((ds.Tables["TTS_Speed"] != null)) {
                        base.Tables.Add(new TTS_SpeedDataTable(ds.Tables["TTS_Speed"]));
                    }
                    if ((ds.Tables["TTS_Speed_up"] != null)) {
                        base.Tables.Add(new TTS_Speed_upDataTable(ds.Tables["TTS_Speed_up"]));
                    }
                    if ((ds.Tables["TTS_Speed_down"] != null)) {
                        base.Tables.Add(new TTS_Speed_downDataTable(ds.Tables["TTS_Speed_down"]));
                    }
                    if ((ds.Tables["Menu_Speech_aktiv"] != null)) {
                        base.Tables.Add(new Menu_Speech_aktivDataTable(ds.Tables["Menu_Speech_aktiv"]));
                    }
                    if ((ds.Tables["Menu_Speech"] != null)) {
                        base.Tables.Add(new Menu_SpeechDataTable(ds.Tables["Menu_Speech"]));
                    }
                    if ((ds.Tables["Menu_Volume"] != null)) {
                        base.Tables.Add(new Menu_VolumeDataTable(ds.Tables["Menu_Volume"]));
                    }
                    if ((ds.Tables["Menu_Volume_up"] != null)) {
                        base.Tables.Add(new Menu_Volume_upDataTable(ds.Tables["Menu_Volume_up"]));
                    }
                    if ((ds.Tables["Menu_Volume_down"] != null)) {
                        base.Tables.Add(new Menu_Volume_downDataTable(ds.Tables["Menu_Volume_down"]));
                    }
                    if ((ds.Tables["Menu_Speed"] != null)) {
                        base.Tables.Add(new Menu_SpeedDataTable(ds.Tables["Menu_Speed"]));
                    }
                    if ((ds.Tables["Menu_Speed_up"] != null)) {
                        base.Tables.Add(new Menu_Speed_upDataTable(ds.Tables["Menu_Speed_up"]));
                    }
                    if ((ds.Tables["Menu_Speed_down"] != null)) {
                        base.Tables.Add(new Menu_Speed_downDataTable(ds.Tables["Menu_Speed_down"]));
                    }
                    if ((ds.Tables["MS_Kamera"] != null)) {
                        base.Tables.Add(new MS_KameraDataTable(ds.Tables["MS_Kamera"]));
                    }
                    if ((ds.Tables["Kamera"] != null)) {
                        base.Tables.Add(new KameraDataTable(ds.Tables["Kamera"]));
                    }
                    if ((ds.Tables["Kamera_Start"] != null)) {
                        base.Tables.Add(new Kamera_StartDataTable(ds.Tables["Kamera_Start"]));
                    }
                    if ((ds.Tables["Kamera_Stop"] != null)) {
                        base.Tables.Add(new Kamera_StopDataTable(ds.Tables["Kamera_Stop"]));
                    }
                    if ((ds.Tables["Disable_CamSound"] != null)) {
                        base.Tables.Add(new Disable_CamSoundDataTable(ds.Tables["Disable_CamSound"]));
                    }
                    if ((ds.Tables["Bild_Speichern"] != null)) {
                        base.Tables.Add(new Bild_SpeichernDataTable(ds.Tables["Bild_Speichern"]));
                    }
                    if ((ds.Tables["Bild_Speichern_Sequenz"] != null)) {
                        base.Tables.Add(new Bild_Speichern_SequenzDataTable(ds.Tables["Bild_Speichern_Sequenz"]));
                    }
                    if ((ds.Tables["Kamera_Rotation"] != null)) {
                        base.Tables.Add(new Kamera_RotationDataTable(ds.Tables["Kamera_Rotation"]));
                    }
                    if ((ds.Tables["Kamera_Echtfarbe"] != null)) {
                        base.Tables.Add(new Kamera_EchtfarbeDataTable(ds.Tables["Kamera_Echtfarbe"]));
                    }
                    if ((ds.Tables["Kamera_Hochkontrast"] != null)) {
                        base.Tables.Add(new Kamera_HochkontrastDataTable(ds.Tables["Kamera_Hochkontrast"]));
                    }
                    if ((ds.Tables["Kamera_Graustufen"] != null)) {
                        base.Tables.Add(new Kamera_GraustufenDataTable(ds.Tables["Kamera_Graustufen"]));
                    }
                    if ((ds.Tables["Kamera_Invers"] != null)) {
                        base.Tables.Add(new Kamera_InversDataTable(ds.Tables["Kamera_Invers"]));
                    }
                    if ((ds.Tables["MS_Hilfe"] != null)) {
                        base.Tables.Add(new MS_HilfeDataTable(ds.Tables["MS_Hilfe"]));
                    }
                    if ((ds.Tables["Help_Menu"] != null)) {
                        base.Tables.Add(new Help_MenuDataTable(ds.Tables["Help_Menu"]));
                    }
                    if ((ds.Tables["Help"] != null)) {
                        base.Tables.Add(new HelpDataTable(ds.Tables["Help"]));
                    }
                    if ((ds.Tables["Lizenz"] != null)) {
                        base.Tables.Add(new LizenzDataTable(ds.Tables["Lizenz"]));
                    }
                    if ((ds.Tables["Update"] != null)) {
                        base.Tables.Add(new UpdateDataTable(ds.Tables["Update"]));
                    }
                    if ((ds.Tables["UpdateNotify"] != null)) {
                        base.Tables.Add(new UpdateNotifyDataTable(ds.Tables["UpdateNotify"]));
                    }
                    if ((ds.Tables["Info"] != null)) {
                        base.Tables.Add(new InfoDataTable(ds.Tables["Info"]));
                    }
                    if ((ds.Tables["CM_Text"] != null)) {
                        base.Tables.Add(new CM_TextDataTable(ds.Tables["CM_Text"]));
                    }
                    if ((ds.Tables["CM_Text_Play"] != null)) {
                        base.Tables.Add(new CM_Text_PlayDataTable(ds.Tables["CM_Text_Play"]));
                    }
                    if ((ds.Tables["CM_Text_Pause"] != null)) {
                        base.Tables.Add(new CM_Text_PauseDataTable(ds.Tables["CM_Text_Pause"]));
                    }
                    if ((ds.Tables["CM_Text_Stop"] != null)) {
                        base.Tables.Add(new CM_Text_StopDataTable(ds.Tables["CM_Text_Stop"]));
                    }
                    if ((ds.Tables["CM_Text_Repeat"] != null)) {
                        base.Tables.Add(new CM_Text_RepeatDataTable(ds.Tables["CM_Text_Repeat"]));
                    }
                    if ((ds.Tables["CM_Text_Copy"] != null)) {
                        base.Tables.Add(new CM_Text_CopyDataTable(ds.Tables["CM_Text_Copy"]));
                    }
                    if ((ds.Tables["CM_Text_Mark_all"] != null)) {
                        base.Tables.Add(new CM_Text_Mark_allDataTable(ds.Tables["CM_Text_Mark_all"]));
                    }
                    if ((ds.Tables["CM_Text_Seitenweise"] != null)) {
                        base.Tables.Add(new CM_Text_SeitenweiseDataTable(ds.Tables["CM_Text_Seitenweise"]));
                    }
                    if ((ds.Tables["CM_Text_Absatzweise"] != null)) {
                        base.Tables.Add(new CM_Text_AbsatzweiseDataTable(ds.Tables["CM_Text_Absatzweise"]));
                    }
                    if ((ds.Tables["CM_Text_Satzweise"] != null)) {
                        base.Tables.Add(new CM_Text_SatzweiseDataTable(ds.Tables["CM_Text_Satzweise"]));
                    }
                    if ((ds.Tables["CM_Text_Wortweise"] != null)) {
                        base.Tables.Add(new CM_Text_WortweiseDataTable(ds.Tables["CM_Text_Wortweise"]));
                    }
                    if ((ds.Tables["CM_Text_Buchstabieren"] != null)) {
                        base.Tables.Add(new CM_Text_BuchstabierenDataTable(ds.Tables["CM_Text_Buchstabieren"]));
                    }
                    if ((ds.Tables["Import_Export"] != null)) {
                        base.Tables.Add(new Import_ExportDataTable(ds.Tables["Import_Export"]));
                    }
                    if ((ds.Tables["Import_Export_bt_OK_Text"] != null)) {
                        base.Tables.Add(new Import_Export_bt_OK_TextDataTable(ds.Tables["Import_Export_bt_OK_Text"]));
                    }
                    if ((ds.Tables["Import_Export_bt_Chancel_Text"] != null)) {
                        base.Tables.Add(new Import_Export_bt_Chancel_TextDataTable(ds.Tables["Import_Export_bt_Chancel_Text"]));
                    }
                    if ((ds.Tables["Convert_Form"] != null)) {
                        base.Tables.Add(new Convert_FormDataTable(ds.Tables["Convert_Form"]));
                    }
                    if ((ds.Tables["Convert_Form_bt_OK_Text"] != null)) {
                        base.Tables.Add(new Convert_Form_bt_OK_TextDataTable(ds.Tables["Convert_Form_bt_OK_Text"]));
                    }
                    if ((ds.Tables["Convert_Form_bt_Chancel_Text"] != null)) {
                        base.Tables.Add(new Convert_Form_bt_Chancel_TextDataTable(ds.Tables["Convert_Form_bt_Chancel_Text"]));
                    }
                    if ((ds.Tables["QuickExport_Type"] != null)) {
                        base.Tables.Add(new QuickExport_TypeDataTable(ds.Tables["QuickExport_Type"]));
                    }
                    if ((ds.Tables["ShowCamPic_Text"] != null)) {
                        base.Tables.Add(new ShowCamPic_TextDataTable(ds.Tables["ShowCamPic_Text"]));
                    }
                    if ((ds.Tables["Einstellungs_Form"] != null)) {
                        base.Tables.Add(new Einstellungs_FormDataTable(ds.Tables["Einstellungs_Form"]));
                    }
                    if ((ds.Tables["tp_General"] != null)) {
                        base.Tables.Add(new tp_GeneralDataTable(ds.Tables["tp_General"]));
                    }
                    if ((ds.Tables["tp_Source"] != null)) {
                        base.Tables.Add(new tp_SourceDataTable(ds.Tables["tp_Source"]));
                    }
                    if ((ds.Tables["tp_Text"] != null)) {
                        base.Tables.Add(new tp_TextDataTable(ds.Tables["tp_Text"]));
                    }
                    if ((ds.Tables["tp_Speech"] != null)) {
                        base.Tables.Add(new tp_SpeechDataTable(ds.Tables["tp_Speech"]));
                    }
                    if ((ds.Tables["tp_Camera"] != null)) {
                        base.Tables.Add(new tp_CameraDataTable(ds.Tables["tp_Camera"]));
                    }
                    if ((ds.Tables["Einstellungs_Form_bt_OK"] != null)) {
                        base.Tables.Add(new Einstellungs_Form_bt_OKDataTable(ds.Tables["Einstellungs_Form_bt_OK"]));
                    }
                    if ((ds.Tables["Einstellungs_Form_bt_Change"] != null)) {
                        base.Tables.Add(new Einstellungs_Form_bt_ChangeDataTable(ds.Tables["Einstellungs_Form_bt_Change"]));
                    }
                    if ((ds.Tables["Einstellungs_Form_bt_Cancel"] != null)) {
                        base.Tables.Add(new Einstellungs_Form_bt_CancelDataTable(ds.Tables["Einstellungs_Form_bt_Cancel"]));
                    }
                    if ((ds.Tables["Import_File_Filter"] != null)) {
                        base.Tables.Add(new Import_File_FilterDataTable(ds.Tables["Import_File_Filter"]));
                    }
                    if ((ds.Tables["Export_File_Filter"] != null)) {
                        base.Tables.Add(new Export_File_FilterDataTable(ds.Tables["Export_File_Filter"]));
                    }
                    if ((ds.Tables["Colors"] != null)) {
                        base.Tables.Add(new ColorsDataTable(ds.Tables["Colors"]));
                    }
                    if ((ds.Tables["Rotate_Type"] != null)) {
                        base.Tables.Add(new Rotate_TypeDataTable(ds.Tables["Rotate_Type"]));
                    }
                    if ((ds.Tables["FRLizenz_Form"] != null)) {
                        base.Tables.Add(new FRLizenz_FormDataTable(ds.Tables["FRLizenz_Form"]));
                    }
                    if ((ds.Tables["ExitCodesFR10"] != null)) {
                        base.Tables.Add(new ExitCodesFR10DataTable(ds.Tables["ExitCodesFR10"]));
                    }
                    if ((ds.Tables["FRLizenz_Form_bt_OK"] != null)) {
                        base.Tables.Add(new FRLizenz_Form_bt_OKDataTable(ds.Tables["FRLizenz_Form_bt_OK"]));
                    }
                    if ((ds.Tables["FRLizenz_Form_bt_Cancel"] != null)) {
                        base.Tables.Add(new FRLizenz_Form_bt_CancelDataTable(ds.Tables["FRLizenz_Form_bt_Cancel"]));
                    }
                    if ((ds.Tables["PictureChange_Form"] != null)) {
                        base.Tables.Add(new PictureChange_FormDataTable(ds.Tables["PictureChange_Form"]));
                    }
                    if ((ds.Tables["PictureChange_bt_Crop"] != null)) {
                        base.Tables.Add(new PictureChange_bt_CropDataTable(ds.Tables["PictureChange_bt_Crop"]));
                    }
                    if ((ds.Tables["PictureChange_bt_Rotate_left"] != null)) {
                        base.Tables.Add(new PictureChange_bt_Rotate_leftDataTable(ds.Tables["PictureChange_bt_Rotate_left"]));
                    }
                    if ((ds.Tables["PictureChange_bt_Rotate_right"] != null)) {
                        base.Tables.Add(new PictureChange_bt_Rotate_rightDataTable(ds.Tables["PictureChange_bt_Rotate_right"]));
                    }
                    if ((ds.Tables["PictureChange_bt_Close"] != null)) {
                        base.Tables.Add(new PictureChange_bt_CloseDataTable(ds.Tables["PictureChange_bt_Close"]));
                    }
                    if ((ds.Tables["PictureChange_cB_Sequenz"] != null)) {
                        base.Tables.Add(new PictureChange_cB_SequenzDataTable(ds.Tables["PictureChange_cB_Sequenz"]));
                    }
                    if ((ds.Tables["Lizenz_Form"] != null)) {
                        base.Tables.Add(new Lizenz_FormDataTable(ds.Tables["Lizenz_Form"]));
                    }
                    if ((ds.Tables["Lizenz_Form_bt_AktivateCode"] != null)) {
                        base.Tables.Add(new Lizenz_Form_bt_AktivateCodeDataTable(ds.Tables["Lizenz_Form_bt_AktivateCode"]));
                    }
                    if ((ds.Tables["Messages"] != null)) {
                        base.Tables.Add(new MessagesDataTable(ds.Tables["Messages"]));
                    }
                    if ((ds.Tables["Buttons"] != null)) {
                        base.Tables.Add(new ButtonsDataTable(ds.Tables["Buttons"]));
                    }
                    if ((ds.Tables["bt_Scan"] != null)) {
                        base.Tables.Add(new bt_ScanDataTable(ds.Tables["bt_Scan"]));
                    }
                    if ((ds.Tables["bt_Play"] != null)) {
                        base.Tables.Add(new bt_PlayDataTable(ds.Tables["bt_Play"]));
                    }
                    if ((ds.Tables["bt_Pause"] != null)) {
                        base.Tables.Add(new bt_PauseDataTable(ds.Tables["bt_Pause"]));
                    }
                    if ((ds.Tables["bt_Stop"] != null)) {
                        base.Tables.Add(new bt_StopDataTable(ds.Tables["bt_Stop"]));
                    }
                    if ((ds.Tables["bt_DeletePage"] != null)) {
                        base.Tables.Add(new bt_DeletePageDataTable(ds.Tables["bt_DeletePage"]));
                    }
                    if ((ds.Tables["bt_QuickExport"] != null)) {
                        base.Tables.Add(new bt_QuickExportDataTable(ds.Tables["bt_QuickExport"]));
                    }
                    if ((ds.Tables["bt_ShowCamPic_Start"] != null)) {
                        base.Tables.Add(new bt_ShowCamPic_StartDataTable(ds.Tables["bt_ShowCamPic_Start"]));
                    }
                    if ((ds.Tables["bt_ShowCamPic_Stop"] != null)) {
                        base.Tables.Add(new bt_ShowCamPic_StopDataTable(ds.Tables["bt_ShowCamPic_Stop"]));
                    }
                    if ((ds.Tables["bt_Convert"] != null)) {
                        base.Tables.Add(new bt_ConvertDataTable(ds.Tables["bt_Convert"]));
                    }
                    if ((ds.Tables["bt_Options"] != null)) {
                        base.Tables.Add(new bt_OptionsDataTable(ds.Tables["bt_Options"]));
                    }
                    if ((ds.Tables["bt_Copy"] != null)) {
                        base.Tables.Add(new bt_CopyDataTable(ds.Tables["bt_Copy"]));
                    }
                    if ((ds.Tables["bt_MergePages"] != null)) {
                        base.Tables.Add(new bt_MergePagesDataTable(ds.Tables["bt_MergePages"]));
                    }
                    if ((ds.Tables["MainForm"] != null)) {
                        base.Tables.Add(new MainFormDataTable(ds.Tables["MainForm"]));
                    }
                    this.DataSetName = ds.DataSetName;
                    this.Prefix = ds.Prefix;
                    this.Namespace = ds.Namespace;
                    this.Locale = ds.Locale;
                    this.CaseSensitive = ds.CaseSensitive;
                    this.EnforceConstraints = ds.EnforceConstraints;
                    this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                    this.InitVars();
                }
                else {
                    this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                }
                this.GetSerializationData(info, context);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                base.Tables.CollectionChanged += schemaChangedHandler;
                this.Relations.CollectionChanged += schemaChangedHandler;
                initialized = true;
            }
            finally {
                if ((initialized == false)) {
                    base.Dispose(true);
                }
            }
        }
    }
