/*
 * Declares the typed tables of the language data set as nested classes of the partial Language
 * class. Each class is a LanguageTable subclass that fixes one table name and its column names. A
 * class can be created in two ways: its public parameterless constructor passes the table name and
 * a single space-separated column string to LanguageTable, while its internal constructor passes
 * an existing DataTable and no column string. Many tables are grouped by a shared id column name:
 * a header table lists only that id, and the tables after it list the id plus Name and ToolTip.
 * Classes whose column list starts with an id column expose that column through a property that
 * looks it up by name.
 */
using System.Data;

// The 159 tables of the Language data set, one class each (columns: see LanguageTable).
public partial class Language
{
    /// <summary>
    /// Header of the first group. Its list names only MS_Datei_Id, whereas each table from
    /// DateiDataTable through CloseDataTable names MS_Datei_Id, Name and ToolTip. The shared id
    /// column name is the only thing these declarations have in common.
    /// </summary>
    public class MS_DateiDataTable : LanguageTable
    {
        /// <summary>
        /// The second argument is one string that holds all column names separated by spaces. With
        /// a single name and no space, as here, the table is declared with MS_Datei_Id alone. Every
        /// public constructor below uses the same two-argument form: table name first, column
        /// string second.
        /// </summary>
        public MS_DateiDataTable() : base("MS_Datei", "MS_Datei_Id") { }
        /// <summary>
        /// Passes an already built DataTable to the base in place of the name and column string, so
        /// the column list written in the public constructor is not handed on along this path.
        /// Being internal, it can be called only from within the same assembly. Every class below
        /// has this same pair of constructors.
        /// </summary>
        internal MS_DateiDataTable(DataTable table) : base(table) { }
        /// <summary>
        /// Reads the column by name on every access instead of caching a DataColumn, so the result
        /// follows the table's columns at that moment. The string here has to match the id name in
        /// the constructor's column list. If one of them is renamed without the other, this
        /// property no longer refers to the declared id column.
        /// </summary>
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    /// <summary>
    /// Opens the run of three-column tables keyed by MS_Datei_Id. These classes differ only in the
    /// table name they pass and in their class name. A further table of this kind is therefore
    /// declared the same way, with nothing but the name changed.
    /// </summary>
    public class DateiDataTable : LanguageTable
    {
        public DateiDataTable() : base("Datei", "MS_Datei_Id Name ToolTip") { }
        internal DateiDataTable(DataTable table) : base(table) { }
        /// <summary>
        /// Same property name and same lookup string as on MS_DateiDataTable. Code can read the
        /// shared id column from the header, or from any table of this group, through one member
        /// name.
        /// </summary>
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class ReadInDataTable : LanguageTable
    {
        public ReadInDataTable() : base("ReadIn", "MS_Datei_Id Name ToolTip") { }
        internal ReadInDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    /// <summary>
    /// ImportDataTable and the five Import_ tables after it (Picture, TxT, RTF, PDF and Word) all
    /// list MS_Datei_Id, Name and ToolTip. Nothing but the table name separates one from another.
    /// </summary>
    public class ImportDataTable : LanguageTable
    {
        public ImportDataTable() : base("Import", "MS_Datei_Id Name ToolTip") { }
        internal ImportDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Import_PictureDataTable : LanguageTable
    {
        public Import_PictureDataTable() : base("Import_Picture", "MS_Datei_Id Name ToolTip") { }
        internal Import_PictureDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Import_TxTDataTable : LanguageTable
    {
        public Import_TxTDataTable() : base("Import_TxT", "MS_Datei_Id Name ToolTip") { }
        internal Import_TxTDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Import_RTFDataTable : LanguageTable
    {
        public Import_RTFDataTable() : base("Import_RTF", "MS_Datei_Id Name ToolTip") { }
        internal Import_RTFDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Import_PDFDataTable : LanguageTable
    {
        public Import_PDFDataTable() : base("Import_PDF", "MS_Datei_Id Name ToolTip") { }
        internal Import_PDFDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Import_WordDataTable : LanguageTable
    {
        public Import_WordDataTable() : base("Import_Word", "MS_Datei_Id Name ToolTip") { }
        internal Import_WordDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    /// <summary>
    /// The export tables come in sets. Export_Picture, Export_RTF, Export_PDF and Export_Word are
    /// each followed by a _Plain and a _Formatted table, while Export_MP3 and Export_Wav stand
    /// alone. All of them keep the MS_Datei_Id, Name and ToolTip layout.
    /// </summary>
    public class ExportDataTable : LanguageTable
    {
        public ExportDataTable() : base("Export", "MS_Datei_Id Name ToolTip") { }
        internal ExportDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Export_MP3DataTable : LanguageTable
    {
        public Export_MP3DataTable() : base("Export_MP3", "MS_Datei_Id Name ToolTip") { }
        internal Export_MP3DataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Export_WavDataTable : LanguageTable
    {
        public Export_WavDataTable() : base("Export_Wav", "MS_Datei_Id Name ToolTip") { }
        internal Export_WavDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Export_PictureDataTable : LanguageTable
    {
        public Export_PictureDataTable() : base("Export_Picture", "MS_Datei_Id Name ToolTip") { }
        internal Export_PictureDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    /// <summary>
    /// Each _Plain or _Formatted variant is a class of its own with a distinct table name. These
    /// declarations tie it to Export_Picture only through the common MS_Datei_Id column name, not
    /// through any relation set up here.
    /// </summary>
    public class Export_Picture_PlainDataTable : LanguageTable
    {
        public Export_Picture_PlainDataTable() : base("Export_Picture_Plain", "MS_Datei_Id Name ToolTip") { }
        internal Export_Picture_PlainDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Export_Picture_FormattedDataTable : LanguageTable
    {
        public Export_Picture_FormattedDataTable() : base("Export_Picture_Formatted", "MS_Datei_Id Name ToolTip") { }
        internal Export_Picture_FormattedDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Export_RTFDataTable : LanguageTable
    {
        public Export_RTFDataTable() : base("Export_RTF", "MS_Datei_Id Name ToolTip") { }
        internal Export_RTFDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Export_RTF_PlainDataTable : LanguageTable
    {
        public Export_RTF_PlainDataTable() : base("Export_RTF_Plain", "MS_Datei_Id Name ToolTip") { }
        internal Export_RTF_PlainDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Export_RTF_FormattedDataTable : LanguageTable
    {
        public Export_RTF_FormattedDataTable() : base("Export_RTF_Formatted", "MS_Datei_Id Name ToolTip") { }
        internal Export_RTF_FormattedDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Export_PDFDataTable : LanguageTable
    {
        public Export_PDFDataTable() : base("Export_PDF", "MS_Datei_Id Name ToolTip") { }
        internal Export_PDFDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Export_PDF_PlainDataTable : LanguageTable
    {
        public Export_PDF_PlainDataTable() : base("Export_PDF_Plain", "MS_Datei_Id Name ToolTip") { }
        internal Export_PDF_PlainDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Export_PDF_FormattedDataTable : LanguageTable
    {
        public Export_PDF_FormattedDataTable() : base("Export_PDF_Formatted", "MS_Datei_Id Name ToolTip") { }
        internal Export_PDF_FormattedDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Export_WordDataTable : LanguageTable
    {
        public Export_WordDataTable() : base("Export_Word", "MS_Datei_Id Name ToolTip") { }
        internal Export_WordDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Export_Word_PlainDataTable : LanguageTable
    {
        public Export_Word_PlainDataTable() : base("Export_Word_Plain", "MS_Datei_Id Name ToolTip") { }
        internal Export_Word_PlainDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class Export_Word_FormattedDataTable : LanguageTable
    {
        public Export_Word_FormattedDataTable() : base("Export_Word_Formatted", "MS_Datei_Id Name ToolTip") { }
        internal Export_Word_FormattedDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    /// <summary>
    /// ConvertDataTable, SaveImageDataTable, MergePagesDataTable and CloseDataTable end the
    /// MS_Datei_Id group. The class after CloseDataTable starts a new group keyed by MS_Text_Id.
    /// </summary>
    public class ConvertDataTable : LanguageTable
    {
        public ConvertDataTable() : base("Convert", "MS_Datei_Id Name ToolTip") { }
        internal ConvertDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class SaveImageDataTable : LanguageTable
    {
        public SaveImageDataTable() : base("SaveImage", "MS_Datei_Id Name ToolTip") { }
        internal SaveImageDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class MergePagesDataTable : LanguageTable
    {
        public MergePagesDataTable() : base("MergePages", "MS_Datei_Id Name ToolTip") { }
        internal MergePagesDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    public class CloseDataTable : LanguageTable
    {
        public CloseDataTable() : base("Close", "MS_Datei_Id Name ToolTip") { }
        internal CloseDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Datei_IdColumn { get { return Columns["MS_Datei_Id"]; } }
    }
    /// <summary>
    /// Header of the group keyed by MS_Text_Id, built the same way as MS_DateiDataTable. It has a
    /// list with only the id, and the tables from TextDataTable to Font_BackColorDataTable after it
    /// add Name and ToolTip.
    /// </summary>
    public class MS_TextDataTable : LanguageTable
    {
        public MS_TextDataTable() : base("MS_Text", "MS_Text_Id") { }
        internal MS_TextDataTable(DataTable table) : base(table) { }
        /// <summary>
        /// The property is named after its own id column, so the id property differs from group to
        /// group: MS_Datei_IdColumn above, MS_Text_IdColumn here. Code that reads the id of tables
        /// from several groups cannot use one property name for all of them.
        /// </summary>
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    /// <summary>
    /// TextDataTable and MS_TextDataTable share MS_Text_Id but are separate classes. This one adds
    /// the Name and ToolTip columns that the header lacks.
    /// </summary>
    public class TextDataTable : LanguageTable
    {
        public TextDataTable() : base("Text", "MS_Text_Id Name ToolTip") { }
        internal TextDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    public class PlayDataTable : LanguageTable
    {
        public PlayDataTable() : base("Play", "MS_Text_Id Name ToolTip") { }
        internal PlayDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    public class PauseDataTable : LanguageTable
    {
        public PauseDataTable() : base("Pause", "MS_Text_Id Name ToolTip") { }
        internal PauseDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    public class StopDataTable : LanguageTable
    {
        public StopDataTable() : base("Stop", "MS_Text_Id Name ToolTip") { }
        internal StopDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    public class RepeatDataTable : LanguageTable
    {
        public RepeatDataTable() : base("Repeat", "MS_Text_Id Name ToolTip") { }
        internal RepeatDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    public class LesartDataTable : LanguageTable
    {
        public LesartDataTable() : base("Lesart", "MS_Text_Id Name ToolTip") { }
        internal LesartDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    public class CopyDataTable : LanguageTable
    {
        public CopyDataTable() : base("Copy", "MS_Text_Id Name ToolTip") { }
        internal CopyDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    public class PasteDataTable : LanguageTable
    {
        public PasteDataTable() : base("Paste", "MS_Text_Id Name ToolTip") { }
        internal PasteDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    /// <summary>
    /// The Font_ tables, from Font_Typ to Font_BackColor, close the MS_Text_Id group. Font_Size has
    /// separate _up and _down tables, the same split used later for the TTS_ and Menu_ volume and
    /// speed tables.
    /// </summary>
    public class Font_TypDataTable : LanguageTable
    {
        public Font_TypDataTable() : base("Font_Typ", "MS_Text_Id Name ToolTip") { }
        internal Font_TypDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    public class Font_BoldDataTable : LanguageTable
    {
        public Font_BoldDataTable() : base("Font_Bold", "MS_Text_Id Name ToolTip") { }
        internal Font_BoldDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    public class Font_SizeDataTable : LanguageTable
    {
        public Font_SizeDataTable() : base("Font_Size", "MS_Text_Id Name ToolTip") { }
        internal Font_SizeDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    public class Font_Size_upDataTable : LanguageTable
    {
        public Font_Size_upDataTable() : base("Font_Size_up", "MS_Text_Id Name ToolTip") { }
        internal Font_Size_upDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    public class Font_Size_downDataTable : LanguageTable
    {
        public Font_Size_downDataTable() : base("Font_Size_down", "MS_Text_Id Name ToolTip") { }
        internal Font_Size_downDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    public class Font_ForeColorDataTable : LanguageTable
    {
        public Font_ForeColorDataTable() : base("Font_ForeColor", "MS_Text_Id Name ToolTip") { }
        internal Font_ForeColorDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    public class Font_BackColorDataTable : LanguageTable
    {
        public Font_BackColorDataTable() : base("Font_BackColor", "MS_Text_Id Name ToolTip") { }
        internal Font_BackColorDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Text_IdColumn { get { return Columns["MS_Text_Id"]; } }
    }
    /// <summary>
    /// Header of the group keyed by MS_Einstellungen_Id. The tables from OptionsDataTable to
    /// Auto_ReadDataTable list that id with Name and ToolTip.
    /// </summary>
    public class MS_EinstellungenDataTable : LanguageTable
    {
        public MS_EinstellungenDataTable() : base("MS_Einstellungen", "MS_Einstellungen_Id") { }
        internal MS_EinstellungenDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class OptionsDataTable : LanguageTable
    {
        public OptionsDataTable() : base("Options", "MS_Einstellungen_Id Name ToolTip") { }
        internal OptionsDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class SourceDataTable : LanguageTable
    {
        public SourceDataTable() : base("Source", "MS_Einstellungen_Id Name ToolTip") { }
        internal SourceDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class ShowScaledImageDataTable : LanguageTable
    {
        public ShowScaledImageDataTable() : base("ShowScaledImage", "MS_Einstellungen_Id Name ToolTip") { }
        internal ShowScaledImageDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class ShowScanDlgDataTable : LanguageTable
    {
        public ShowScanDlgDataTable() : base("ShowScanDlg", "MS_Einstellungen_Id Name ToolTip") { }
        internal ShowScanDlgDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class DPIDataTable : LanguageTable
    {
        public DPIDataTable() : base("DPI", "MS_Einstellungen_Id Name ToolTip") { }
        internal DPIDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class CorrectSkewDataTable : LanguageTable
    {
        public CorrectSkewDataTable() : base("CorrectSkew", "MS_Einstellungen_Id Name ToolTip") { }
        internal CorrectSkewDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class FastModeDataTable : LanguageTable
    {
        public FastModeDataTable() : base("FastMode", "MS_Einstellungen_Id Name ToolTip") { }
        internal FastModeDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class CropImageDataTable : LanguageTable
    {
        public CropImageDataTable() : base("CropImage", "MS_Einstellungen_Id Name ToolTip") { }
        internal CropImageDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class BarcodeDataTable : LanguageTable
    {
        public BarcodeDataTable() : base("Barcode", "MS_Einstellungen_Id Name ToolTip") { }
        internal BarcodeDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class MenuFontDataTable : LanguageTable
    {
        public MenuFontDataTable() : base("MenuFont", "MS_Einstellungen_Id Name ToolTip") { }
        internal MenuFontDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class MenuFont_BoldDataTable : LanguageTable
    {
        public MenuFont_BoldDataTable() : base("MenuFont_Bold", "MS_Einstellungen_Id Name ToolTip") { }
        internal MenuFont_BoldDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class ExpertmodeDataTable : LanguageTable
    {
        public ExpertmodeDataTable() : base("Expertmode", "MS_Einstellungen_Id Name ToolTip") { }
        internal ExpertmodeDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class AutoSaveDataTable : LanguageTable
    {
        public AutoSaveDataTable() : base("AutoSave", "MS_Einstellungen_Id Name ToolTip") { }
        internal AutoSaveDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    /// <summary>
    /// Several table names in this group reappear as column names in the tp_ tables further down,
    /// behind a CheckBox_ prefix, for example CheckBox_ShowToolTips and CheckBox_AutoSave. They are
    /// separate declarations, and nothing in these classes links a table to its column namesake.
    /// </summary>
    public class ShowToolTipsDataTable : LanguageTable
    {
        public ShowToolTipsDataTable() : base("ShowToolTips", "MS_Einstellungen_Id Name ToolTip") { }
        internal ShowToolTipsDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    /// <summary>
    /// Three declarations here carry similar names but have unrelated layouts. QuickExportDataTable
    /// is a Name and ToolTip table in this group. QuickExport_TypeDataTable further down holds one
    /// column per choice and no id. bt_QuickExportDataTable belongs to the Buttons group.
    /// </summary>
    public class QuickExportDataTable : LanguageTable
    {
        public QuickExportDataTable() : base("QuickExport", "MS_Einstellungen_Id Name ToolTip") { }
        internal QuickExportDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class Export_ShowDataTable : LanguageTable
    {
        public Export_ShowDataTable() : base("Export_Show", "MS_Einstellungen_Id Name ToolTip") { }
        internal Export_ShowDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class ScreenReaderDataTable : LanguageTable
    {
        public ScreenReaderDataTable() : base("ScreenReader", "MS_Einstellungen_Id Name ToolTip") { }
        internal ScreenReaderDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    public class Auto_ReadDataTable : LanguageTable
    {
        public Auto_ReadDataTable() : base("Auto_Read", "MS_Einstellungen_Id Name ToolTip") { }
        internal Auto_ReadDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Einstellungen_IdColumn { get { return Columns["MS_Einstellungen_Id"]; } }
    }
    /// <summary>
    /// Header of the group keyed by MS_Sprachen_Id. The group runs from SpeechDataTable to
    /// Menu_Speed_downDataTable, and every table in it after the header lists the id, Name and
    /// ToolTip.
    /// </summary>
    public class MS_SprachenDataTable : LanguageTable
    {
        public MS_SprachenDataTable() : base("MS_Sprachen", "MS_Sprachen_Id") { }
        internal MS_SprachenDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class SpeechDataTable : LanguageTable
    {
        public SpeechDataTable() : base("Speech", "MS_Sprachen_Id Name ToolTip") { }
        internal SpeechDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    /// <summary>
    /// The TTS_ tables and the Menu_ tables below form two parallel sets. Each set has a Speech
    /// table, a Volume table with _up and _down tables, and a Speed table with _up and _down
    /// tables, all with the same three columns.
    /// </summary>
    public class TTS_SpeechDataTable : LanguageTable
    {
        public TTS_SpeechDataTable() : base("TTS_Speech", "MS_Sprachen_Id Name ToolTip") { }
        internal TTS_SpeechDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class TTS_VolumeDataTable : LanguageTable
    {
        public TTS_VolumeDataTable() : base("TTS_Volume", "MS_Sprachen_Id Name ToolTip") { }
        internal TTS_VolumeDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class TTS_Volume_upDataTable : LanguageTable
    {
        public TTS_Volume_upDataTable() : base("TTS_Volume_up", "MS_Sprachen_Id Name ToolTip") { }
        internal TTS_Volume_upDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class TTS_Volume_downDataTable : LanguageTable
    {
        public TTS_Volume_downDataTable() : base("TTS_Volume_down", "MS_Sprachen_Id Name ToolTip") { }
        internal TTS_Volume_downDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class TTS_SpeedDataTable : LanguageTable
    {
        public TTS_SpeedDataTable() : base("TTS_Speed", "MS_Sprachen_Id Name ToolTip") { }
        internal TTS_SpeedDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class TTS_Speed_upDataTable : LanguageTable
    {
        public TTS_Speed_upDataTable() : base("TTS_Speed_up", "MS_Sprachen_Id Name ToolTip") { }
        internal TTS_Speed_upDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class TTS_Speed_downDataTable : LanguageTable
    {
        public TTS_Speed_downDataTable() : base("TTS_Speed_down", "MS_Sprachen_Id Name ToolTip") { }
        internal TTS_Speed_downDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    /// <summary>
    /// Menu_Speech_aktiv is the one table of the Menu_ set with no TTS_ counterpart. Like the rest,
    /// it lists MS_Sprachen_Id, Name and ToolTip.
    /// </summary>
    public class Menu_Speech_aktivDataTable : LanguageTable
    {
        public Menu_Speech_aktivDataTable() : base("Menu_Speech_aktiv", "MS_Sprachen_Id Name ToolTip") { }
        internal Menu_Speech_aktivDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class Menu_SpeechDataTable : LanguageTable
    {
        public Menu_SpeechDataTable() : base("Menu_Speech", "MS_Sprachen_Id Name ToolTip") { }
        internal Menu_SpeechDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class Menu_VolumeDataTable : LanguageTable
    {
        public Menu_VolumeDataTable() : base("Menu_Volume", "MS_Sprachen_Id Name ToolTip") { }
        internal Menu_VolumeDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class Menu_Volume_upDataTable : LanguageTable
    {
        public Menu_Volume_upDataTable() : base("Menu_Volume_up", "MS_Sprachen_Id Name ToolTip") { }
        internal Menu_Volume_upDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class Menu_Volume_downDataTable : LanguageTable
    {
        public Menu_Volume_downDataTable() : base("Menu_Volume_down", "MS_Sprachen_Id Name ToolTip") { }
        internal Menu_Volume_downDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class Menu_SpeedDataTable : LanguageTable
    {
        public Menu_SpeedDataTable() : base("Menu_Speed", "MS_Sprachen_Id Name ToolTip") { }
        internal Menu_SpeedDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class Menu_Speed_upDataTable : LanguageTable
    {
        public Menu_Speed_upDataTable() : base("Menu_Speed_up", "MS_Sprachen_Id Name ToolTip") { }
        internal Menu_Speed_upDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    public class Menu_Speed_downDataTable : LanguageTable
    {
        public Menu_Speed_downDataTable() : base("Menu_Speed_down", "MS_Sprachen_Id Name ToolTip") { }
        internal Menu_Speed_downDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Sprachen_IdColumn { get { return Columns["MS_Sprachen_Id"]; } }
    }
    /// <summary>
    /// Header of the group keyed by MS_Kamera_Id. Unlike the earlier groups, not every table in it
    /// adds Name and ToolTip: two of them keep the header's one-column list.
    /// </summary>
    public class MS_KameraDataTable : LanguageTable
    {
        public MS_KameraDataTable() : base("MS_Kamera", "MS_Kamera_Id") { }
        internal MS_KameraDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Kamera_IdColumn { get { return Columns["MS_Kamera_Id"]; } }
    }
    /// <summary>
    /// The first three-column table of the camera group. The same layout repeats for Kamera_Start,
    /// Kamera_Stop, Disable_CamSound, Kamera_Rotation and the four colour-mode tables.
    /// </summary>
    public class KameraDataTable : LanguageTable
    {
        public KameraDataTable() : base("Kamera", "MS_Kamera_Id Name ToolTip") { }
        internal KameraDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Kamera_IdColumn { get { return Columns["MS_Kamera_Id"]; } }
    }
    public class Kamera_StartDataTable : LanguageTable
    {
        public Kamera_StartDataTable() : base("Kamera_Start", "MS_Kamera_Id Name ToolTip") { }
        internal Kamera_StartDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Kamera_IdColumn { get { return Columns["MS_Kamera_Id"]; } }
    }
    public class Kamera_StopDataTable : LanguageTable
    {
        public Kamera_StopDataTable() : base("Kamera_Stop", "MS_Kamera_Id Name ToolTip") { }
        internal Kamera_StopDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Kamera_IdColumn { get { return Columns["MS_Kamera_Id"]; } }
    }
    public class Disable_CamSoundDataTable : LanguageTable
    {
        public Disable_CamSoundDataTable() : base("Disable_CamSound", "MS_Kamera_Id Name ToolTip") { }
        internal Disable_CamSoundDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Kamera_IdColumn { get { return Columns["MS_Kamera_Id"]; } }
    }
    /// <summary>
    /// Lists only MS_Kamera_Id, the one-column layout of the MS_ header tables, while the Kamera_
    /// tables on either side list three columns. The column string passed here declares no Name or
    /// ToolTip column for this table.
    /// </summary>
    public class Bild_SpeichernDataTable : LanguageTable
    {
        public Bild_SpeichernDataTable() : base("Bild_Speichern", "MS_Kamera_Id") { }
        internal Bild_SpeichernDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Kamera_IdColumn { get { return Columns["MS_Kamera_Id"]; } }
    }
    /// <summary>
    /// Same one-column list as Bild_SpeichernDataTable just above, so this table also declares only
    /// MS_Kamera_Id.
    /// </summary>
    public class Bild_Speichern_SequenzDataTable : LanguageTable
    {
        public Bild_Speichern_SequenzDataTable() : base("Bild_Speichern_Sequenz", "MS_Kamera_Id") { }
        internal Bild_Speichern_SequenzDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Kamera_IdColumn { get { return Columns["MS_Kamera_Id"]; } }
    }
    public class Kamera_RotationDataTable : LanguageTable
    {
        public Kamera_RotationDataTable() : base("Kamera_Rotation", "MS_Kamera_Id Name ToolTip") { }
        internal Kamera_RotationDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Kamera_IdColumn { get { return Columns["MS_Kamera_Id"]; } }
    }
    /// <summary>
    /// Kamera_Echtfarbe, Kamera_Hochkontrast, Kamera_Graustufen and Kamera_Invers use the same four
    /// words that appear as columns of ShowCamPic_TextDataTable further down. Here each word is a
    /// table of its own with the id, Name and ToolTip. There each is one column of a single table
    /// without an id.
    /// </summary>
    public class Kamera_EchtfarbeDataTable : LanguageTable
    {
        public Kamera_EchtfarbeDataTable() : base("Kamera_Echtfarbe", "MS_Kamera_Id Name ToolTip") { }
        internal Kamera_EchtfarbeDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Kamera_IdColumn { get { return Columns["MS_Kamera_Id"]; } }
    }
    public class Kamera_HochkontrastDataTable : LanguageTable
    {
        public Kamera_HochkontrastDataTable() : base("Kamera_Hochkontrast", "MS_Kamera_Id Name ToolTip") { }
        internal Kamera_HochkontrastDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Kamera_IdColumn { get { return Columns["MS_Kamera_Id"]; } }
    }
    public class Kamera_GraustufenDataTable : LanguageTable
    {
        public Kamera_GraustufenDataTable() : base("Kamera_Graustufen", "MS_Kamera_Id Name ToolTip") { }
        internal Kamera_GraustufenDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Kamera_IdColumn { get { return Columns["MS_Kamera_Id"]; } }
    }
    public class Kamera_InversDataTable : LanguageTable
    {
        public Kamera_InversDataTable() : base("Kamera_Invers", "MS_Kamera_Id Name ToolTip") { }
        internal Kamera_InversDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Kamera_IdColumn { get { return Columns["MS_Kamera_Id"]; } }
    }
    /// <summary>
    /// Header of the group keyed by MS_Hilfe_Id, covering Help_Menu, Help, Lizenz, Update,
    /// UpdateNotify and Info. The Lizenz table in this group is separate from the Lizenz_Form
    /// tables further down, which are keyed by their own id.
    /// </summary>
    public class MS_HilfeDataTable : LanguageTable
    {
        public MS_HilfeDataTable() : base("MS_Hilfe", "MS_Hilfe_Id") { }
        internal MS_HilfeDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Hilfe_IdColumn { get { return Columns["MS_Hilfe_Id"]; } }
    }
    public class Help_MenuDataTable : LanguageTable
    {
        public Help_MenuDataTable() : base("Help_Menu", "MS_Hilfe_Id Name ToolTip") { }
        internal Help_MenuDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Hilfe_IdColumn { get { return Columns["MS_Hilfe_Id"]; } }
    }
    public class HelpDataTable : LanguageTable
    {
        public HelpDataTable() : base("Help", "MS_Hilfe_Id Name ToolTip") { }
        internal HelpDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Hilfe_IdColumn { get { return Columns["MS_Hilfe_Id"]; } }
    }
    public class LizenzDataTable : LanguageTable
    {
        public LizenzDataTable() : base("Lizenz", "MS_Hilfe_Id Name ToolTip") { }
        internal LizenzDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Hilfe_IdColumn { get { return Columns["MS_Hilfe_Id"]; } }
    }
    public class UpdateDataTable : LanguageTable
    {
        public UpdateDataTable() : base("Update", "MS_Hilfe_Id Name ToolTip") { }
        internal UpdateDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Hilfe_IdColumn { get { return Columns["MS_Hilfe_Id"]; } }
    }
    public class UpdateNotifyDataTable : LanguageTable
    {
        public UpdateNotifyDataTable() : base("UpdateNotify", "MS_Hilfe_Id Name ToolTip") { }
        internal UpdateNotifyDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Hilfe_IdColumn { get { return Columns["MS_Hilfe_Id"]; } }
    }
    public class InfoDataTable : LanguageTable
    {
        public InfoDataTable() : base("Info", "MS_Hilfe_Id Name ToolTip") { }
        internal InfoDataTable(DataTable table) : base(table) { }
        public DataColumn MS_Hilfe_IdColumn { get { return Columns["MS_Hilfe_Id"]; } }
    }
    /// <summary>
    /// Header of the group keyed by CM_Text_Id. The tables from CM_Text_Play to
    /// CM_Text_Buchstabieren list that id with Name and ToolTip.
    /// </summary>
    public class CM_TextDataTable : LanguageTable
    {
        public CM_TextDataTable() : base("CM_Text", "CM_Text_Id") { }
        internal CM_TextDataTable(DataTable table) : base(table) { }
        public DataColumn CM_Text_IdColumn { get { return Columns["CM_Text_Id"]; } }
    }
    /// <summary>
    /// Play, Pause, Stop, Repeat and Copy also exist as tables in the MS_Text_Id group. The
    /// CM_Text_ prefix keeps these table names distinct from those, and the two sets are keyed by
    /// different id columns.
    /// </summary>
    public class CM_Text_PlayDataTable : LanguageTable
    {
        public CM_Text_PlayDataTable() : base("CM_Text_Play", "CM_Text_Id Name ToolTip") { }
        internal CM_Text_PlayDataTable(DataTable table) : base(table) { }
        public DataColumn CM_Text_IdColumn { get { return Columns["CM_Text_Id"]; } }
    }
    public class CM_Text_PauseDataTable : LanguageTable
    {
        public CM_Text_PauseDataTable() : base("CM_Text_Pause", "CM_Text_Id Name ToolTip") { }
        internal CM_Text_PauseDataTable(DataTable table) : base(table) { }
        public DataColumn CM_Text_IdColumn { get { return Columns["CM_Text_Id"]; } }
    }
    public class CM_Text_StopDataTable : LanguageTable
    {
        public CM_Text_StopDataTable() : base("CM_Text_Stop", "CM_Text_Id Name ToolTip") { }
        internal CM_Text_StopDataTable(DataTable table) : base(table) { }
        public DataColumn CM_Text_IdColumn { get { return Columns["CM_Text_Id"]; } }
    }
    public class CM_Text_RepeatDataTable : LanguageTable
    {
        public CM_Text_RepeatDataTable() : base("CM_Text_Repeat", "CM_Text_Id Name ToolTip") { }
        internal CM_Text_RepeatDataTable(DataTable table) : base(table) { }
        public DataColumn CM_Text_IdColumn { get { return Columns["CM_Text_Id"]; } }
    }
    public class CM_Text_CopyDataTable : LanguageTable
    {
        public CM_Text_CopyDataTable() : base("CM_Text_Copy", "CM_Text_Id Name ToolTip") { }
        internal CM_Text_CopyDataTable(DataTable table) : base(table) { }
        public DataColumn CM_Text_IdColumn { get { return Columns["CM_Text_Id"]; } }
    }
    public class CM_Text_Mark_allDataTable : LanguageTable
    {
        public CM_Text_Mark_allDataTable() : base("CM_Text_Mark_all", "CM_Text_Id Name ToolTip") { }
        internal CM_Text_Mark_allDataTable(DataTable table) : base(table) { }
        public DataColumn CM_Text_IdColumn { get { return Columns["CM_Text_Id"]; } }
    }
    public class CM_Text_SeitenweiseDataTable : LanguageTable
    {
        public CM_Text_SeitenweiseDataTable() : base("CM_Text_Seitenweise", "CM_Text_Id Name ToolTip") { }
        internal CM_Text_SeitenweiseDataTable(DataTable table) : base(table) { }
        public DataColumn CM_Text_IdColumn { get { return Columns["CM_Text_Id"]; } }
    }
    public class CM_Text_AbsatzweiseDataTable : LanguageTable
    {
        public CM_Text_AbsatzweiseDataTable() : base("CM_Text_Absatzweise", "CM_Text_Id Name ToolTip") { }
        internal CM_Text_AbsatzweiseDataTable(DataTable table) : base(table) { }
        public DataColumn CM_Text_IdColumn { get { return Columns["CM_Text_Id"]; } }
    }
    public class CM_Text_SatzweiseDataTable : LanguageTable
    {
        public CM_Text_SatzweiseDataTable() : base("CM_Text_Satzweise", "CM_Text_Id Name ToolTip") { }
        internal CM_Text_SatzweiseDataTable(DataTable table) : base(table) { }
        public DataColumn CM_Text_IdColumn { get { return Columns["CM_Text_Id"]; } }
    }
    public class CM_Text_WortweiseDataTable : LanguageTable
    {
        public CM_Text_WortweiseDataTable() : base("CM_Text_Wortweise", "CM_Text_Id Name ToolTip") { }
        internal CM_Text_WortweiseDataTable(DataTable table) : base(table) { }
        public DataColumn CM_Text_IdColumn { get { return Columns["CM_Text_Id"]; } }
    }
    public class CM_Text_BuchstabierenDataTable : LanguageTable
    {
        public CM_Text_BuchstabierenDataTable() : base("CM_Text_Buchstabieren", "CM_Text_Id Name ToolTip") { }
        internal CM_Text_BuchstabierenDataTable(DataTable table) : base(table) { }
        public DataColumn CM_Text_IdColumn { get { return Columns["CM_Text_Id"]; } }
    }
    /// <summary>
    /// Unlike the MS_ headers, this table lists its id followed by six text columns, from
    /// FormText_Import to Export_Formated_Text, so it is the header and the text holder in one. The
    /// two button tables after it share Import_Export_Id and use the Name and ToolTip layout.
    /// </summary>
    public class Import_ExportDataTable : LanguageTable
    {
        public Import_ExportDataTable() : base("Import_Export", "Import_Export_Id FormText_Import LabelText_Import FormText_Export LabelText_Export Export_Plain_Text Export_Formated_Text") { }
        internal Import_ExportDataTable(DataTable table) : base(table) { }
        public DataColumn Import_Export_IdColumn { get { return Columns["Import_Export_Id"]; } }
    }
    public class Import_Export_bt_OK_TextDataTable : LanguageTable
    {
        /// <summary>
        /// Button tables for this form are named with the form name, then _bt_, then the button and
        /// a _Text suffix. Each one lists the form's id, Name and ToolTip.
        /// </summary>
        public Import_Export_bt_OK_TextDataTable() : base("Import_Export_bt_OK_Text", "Import_Export_Id Name ToolTip") { }
        internal Import_Export_bt_OK_TextDataTable(DataTable table) : base(table) { }
        public DataColumn Import_Export_IdColumn { get { return Columns["Import_Export_Id"]; } }
    }
    public class Import_Export_bt_Chancel_TextDataTable : LanguageTable
    {
        /// <summary>
        /// The table name is written Import_Export_bt_Chancel_Text, and
        /// Convert_Form_bt_Chancel_Text uses the same spelling. The settings and FRLizenz forms use
        /// _bt_Cancel instead, so the cancel-button table names do not follow one pattern across
        /// forms.
        /// </summary>
        public Import_Export_bt_Chancel_TextDataTable() : base("Import_Export_bt_Chancel_Text", "Import_Export_Id Name ToolTip") { }
        internal Import_Export_bt_Chancel_TextDataTable(DataTable table) : base(table) { }
        public DataColumn Import_Export_IdColumn { get { return Columns["Import_Export_Id"]; } }
    }
    /// <summary>
    /// Header of the group keyed by Convert_Form_Id. Like Import_ExportDataTable, it is itself the
    /// holder of the form's strings, and two button tables after it share the id.
    /// </summary>
    public class Convert_FormDataTable : LanguageTable
    {
        /// <summary>
        /// The list has thirteen names: Convert_Form_Id and twelve more, from FormText to
        /// Convert_Succsess. Column names are used exactly as written in this string.
        /// </summary>
        public Convert_FormDataTable() : base("Convert_Form", "Convert_Form_Id FormText Label_Import Label_Export GroupboxText Plain Formatted Import_File_Fail Import_Fail Export_Diretory_Fail Export_Fail Convert_Fail Convert_Succsess") { }
        internal Convert_FormDataTable(DataTable table) : base(table) { }
        public DataColumn Convert_Form_IdColumn { get { return Columns["Convert_Form_Id"]; } }
    }
    public class Convert_Form_bt_OK_TextDataTable : LanguageTable
    {
        public Convert_Form_bt_OK_TextDataTable() : base("Convert_Form_bt_OK_Text", "Convert_Form_Id Name ToolTip") { }
        internal Convert_Form_bt_OK_TextDataTable(DataTable table) : base(table) { }
        public DataColumn Convert_Form_IdColumn { get { return Columns["Convert_Form_Id"]; } }
    }
    public class Convert_Form_bt_Chancel_TextDataTable : LanguageTable
    {
        public Convert_Form_bt_Chancel_TextDataTable() : base("Convert_Form_bt_Chancel_Text", "Convert_Form_Id Name ToolTip") { }
        internal Convert_Form_bt_Chancel_TextDataTable(DataTable table) : base(table) { }
        public DataColumn Convert_Form_IdColumn { get { return Columns["Convert_Form_Id"]; } }
    }
    /// <summary>
    /// Lists no id column, so the class has no id property.
    /// </summary>
    public class QuickExport_TypeDataTable : LanguageTable
    {
        /// <summary>
        /// Eleven columns, starting with None and followed by pairs such as JPEG_Plain and
        /// JPEG_Formated. These column names use JPEG, WORD and the Formated spelling, while the
        /// export table names above use Picture, Word and Formatted, so the two sets do not map
        /// onto each other by string.
        /// </summary>
        public QuickExport_TypeDataTable() : base("QuickExport_Type", "None MP3 WAVE JPEG_Plain JPEG_Formated RTF_Plain RTF_Formated PDF_Plain PDF_Formated WORD_Plain WORD_Formated") { }
        internal QuickExport_TypeDataTable(DataTable table) : base(table) { }
    }
    /// <summary>
    /// Lists no id column, so the class exposes no column property.
    /// </summary>
    public class ShowCamPic_TextDataTable : LanguageTable
    {
        /// <summary>
        /// Five columns: Name, then Echtfarbe, Hochkontrast, Graustufen and Invers, which are the
        /// same words that name the four Kamera_ tables above.
        /// </summary>
        public ShowCamPic_TextDataTable() : base("ShowCamPic_Text", "Name Echtfarbe Hochkontrast Graustufen Invers") { }
        internal ShowCamPic_TextDataTable(DataTable table) : base(table) { }
    }
    /// <summary>
    /// Header of the group keyed by Einstellungs_Form_Id. Unlike the MS_ headers, it lists a second
    /// column, FormText. The tp_ tables and the three _bt_ tables after it share the id.
    /// </summary>
    public class Einstellungs_FormDataTable : LanguageTable
    {
        public Einstellungs_FormDataTable() : base("Einstellungs_Form", "Einstellungs_Form_Id FormText") { }
        internal Einstellungs_FormDataTable(DataTable table) : base(table) { }
        public DataColumn Einstellungs_Form_IdColumn { get { return Columns["Einstellungs_Form_Id"]; } }
    }
    /// <summary>
    /// Each tp_ table lists the id and a Name, followed by columns named after controls with
    /// prefixes such as Label_, CheckBox_ and Groupbox_. The column count varies per table; this
    /// one has eleven.
    /// </summary>
    public class tp_GeneralDataTable : LanguageTable
    {
        public tp_GeneralDataTable() : base("tp_General", "Einstellungs_Form_Id Name Label_QuickExport CheckBox_Export_Show CheckBox_ScreenReader CheckBox_AutoSave CheckBox_ShowToolTips CheckBox_ExpertMode Groupbox_MenuFont Label_MenuFont_Size CheckBox_MenuFont_Bold") { }
        internal tp_GeneralDataTable(DataTable table) : base(table) { }
        public DataColumn Einstellungs_Form_IdColumn { get { return Columns["Einstellungs_Form_Id"]; } }
    }
    /// <summary>
    /// CheckBox_ShowScanDLG ends in upper-case DLG, whereas the MS_Einstellungen_Id table declared
    /// above is named ShowScanDlg. The two spellings belong to different declarations, and nothing
    /// here links them.
    /// </summary>
    public class tp_SourceDataTable : LanguageTable
    {
        public tp_SourceDataTable() : base("tp_Source", "Einstellungs_Form_Id Name Label_Source Label_DPI CheckBox_ShowScanDLG CheckBox_CorrectSkew CheckBox_FastMode CheckBox_CropImage CheckBox_ShowScaledImage CheckBox_Barcode") { }
        internal tp_SourceDataTable(DataTable table) : base(table) { }
        public DataColumn Einstellungs_Form_IdColumn { get { return Columns["Einstellungs_Form_Id"]; } }
    }
    /// <summary>
    /// Lists seven columns: the id, Name and five control columns ending with TextBox_Exampel.
    /// </summary>
    public class tp_TextDataTable : LanguageTable
    {
        public tp_TextDataTable() : base("tp_Text", "Einstellungs_Form_Id Name Label_Font Label_ForeColor Label_BackColor Label_Font_Size TextBox_Exampel") { }
        internal tp_TextDataTable(DataTable table) : base(table) { }
        public DataColumn Einstellungs_Form_IdColumn { get { return Columns["Einstellungs_Form_Id"]; } }
    }
    /// <summary>
    /// Holds two parallel sets of controls, TextSpeech and MenuSpeech. Each set has a Groupbox_
    /// column and Voice, Speed and Volume labels. The MenuSpeech set has one more column,
    /// CheckBox_MenuSpeech_State, so the list has eleven names.
    /// </summary>
    public class tp_SpeechDataTable : LanguageTable
    {
        public tp_SpeechDataTable() : base("tp_Speech", "Einstellungs_Form_Id Name Groupbox_TextSpeech Label_TextSpeech_Voice Label_TextSpeech_Speed Label_TextSpeech_Volume Groupbox_MenuSpeech Label_MenuSpeech_Voice Label_MenuSpeech_Speed Label_MenuSpeech_Volume CheckBox_MenuSpeech_State") { }
        internal tp_SpeechDataTable(DataTable table) : base(table) { }
        public DataColumn Einstellungs_Form_IdColumn { get { return Columns["Einstellungs_Form_Id"]; } }
    }
    /// <summary>
    /// The colour check-box columns here are CheckBox_TrueColor, CheckBox_GreyScale,
    /// CheckBox_PseudoColor and CheckBox_Invert, named differently from both the Kamera_ tables and
    /// the ShowCamPic_Text columns. The list also has Label_Rotate and CheckBox_DisableCamSound,
    /// which has a near namesake in the Disable_CamSound table.
    /// </summary>
    public class tp_CameraDataTable : LanguageTable
    {
        public tp_CameraDataTable() : base("tp_Camera", "Einstellungs_Form_Id Name Label_Rotate CheckBox_TrueColor CheckBox_GreyScale CheckBox_PseudoColor CheckBox_Invert CheckBox_DisableCamSound") { }
        internal tp_CameraDataTable(DataTable table) : base(table) { }
        public DataColumn Einstellungs_Form_IdColumn { get { return Columns["Einstellungs_Form_Id"]; } }
    }
    /// <summary>
    /// The settings form has three button tables, bt_OK, bt_Change and bt_Cancel. Each lists
    /// Einstellungs_Form_Id, Name and ToolTip.
    /// </summary>
    public class Einstellungs_Form_bt_OKDataTable : LanguageTable
    {
        public Einstellungs_Form_bt_OKDataTable() : base("Einstellungs_Form_bt_OK", "Einstellungs_Form_Id Name ToolTip") { }
        internal Einstellungs_Form_bt_OKDataTable(DataTable table) : base(table) { }
        public DataColumn Einstellungs_Form_IdColumn { get { return Columns["Einstellungs_Form_Id"]; } }
    }
    public class Einstellungs_Form_bt_ChangeDataTable : LanguageTable
    {
        public Einstellungs_Form_bt_ChangeDataTable() : base("Einstellungs_Form_bt_Change", "Einstellungs_Form_Id Name ToolTip") { }
        internal Einstellungs_Form_bt_ChangeDataTable(DataTable table) : base(table) { }
        public DataColumn Einstellungs_Form_IdColumn { get { return Columns["Einstellungs_Form_Id"]; } }
    }
    public class Einstellungs_Form_bt_CancelDataTable : LanguageTable
    {
        public Einstellungs_Form_bt_CancelDataTable() : base("Einstellungs_Form_bt_Cancel", "Einstellungs_Form_Id Name ToolTip") { }
        internal Einstellungs_Form_bt_CancelDataTable(DataTable table) : base(table) { }
        public DataColumn Einstellungs_Form_IdColumn { get { return Columns["Einstellungs_Form_Id"]; } }
    }
    /// <summary>
    /// Neither filter table lists an id. Both list Bild, RTF, PDF and Doc; the import table adds
    /// Convert and Text, and the export table below adds MP3 and WAVE.
    /// </summary>
    public class Import_File_FilterDataTable : LanguageTable
    {
        public Import_File_FilterDataTable() : base("Import_File_Filter", "Convert Bild Text RTF PDF Doc") { }
        internal Import_File_FilterDataTable(DataTable table) : base(table) { }
    }
    public class Export_File_FilterDataTable : LanguageTable
    {
        public Export_File_FilterDataTable() : base("Export_File_Filter", "MP3 WAVE Bild RTF PDF Doc") { }
        internal Export_File_FilterDataTable(DataTable table) : base(table) { }
    }
    /// <summary>
    /// Lists no id and one column per choice. Six of the names, Black to Yellow, are also names of
    /// System.Drawing.Color properties; User is not.
    /// </summary>
    public class ColorsDataTable : LanguageTable
    {
        public ColorsDataTable() : base("Colors", "Black Blue Green Red White Yellow User") { }
        internal ColorsDataTable(DataTable table) : base(table) { }
    }
    /// <summary>
    /// Lists no id. All eight column names are spelled like members of
    /// System.Drawing.RotateFlipType.
    /// </summary>
    public class Rotate_TypeDataTable : LanguageTable
    {
        /// <summary>
        /// A name's position in this string is not that enum's numeric value. The second name,
        /// RotateNoneFlipX, has the value 4, and the third, Rotate90FlipNone, has the value 1,
        /// because the list pairs each angle with its FlipX form.
        /// </summary>
        public Rotate_TypeDataTable() : base("Rotate_Type", "RotateNoneFlipNone RotateNoneFlipX Rotate90FlipNone Rotate90FlipX Rotate180FlipNone Rotate180FlipX Rotate270FlipNone Rotate270FlipX") { }
        internal Rotate_TypeDataTable(DataTable table) : base(table) { }
    }
    /// <summary>
    /// Header of the group keyed by FRLizenz_Form_Id, with FormText and two columns that begin with
    /// lower-case label_. Lizenz_Form uses the same lower-case prefix, while the tp_ tables use
    /// Label_.
    /// </summary>
    public class FRLizenz_FormDataTable : LanguageTable
    {
        public FRLizenz_FormDataTable() : base("FRLizenz_Form", "FRLizenz_Form_Id FormText label_SN label_Activate") { }
        internal FRLizenz_FormDataTable(DataTable table) : base(table) { }
        public DataColumn FRLizenz_Form_IdColumn { get { return Columns["FRLizenz_Form_Id"]; } }
    }
    /// <summary>
    /// Shares FRLizenz_Form_Id with the form header. Its other columns are written as _minus1 or as
    /// an underscore followed by a number, so a column name here is the underscored string itself,
    /// for example _0 rather than 0.
    /// </summary>
    public class ExitCodesFR10DataTable : LanguageTable
    {
        public ExitCodesFR10DataTable() : base("ExitCodesFR10", "FRLizenz_Form_Id _minus1 _0 _1 _2 _3 _4 _5 _6 _7 _8 _9 _11 _12 _13") { }
        internal ExitCodesFR10DataTable(DataTable table) : base(table) { }
        public DataColumn FRLizenz_Form_IdColumn { get { return Columns["FRLizenz_Form_Id"]; } }
    }
    public class FRLizenz_Form_bt_OKDataTable : LanguageTable
    {
        public FRLizenz_Form_bt_OKDataTable() : base("FRLizenz_Form_bt_OK", "FRLizenz_Form_Id Name ToolTip") { }
        internal FRLizenz_Form_bt_OKDataTable(DataTable table) : base(table) { }
        public DataColumn FRLizenz_Form_IdColumn { get { return Columns["FRLizenz_Form_Id"]; } }
    }
    public class FRLizenz_Form_bt_CancelDataTable : LanguageTable
    {
        public FRLizenz_Form_bt_CancelDataTable() : base("FRLizenz_Form_bt_Cancel", "FRLizenz_Form_Id Name ToolTip") { }
        internal FRLizenz_Form_bt_CancelDataTable(DataTable table) : base(table) { }
        public DataColumn FRLizenz_Form_IdColumn { get { return Columns["FRLizenz_Form_Id"]; } }
    }
    /// <summary>
    /// Header of the group keyed by PictureChange_Form_Id, listing the id and FormText. The five
    /// tables after it add Name and ToolTip.
    /// </summary>
    public class PictureChange_FormDataTable : LanguageTable
    {
        public PictureChange_FormDataTable() : base("PictureChange_Form", "PictureChange_Form_Id FormText") { }
        internal PictureChange_FormDataTable(DataTable table) : base(table) { }
        public DataColumn PictureChange_Form_IdColumn { get { return Columns["PictureChange_Form_Id"]; } }
    }
    public class PictureChange_bt_CropDataTable : LanguageTable
    {
        public PictureChange_bt_CropDataTable() : base("PictureChange_bt_Crop", "PictureChange_Form_Id Name ToolTip") { }
        internal PictureChange_bt_CropDataTable(DataTable table) : base(table) { }
        public DataColumn PictureChange_Form_IdColumn { get { return Columns["PictureChange_Form_Id"]; } }
    }
    public class PictureChange_bt_Rotate_leftDataTable : LanguageTable
    {
        public PictureChange_bt_Rotate_leftDataTable() : base("PictureChange_bt_Rotate_left", "PictureChange_Form_Id Name ToolTip") { }
        internal PictureChange_bt_Rotate_leftDataTable(DataTable table) : base(table) { }
        public DataColumn PictureChange_Form_IdColumn { get { return Columns["PictureChange_Form_Id"]; } }
    }
    public class PictureChange_bt_Rotate_rightDataTable : LanguageTable
    {
        public PictureChange_bt_Rotate_rightDataTable() : base("PictureChange_bt_Rotate_right", "PictureChange_Form_Id Name ToolTip") { }
        internal PictureChange_bt_Rotate_rightDataTable(DataTable table) : base(table) { }
        public DataColumn PictureChange_Form_IdColumn { get { return Columns["PictureChange_Form_Id"]; } }
    }
    public class PictureChange_bt_CloseDataTable : LanguageTable
    {
        public PictureChange_bt_CloseDataTable() : base("PictureChange_bt_Close", "PictureChange_Form_Id Name ToolTip") { }
        internal PictureChange_bt_CloseDataTable(DataTable table) : base(table) { }
        public DataColumn PictureChange_Form_IdColumn { get { return Columns["PictureChange_Form_Id"]; } }
    }
    /// <summary>
    /// Uses the cB_ prefix where its four siblings use bt_. Its columns are the same id, Name and
    /// ToolTip.
    /// </summary>
    public class PictureChange_cB_SequenzDataTable : LanguageTable
    {
        public PictureChange_cB_SequenzDataTable() : base("PictureChange_cB_Sequenz", "PictureChange_Form_Id Name ToolTip") { }
        internal PictureChange_cB_SequenzDataTable(DataTable table) : base(table) { }
        public DataColumn PictureChange_Form_IdColumn { get { return Columns["PictureChange_Form_Id"]; } }
    }
    /// <summary>
    /// Lists seven columns: the id, FormText, three label_ columns and the two Erg_ columns,
    /// Erg_Gueltig and Erg_Ungueltig.
    /// </summary>
    public class Lizenz_FormDataTable : LanguageTable
    {
        public Lizenz_FormDataTable() : base("Lizenz_Form", "Lizenz_Form_Id FormText label_Activate label_HardwareCode label_FreischaltCode Erg_Gueltig Erg_Ungueltig") { }
        internal Lizenz_FormDataTable(DataTable table) : base(table) { }
        public DataColumn Lizenz_Form_IdColumn { get { return Columns["Lizenz_Form_Id"]; } }
    }
    /// <summary>
    /// The only table besides the header that lists Lizenz_Form_Id. It has the usual Name and
    /// ToolTip columns.
    /// </summary>
    public class Lizenz_Form_bt_AktivateCodeDataTable : LanguageTable
    {
        public Lizenz_Form_bt_AktivateCodeDataTable() : base("Lizenz_Form_bt_AktivateCode", "Lizenz_Form_Id Name ToolTip") { }
        internal Lizenz_Form_bt_AktivateCodeDataTable(DataTable table) : base(table) { }
        public DataColumn Lizenz_Form_IdColumn { get { return Columns["Lizenz_Form_Id"]; } }
    }
    /// <summary>
    /// Lists no id column, so the class has no id property.
    /// </summary>
    public class MessagesDataTable : LanguageTable
    {
        /// <summary>
        /// Nineteen columns, from MessageBox_Info to OCR_NoBarcode, in one table without an id.
        /// Adding a new entry here means adding a name to this string rather than declaring a new
        /// class.
        /// </summary>
        public MessagesDataTable() : base("Messages", "MessageBox_Info MessageBox_Error FRError FRError_NoLicense Closing_Fail OCR_NoText OCR_Fail OCR_Finished RTF_ImportFail PDF_ExportFail NoDeviceSelected ScanFailed NoPicture NoPictureForOCR CurrentDeviceLost CCTV_ConnectionLost CCTV_TransferImageFailed CancelReadIn OCR_NoBarcode") { }
        internal MessagesDataTable(DataTable table) : base(table) { }
    }
    /// <summary>
    /// Header of the group keyed by Buttons_Id. Like the MS_ headers, it lists only that id.
    /// </summary>
    public class ButtonsDataTable : LanguageTable
    {
        public ButtonsDataTable() : base("Buttons", "Buttons_Id") { }
        internal ButtonsDataTable(DataTable table) : base(table) { }
        public DataColumn Buttons_IdColumn { get { return Columns["Buttons_Id"]; } }
    }
    /// <summary>
    /// First of the twelve bt_ tables that share Buttons_Id, running from bt_Scan to bt_MergePages.
    /// Each lists the id, Name and ToolTip, and they differ only in the table name.
    /// </summary>
    public class bt_ScanDataTable : LanguageTable
    {
        public bt_ScanDataTable() : base("bt_Scan", "Buttons_Id Name ToolTip") { }
        internal bt_ScanDataTable(DataTable table) : base(table) { }
        public DataColumn Buttons_IdColumn { get { return Columns["Buttons_Id"]; } }
    }
    public class bt_PlayDataTable : LanguageTable
    {
        public bt_PlayDataTable() : base("bt_Play", "Buttons_Id Name ToolTip") { }
        internal bt_PlayDataTable(DataTable table) : base(table) { }
        public DataColumn Buttons_IdColumn { get { return Columns["Buttons_Id"]; } }
    }
    public class bt_PauseDataTable : LanguageTable
    {
        public bt_PauseDataTable() : base("bt_Pause", "Buttons_Id Name ToolTip") { }
        internal bt_PauseDataTable(DataTable table) : base(table) { }
        public DataColumn Buttons_IdColumn { get { return Columns["Buttons_Id"]; } }
    }
    public class bt_StopDataTable : LanguageTable
    {
        public bt_StopDataTable() : base("bt_Stop", "Buttons_Id Name ToolTip") { }
        internal bt_StopDataTable(DataTable table) : base(table) { }
        public DataColumn Buttons_IdColumn { get { return Columns["Buttons_Id"]; } }
    }
    public class bt_DeletePageDataTable : LanguageTable
    {
        public bt_DeletePageDataTable() : base("bt_DeletePage", "Buttons_Id Name ToolTip") { }
        internal bt_DeletePageDataTable(DataTable table) : base(table) { }
        public DataColumn Buttons_IdColumn { get { return Columns["Buttons_Id"]; } }
    }
    public class bt_QuickExportDataTable : LanguageTable
    {
        public bt_QuickExportDataTable() : base("bt_QuickExport", "Buttons_Id Name ToolTip") { }
        internal bt_QuickExportDataTable(DataTable table) : base(table) { }
        public DataColumn Buttons_IdColumn { get { return Columns["Buttons_Id"]; } }
    }
    /// <summary>
    /// bt_ShowCamPic_Start and bt_ShowCamPic_Stop are two tables in the Buttons group. They are
    /// unrelated in these declarations to ShowCamPic_TextDataTable, which has no id column.
    /// </summary>
    public class bt_ShowCamPic_StartDataTable : LanguageTable
    {
        public bt_ShowCamPic_StartDataTable() : base("bt_ShowCamPic_Start", "Buttons_Id Name ToolTip") { }
        internal bt_ShowCamPic_StartDataTable(DataTable table) : base(table) { }
        public DataColumn Buttons_IdColumn { get { return Columns["Buttons_Id"]; } }
    }
    public class bt_ShowCamPic_StopDataTable : LanguageTable
    {
        public bt_ShowCamPic_StopDataTable() : base("bt_ShowCamPic_Stop", "Buttons_Id Name ToolTip") { }
        internal bt_ShowCamPic_StopDataTable(DataTable table) : base(table) { }
        public DataColumn Buttons_IdColumn { get { return Columns["Buttons_Id"]; } }
    }
    public class bt_ConvertDataTable : LanguageTable
    {
        public bt_ConvertDataTable() : base("bt_Convert", "Buttons_Id Name ToolTip") { }
        internal bt_ConvertDataTable(DataTable table) : base(table) { }
        public DataColumn Buttons_IdColumn { get { return Columns["Buttons_Id"]; } }
    }
    public class bt_OptionsDataTable : LanguageTable
    {
        public bt_OptionsDataTable() : base("bt_Options", "Buttons_Id Name ToolTip") { }
        internal bt_OptionsDataTable(DataTable table) : base(table) { }
        public DataColumn Buttons_IdColumn { get { return Columns["Buttons_Id"]; } }
    }
    public class bt_CopyDataTable : LanguageTable
    {
        public bt_CopyDataTable() : base("bt_Copy", "Buttons_Id Name ToolTip") { }
        internal bt_CopyDataTable(DataTable table) : base(table) { }
        public DataColumn Buttons_IdColumn { get { return Columns["Buttons_Id"]; } }
    }
    public class bt_MergePagesDataTable : LanguageTable
    {
        public bt_MergePagesDataTable() : base("bt_MergePages", "Buttons_Id Name ToolTip") { }
        internal bt_MergePagesDataTable(DataTable table) : base(table) { }
        public DataColumn Buttons_IdColumn { get { return Columns["Buttons_Id"]; } }
    }
    /// <summary>
    /// Lists no id column, so the class has no id property.
    /// </summary>
    public class MainFormDataTable : LanguageTable
    {
        /// <summary>
        /// Two columns, tapPage_tt and FormName, are declared in one string.
        /// </summary>
        public MainFormDataTable() : base("MainForm", "tapPage_tt FormName") { }
        internal MainFormDataTable(DataTable table) : base(table) { }
    }
}
