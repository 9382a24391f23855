/*
 * Defines the empty schema of the settings file: a data set named Einstellungen with one table,
 * Optionen, whose columns all hold strings, one per stored setting, so every value lives as text
 * and only the save and load code converts it.
 */
using System.Data;

namespace Tellevio.OfficeHD
{
    /// <summary>
    /// Der Datensatz der KonfigDatei: die Tabelle "Optionen", deren Zeile 0 jede Einstellung von
    /// MyEinstellungen als Text in einer Spalte gleichen Namens hält.
    /// </summary>
    public class Einstellungen : DataSet
    {
        public Einstellungen()
        {
            this.DataSetName = "Einstellungen";
            DataTable Optionen = this.Tables.Add("Optionen");
            foreach (string Spalte in new string[] {
                "Sources", "Selected_Source", "DPI", "ShowScanDLG", "ShowScaledImage",
                "TextSprachen", "MenuSprachen", "Selected_TextSprache", "Selected_MenuSprache", "MenuSprache",
                "TextSprache_Speed", "TextSprache_Volume", "MenuSprache_Speed", "MenuSprache_Volume",
                "FastMode", "CorrectSkew", "CropImage", "Barcode",
                "Text_Font", "Text_Font_Bold", "Text_ForeColor", "Text_BackColor", "Text_Size",
                "LiveVidModus", "Vision6_LiveVidModus", "Rotate", "Disable_CamSound",
                "WindowSize", "Location", "WindowState", "MenuFont_Size", "MenuFont_Bold",
                "ExpertenModus", "ShowToolTips", "AutoSave", "quickExportType", "Export_Show",
                "ScreenReader", "ProfKey", "SerialNumber", "UpdateNotify", "Auto_Read" })
            {
                // Each name must match a key the save and load code use; an unknown key makes the
                // row indexer throw, which both methods catch and log, so nothing is saved or
                // loaded.
                Optionen.Columns.Add(Spalte, typeof(string));
            }
        }
    }
}
