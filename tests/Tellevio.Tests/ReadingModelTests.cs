/*
 * Tests the LSSeite reading model. Text from setText, a text file or an FREngine page is split
 * into sections, and first, next, perv, last and setPos step through units chosen by
 * setSpeechOptions. Units walks a page forward and backward and asserts both walks give the same
 * units. OcrSeite builds the FREngine page in memory from Block, Text, Paragraph and TableCell
 * objects. The last test covers OCRResult's + operator and ToString.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FREngine;
using Tellevio.OCR;
using Xunit;

namespace Tellevio.Tests
{
    public class ReadingModelTests
    {
        /// <summary>
        /// Two sections split by the blank line; "reg-\nnet" becomes "regnet" unless single-column
        /// mode is on.
        /// </summary>
        private const string Text = "Der Hund bellt. Die Katze schläft!\n\nEs reg-\nnet heute.";

        private static LSSeite Seite(string text, int option)
        {
            var seite = new LSSeite();
            seite.setText(text);
            seite.setSpeechOptions(option);
            seite.first();
            return seite;
        }

        // Every unit from first on with next, then from last back with perv (which must be the same
        // units in reverse).
        private static string Units(LSSeite seite)
        {
            var vor = new List<string>();
            seite.first();
            // do-while counts the current unit before calling next(), so a page always yields at
            // least one unit, even an empty one.
            do vor.Add(seite.getTextToSpeech()); while (seite.next());
            var zurueck = new List<string>();
            seite.last();
            // Insert(0) turns the backward walk into forward order, so the two lists compare
            // directly.
            do zurueck.Insert(0, seite.getTextToSpeech()); while (seite.perv());
            Assert.Equal(vor, zurueck);
            return string.Join("|", vor);
        }

        private static IBlock TextBlock(params string[] paragraphs)
        {
            var text = new FREngine.Text();
            foreach (var p in paragraphs)
                ((Paragraphs)text.Paragraphs).Add(new Paragraph { Text = p });
            return new Block { Type = BlockTypeEnum.BT_Text, Text = text };
        }

        // A table of two rows and two columns, plus a text block with a line-separated hyphenated word.
        private static LSSeite OcrSeite(bool singleColumn)
        {
            var cells = new TableCells();
            foreach (var c in new[] { "A1", "B1", "A2", "B2" })
                cells.Add(new TableCell { Left = c[0] - 'A', Top = c[1] - '1', Block = TextBlock(c) });
            var page = new FRPage();
            var blocks = (LayoutBlocks)page.Layout.Blocks;
            // The U+2028 line separator follows a hyphen; normally the word joins to "Kopfzeile.",
            // while single-column mode splits it into two sections.
            blocks.Add(TextBlock("Kopf-\u2028zeile.", "Zweiter Absatz."));
            blocks.Add(new Block { Type = BlockTypeEnum.BT_Table, Cells = cells });
            var seite = new LSSeite();
            seite.setSingleColumnMode(singleColumn);
            seite.setTextOCR(page);
            return seite;
        }

        [Fact]
        public void SetText_SplitsSectionsAndSentencesAndJoinsHyphenatedLines()
        {
            var seite = Seite(Text, 3);
            // Every section, the last one too, ends in "\n\n" in getAllText, and getLength counts
            // them.
            Assert.Equal("Der Hund bellt. Die Katze schläft!\n\nEs regnet heute.\n\n", seite.getAllText());
            Assert.Equal(seite.getAllText().Length, seite.getLength());
            Assert.Equal("Der Hund bellt.|Die Katze schläft!|Es regnet heute.", Units(seite));
            var abschnitt = new LSAbschnitt();
            abschnitt.setText("Alt.");
            // A second setText replaces the first text instead of appending to it.
            abschnitt.setText("Neu. Zwei.");
            Assert.Equal("Neu. Zwei.", abschnitt.getAllText());
            Assert.Equal(abschnitt.getAllText().Length, abschnitt.getLength());
        }

        [Theory]
        [InlineData(0, "Der Hund bellt. Die Katze schläft!\n\nEs regnet heute.\n\n")]
        [InlineData(1, "Der Hund bellt. Die Katze schläft!|Es regnet heute.")]
        [InlineData(2, "Der Hund bellt.|Die Katze schläft!|Es regnet heute.")]
        [InlineData(4, "Der|Hund|bellt.|Die|Katze|schläft!|Es|regnet|heute.")]
        public void SpeechOptions_StepByTheirUnitAcrossSections(int option, string units)
        {
            Assert.Equal(units, Units(Seite(Text, option)));
        }

        [Fact]
        public void SpeechOption5_SpellsLetterByLetter()
        {
            var seite = Seite("Ab c.", 5);
            Assert.Equal("A|b|c|.", Units(seite));
        }

        [Fact]
        public void Positions_GetPosSetPosAndGetTextToSpeechAgree()
        {
            var seite = Seite(Text, 4);
            // "Katze" starts at 20 in the first section, "regnet" at 36 + 3 in the second.
            Assert.Equal("tze", seite.getTextToSpeech(22));
            seite.setPos(22);
            Assert.Equal(20, seite.getPos());
            Assert.Equal("Katze", seite.getTextToSpeech());
            seite.setPos(40);
            Assert.Equal(39, seite.getPos());
            Assert.True(seite.perv());
            Assert.Equal("Es", seite.getTextToSpeech());
            Assert.Equal(36, seite.getPos());

            // With whole sections as units, setPos(40) snaps to the section start 36. 46 is 36
            // plus "Es regnet " (10), so it gives "heute.".
            seite.setSpeechOptions(1);
            seite.setPos(40);
            Assert.Equal(36, seite.getPos());
            Assert.Equal("Es regnet heute.", seite.getTextToSpeech());
            Assert.Equal("heute.", seite.getTextToSpeech(46));
        }

        [Fact]
        public void PositionPastTheEnd_GivesWholeTextAndKeepsPlace()
        {
            var seite = Seite(Text, 0);
            // A position past the end gives the whole text; 46 gives the rest of the section,
            // trailing "\n\n" included.
            Assert.Equal(seite.getAllText(), seite.getTextToSpeech(999));
            Assert.Equal("heute.\n\n", seite.getTextToSpeech(46));
            seite.setSpeechOptions(3);
            seite.setPos(20);
            // setPos(999) is ignored, so the place set by setPos(20) stays.
            seite.setPos(999);
            Assert.Equal("Die Katze schläft!", seite.getTextToSpeech());
            Assert.Equal(seite.getAllText(), seite.getTextToSpeech(999));
            // 35 lies in the "\n\n" after the first section: its last sentence, whole.
            Assert.Equal("Die Katze schläft!", seite.getTextToSpeech(35));
        }

        [Fact]
        public void EmptyText_IsOneEmptyUnit()
        {
            var seite = Seite("", 4);
            // Empty text still makes one section, so getAllText is its "\n\n" alone.
            Assert.Equal("\n\n", seite.getAllText());
            Assert.Equal("", seite.getTextToSpeech());
            Assert.False(seite.next());
            Assert.False(seite.perv());
            Assert.Equal(0, seite.getPos());
        }

        [Fact]
        public void SingleColumnMode_KeepsHyphenatedLineBreaks()
        {
            var seite = new LSSeite();
            seite.setSingleColumnMode(true);
            seite.setText("Es reg-\nnet.");
            Assert.Equal("Es reg-\nnet.\n\n", seite.getAllText());
        }

        [Fact]
        public void SaveAndLoadTxtFile_RoundTrip()
        {
            var file = Path.GetTempFileName();
            try
            {
                // Saved under option 0 and read into a new page; reading by sections afterwards
                // shows the section break survives the file.
                Seite(Text, 0).SaveSeiteToTxtFile(file);
                var seite = new LSSeite();
                seite.LoadSeiteFromTxtFile(file);
                seite.setSpeechOptions(1);
                Assert.Equal("Der Hund bellt. Die Katze schläft!|Es regnet heute.", Units(seite));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Merge_AppendsTheSectionsToTheOtherPage()
        {
            var ziel = Seite("Erste Seite.", 0);
            // Merge is called on the source page with the target as argument, and the target gains
            // the sections. 21 is "Erste Seite.\n\n" (14) plus "Zweite " (7).
            Seite("Zweite Seite.", 0).Merge(ziel);
            Assert.Equal("Erste Seite.\n\nZweite Seite.\n\n", ziel.getAllText());
            Assert.Equal("Seite.\n\n", ziel.getTextToSpeech(21));
        }

        [Fact]
        public void SetTextOrientierung_MapsTheEngineRotation()
        {
            var seite = new LSSeite();
            seite.setTextOrientierung(RotationTypeEnum.RT_Clockwise);
            // getTextOrientierung is non-public, so reflection reaches it, and its result is
            // compared by name.
            var get = typeof(LSSeite).GetMethod("getTextOrientierung", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal("TO_Clockwise", get.Invoke(seite, null).ToString());
        }

        [Fact]
        public void SetTextOCR_TextBlocksBecomeSectionsAndTableReadsByRowsOrColumns()
        {
            var seite = OcrSeite(false);
            Assert.Equal("Kopfzeile.\n\nZweiter Absatz.\n\nA1\nB1\nA2\nB2\n\n", seite.getAllText());
            seite.setSpeechOptions(2);
            Assert.Equal("Kopfzeile.|Zweiter Absatz.|A1|B1|A2|B2", Units(seite));
            // By default the table reads row by row; setTableOptions(0) reads it column by column.
            seite.setTableOptions(0);
            Assert.Equal("Kopfzeile.|Zweiter Absatz.|A1|A2|B1|B2", Units(seite));
            // The table section starts at 12 + 17; B1 at 29 + 3.
            seite.setPos(33);
            // 33 lies inside "B1", and setPos snaps to the start of that unit.
            Assert.Equal("B1", seite.getTextToSpeech());
        }

        [Fact]
        public void SetTextOCR_SingleColumnModeFlattensTheTable()
        {
            var seite = OcrSeite(true);
            // In single-column mode the line separator splits "Kopf-" and "zeile." into sections,
            // and the table is one section read whole.
            Assert.Equal("Kopf-\n\nzeile.\n\nZweiter Absatz.\n\nA1\nB1\nA2\nB2\n\n", seite.getAllText());
            seite.setSpeechOptions(2);
            Assert.Equal("Kopf-|zeile.|Zweiter Absatz.|A1\nB1\nA2\nB2", Units(seite));
        }

        [Fact]
        public void OCRResult_PlusAddsCountsAndPagesAndToStringJoinsThem()
        {
            var a = new OCRResult { TotalCharsCount = 3, pageRecognized = true };
            a.Seiten.Add(Seite("Eins.", 0));
            a.Log.Add("a");
            var b = new OCRResult { TotalCharsCount = 4, BarcodeScanned = true };
            b.Seiten.Add(Seite("Zwei.", 0));
            b.Log.Add("b");
            // + adds the counts, ORs the flags and joins the logs and pages in order. ToString
            // appends "\n\n" after each page's text, and gives null when there are no pages.
            var c = a + b;
            Assert.Equal(7, c.TotalCharsCount);
            Assert.True(c.pageRecognized && c.BarcodeScanned);
            Assert.Equal(new[] { "a", "b" }, c.Log);
            Assert.Equal("Eins.\n\n\n\nZwei.\n\n\n\n", c.ToString());
            Assert.Null(new OCRResult().ToString());
        }
    }
}
