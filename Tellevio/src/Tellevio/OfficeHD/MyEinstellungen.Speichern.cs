/*
 * Persists the settings as an XML-serialized Einstellungen data set. Saving converts each field to
 * invariant text in row 0 of the Optionen table and serializes the whole set to m_Filename;
 * loading deserializes that file and converts each column back into its field. ToText and FromText
 * go through the type converters with the invariant culture, so numbers, colours, sizes and enum
 * names read back the same under any system language, and lists are joined and split on '|'. Both
 * methods catch every exception inside their try and only log it. After a successful load, RFXML
 * holds the read set, so later saves fill that same row instead of building a new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using Tellevio.ImageSource;

namespace Tellevio.OfficeHD
{
    /// <summary>
    /// Speichern und Laden: jede Einstellung steht als Text in Zeile 0 der Tabelle "Optionen" der
    /// KonfigDatei m_Filename, Listen mit '|' getrennt.
    /// </summary>
    public partial class MyEinstellungen
    {
        // Schreibt alle Einstellungen in die KonfigDatei. Ohne geladene Datei wird der Datensatz
        // mit einer Zeile neu angelegt, in die auch SaveProfKey und SaveFRSerialnumber schreiben.
        public void SaveEinstellungen()
        {
            try
            {
                if (this.RFXML == null)
                {
                    this.RFXML = new Einstellungen();
                    this.RFXML.Tables["Optionen"].Rows.Add(this.RFXML.Tables["Optionen"].NewRow());
                }
                // Only row 0 is read or written; further rows in a loaded file stay as they are.
                DataRow Zeile = this.RFXML.Tables["Optionen"].Rows[0];
                // Lists are joined with '|' and ToList splits on it, dropping empty entries: ["A",
                // "B"] is stored as "A|B", and an empty list is stored as "" and loads back empty.
                Zeile["Sources"] = string.Join("|", this.m_Sources);
                Zeile["Selected_Source"] = ToText(this.m_Selected_Source);
                Zeile["DPI"] = ToText(this.m_DPI);
                Zeile["ShowScanDLG"] = ToText(this.m_ShowScanDLG);
                Zeile["ShowScaledImage"] = ToText(this.m_ShowScaledImage);
                Zeile["TextSprachen"] = string.Join("|", this.m_TextSprachen);
                Zeile["MenuSprachen"] = string.Join("|", this.m_MenuSprachen);
                Zeile["Selected_TextSprache"] = ToText(this.m_Selected_TextSprache);
                Zeile["Selected_MenuSprache"] = ToText(this.m_Selected_MenuSprache);
                Zeile["MenuSprache"] = ToText(this.m_MenuSprache);
                Zeile["TextSprache_Speed"] = ToText(this.m_TextSprache_Speed);
                Zeile["TextSprache_Volume"] = ToText(this.m_TextSprache_Volume);
                Zeile["MenuSprache_Speed"] = ToText(this.m_MenuSprache_Speed);
                Zeile["MenuSprache_Volume"] = ToText(this.m_MenuSprache_Volume);
                Zeile["FastMode"] = ToText(this.m_FastMode);
                Zeile["CorrectSkew"] = ToText(this.m_CorrectSkew);
                Zeile["CropImage"] = ToText(this.m_CropImage);
                Zeile["Barcode"] = ToText(this.m_Barcode);
                // Text_Font, ProfKey and SerialNumber are plain strings and go in without
                // conversion.
                Zeile["Text_Font"] = this.m_Text_Font;
                Zeile["Text_Font_Bold"] = ToText(this.m_Text_Font_Bold);
                Zeile["Text_ForeColor"] = ToText(this.m_Text_ForeColor);
                Zeile["Text_BackColor"] = ToText(this.m_Text_BackColor);
                Zeile["Text_Size"] = ToText(this.m_Text_Size);
                Zeile["LiveVidModus"] = ToText(this.m_LiveVidModus);
                Zeile["Vision6_LiveVidModus"] = ToText(this.m_Vision6_LiveVidModus);
                Zeile["Rotate"] = ToText(this.m_Rotate);
                Zeile["Disable_CamSound"] = ToText(this.m_Disable_CamSound);
                // Size and Point go through their converters with the invariant culture, so an 800
                // by 600 window is stored as "800, 600".
                Zeile["WindowSize"] = ToText(this.m_WindowSize);
                Zeile["Location"] = ToText(this.m_Location);
                Zeile["WindowState"] = ToText(this.m_WindowState);
                Zeile["MenuFont_Size"] = ToText(this.m_MenuFont_Size);
                Zeile["MenuFont_Bold"] = ToText(this.m_MenuFont_Bold);
                Zeile["ExpertenModus"] = ToText(this.m_ExpertenModus);
                Zeile["ShowToolTips"] = ToText(this.m_ShowToolTip);
                Zeile["AutoSave"] = ToText(this.m_AutoSave);
                Zeile["quickExportType"] = ToText(this.m_quickExportType);
                Zeile["Export_Show"] = ToText(this.m_Export_Show);
                Zeile["ScreenReader"] = ToText(this.m_ScreenReader);
                Zeile["ProfKey"] = this.p_ProfKey;
                Zeile["SerialNumber"] = this.p_SerialNumber;
                Zeile["UpdateNotify"] = ToText(this.m_UpdateNotify);
                Zeile["Auto_Read"] = ToText(this.m_Auto_Read);

                // The whole set is written over m_Filename; an exception before this point, such
                // as a missing column, leaves the file as it was, though RFXML may already hold
                // some new values.
                XmlSerializer xmlSer1 = new XmlSerializer(typeof(Einstellungen));
                // StreamWriter creates or overwrites the file; a missing folder throws, the catch
                // below logs it, and nothing is saved.
                TextWriter TW = new StreamWriter(this.m_Filename);
                xmlSer1.Serialize(TW, this.RFXML);
                TW.Close();
            }
            catch (Exception ex)
            {
                this.WriteLine("Fehler beim Speichern der Einstellungen!\n" + ex.Message);
            }
        }

        // Liest alle Einstellungen aus der KonfigDatei, setzt LoadSettings und meldet das mit
        // OnChange(true). Fehlt die Datei oder ist sie nicht lesbar, bleiben die Standardwerte;
        // der nächste Speichervorgang legt die Datei an.
        public void LoadEinstellungen()
        {
            try
            {
                Einstellungen XML;
                XmlSerializer xmlSer1 = new XmlSerializer(typeof(Einstellungen));
                // The reader is closed before any value is parsed.
                using (TextReader TR = new StreamReader(this.m_Filename))
                {
                    XML = (Einstellungen)xmlSer1.Deserialize(TR);
                }
                // A file without a row throws here and is handled like an unreadable file.
                DataRow Zeile = XML.Tables["Optionen"].Rows[0];
                // Fields are set one by one, so a bad value in a later column, say "abc" in DPI,
                // throws after earlier fields have already taken the file's values; RFXML,
                // m_LoadSettings and the change call then stay untouched.
                this.m_Sources = ToList(Zeile, "Sources");
                this.m_Selected_Source = FromText<int>(Zeile, "Selected_Source");
                this.m_DPI = FromText<int>(Zeile, "DPI");
                this.m_ShowScanDLG = FromText<bool>(Zeile, "ShowScanDLG");
                this.m_ShowScaledImage = FromText<bool>(Zeile, "ShowScaledImage");
                this.m_TextSprachen = ToList(Zeile, "TextSprachen");
                this.m_MenuSprachen = ToList(Zeile, "MenuSprachen");
                this.m_Selected_TextSprache = FromText<int>(Zeile, "Selected_TextSprache");
                this.m_Selected_MenuSprache = FromText<int>(Zeile, "Selected_MenuSprache");
                this.m_MenuSprache = FromText<bool>(Zeile, "MenuSprache");
                this.m_TextSprache_Speed = FromText<int>(Zeile, "TextSprache_Speed");
                this.m_TextSprache_Volume = FromText<int>(Zeile, "TextSprache_Volume");
                this.m_MenuSprache_Speed = FromText<int>(Zeile, "MenuSprache_Speed");
                this.m_MenuSprache_Volume = FromText<int>(Zeile, "MenuSprache_Volume");
                this.m_FastMode = FromText<bool>(Zeile, "FastMode");
                this.m_CorrectSkew = FromText<bool>(Zeile, "CorrectSkew");
                this.m_CropImage = FromText<bool>(Zeile, "CropImage");
                this.m_Barcode = FromText<bool>(Zeile, "Barcode");
                // A column without a value comes back as DBNull, and the cast to string throws
                // like any other parse error.
                this.m_Text_Font = (string)Zeile["Text_Font"];
                this.m_Text_Font_Bold = FromText<bool>(Zeile, "Text_Font_Bold");
                this.m_Text_ForeColor = FromText<Color>(Zeile, "Text_ForeColor");
                this.m_Text_BackColor = FromText<Color>(Zeile, "Text_BackColor");
                this.m_Text_Size = FromText<int>(Zeile, "Text_Size");
                this.m_LiveVidModus = FromText<eLiveVidModus>(Zeile, "LiveVidModus");
                this.m_Vision6_LiveVidModus = FromText<eLiveVidModus>(Zeile, "Vision6_LiveVidModus");
                this.m_Rotate = FromText<RotateFlipType>(Zeile, "Rotate");
                this.m_Disable_CamSound = FromText<bool>(Zeile, "Disable_CamSound");
                this.m_WindowSize = FromText<Size>(Zeile, "WindowSize");
                this.m_Location = FromText<Point>(Zeile, "Location");
                this.m_WindowState = FromText<System.Windows.Forms.FormWindowState>(Zeile, "WindowState");
                this.m_MenuFont_Size = FromText<int>(Zeile, "MenuFont_Size");
                this.m_MenuFont_Bold = FromText<bool>(Zeile, "MenuFont_Bold");
                this.m_ExpertenModus = FromText<bool>(Zeile, "ExpertenModus");
                this.m_ShowToolTip = FromText<bool>(Zeile, "ShowToolTips");
                this.m_AutoSave = FromText<bool>(Zeile, "AutoSave");
                this.m_quickExportType = FromText<eExportType>(Zeile, "quickExportType");
                this.m_Export_Show = FromText<bool>(Zeile, "Export_Show");
                this.m_ScreenReader = FromText<bool>(Zeile, "ScreenReader");
                this.p_ProfKey = (string)Zeile["ProfKey"];
                this.p_SerialNumber = (string)Zeile["SerialNumber"];
                this.m_UpdateNotify = FromText<bool>(Zeile, "UpdateNotify");
                this.m_Auto_Read = FromText<bool>(Zeile, "Auto_Read");
                // RFXML and the flag are set only once every field has parsed, so a later save
                // reuses this row.
                this.RFXML = XML;
                this.m_LoadSettings = true;
            }
            catch (Exception ex)
            {
                this.WriteLine("Fehler beim Laden der Einstellungen!\n" + ex.Message);
                return;
            }
            // Outside the try, so an exception from the change handling is not logged as a load
            // error but reaches the caller.
            this.OnChange(true);
        }

        /// <summary>
        /// The converter is chosen by the value's runtime type: true becomes "True", 300 becomes
        /// "300", Color.Red becomes "Red", and an enum becomes its member name.
        /// </summary>
        private static string ToText(object Wert)
        {
            return TypeDescriptor.GetConverter(Wert).ConvertToInvariantString(Wert);
        }

        /// <summary>
        /// The converter for T parses the text with the invariant culture and the cast unboxes it,
        /// so "True" gives true and "800, 600" gives a Size of 800 by 600.
        /// </summary>
        private static T FromText<T>(DataRow Zeile, string Spalte)
        {
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString((string)Zeile[Spalte]);
        }

        private static List<string> ToList(DataRow Zeile, string Spalte)
        {
            // Empty entries are removed: "A||B|" gives A and B, and "" gives an empty list.
            return new List<string>(((string)Zeile[Spalte]).Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
