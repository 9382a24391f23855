/*
 * Checks how ShownText replaces its German default texts from a language file, using the shipped
 * English file and a copy with one cell emptied and the Colors table removed. The last log lines
 * show whether the load finished or stopped at an error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Tellevio.OfficeHD;
using Xunit;

namespace Tellevio.Tests
{
    public class TextsTests : IDisposable
    {
        // The shipped language file, copied beside the program (and so beside the tests).
        private static readonly string s_English = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "English.xml");
        /// <summary>
        /// Temporary copy for the damaged-file test; File.Delete in Dispose does not throw when the
        /// file was never written.
        /// </summary>
        private readonly string m_File = Path.Combine(Path.GetTempPath(), "TextsTests_" + Guid.NewGuid().ToString("N") + ".xml");
        private readonly List<string> m_Log = new List<string>();

        public void Dispose()
        {
            File.Delete(m_File);
        }

        [Fact]
        public void Shipped_English_file_replaces_the_German_texts()
        {
            ShownText t = new ShownText(m => m_Log.Add(m));
            Assert.Equal("&Datei", t.MS_Datei.Datei.Text);

            t.LoadFormXML(s_English);

            // The last log line confirms the whole file was read.
            Assert.Equal("Alle Beschriftungen geladen", m_Log[m_Log.Count - 1]);
            // first table read (Datei) and last (MainForm)
            Assert.Equal("&File", t.MS_Datei.Datei.Text);
            Assert.Equal("Opens the File menu.", t.MS_Datei.Datei.ToolTip);
            Assert.Equal("Document ", t.tapPage_tooltip);
            Assert.Equal("Convert...", t.MS_Datei.Convert.Text);
            Assert.Equal("Import file", t.Convert_Form_Text.Import_File_Filter);
        }

        [Fact]
        public void A_missing_table_ends_the_load_and_keeps_the_texts_read_so_far()
        {
            string xml = File.ReadAllText(s_English);
            // Empties the menu name cell, so the default "&Datei" must stay.
            xml = xml.Replace("<Name>&amp;File</Name>", "<Name />");
            // Singleline lets .*? span line breaks, so the whole Colors table is removed.
            xml = Regex.Replace(xml, "<Colors>.*?</Colors>", "", RegexOptions.Singleline);
            File.WriteAllText(m_File, xml);
            ShownText t = new ShownText(m => m_Log.Add(m));

            t.LoadFormXML(m_File);

            // The error is the second-to-last log line; the last holds further detail and is only
            // checked for being non-empty.
            Assert.Equal("Fehler beim laden der Beschriftungen.", m_Log[m_Log.Count - 2]);
            Assert.NotEmpty(m_Log[m_Log.Count - 1]);
            // an empty cell keeps the default
            Assert.Equal("&Datei", t.MS_Datei.Datei.Text);
            Assert.Equal("Opens the File menu.", t.MS_Datei.Datei.ToolTip);
            // read before Colors: English; from Colors on: German
            Assert.Equal("Word document", t.Export_File_Filter.Doc);
            Assert.Equal("Schwarz", t.Colors.Black);
            Assert.Equal("Dokument ", t.tapPage_tooltip);
        }
    }
}
