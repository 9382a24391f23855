/*
 * Starts the main window as the program does, with a log folder and a working folder under the
 * user's personal folder and a scanner name supplied through TELLEVIO_SCANNERS. The tests check
 * how settings reach the image source and the text box. The first test starts twice in the same
 * folder, so the second start must read what the first one saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tellevio.OfficeHD;
using Xunit;

namespace Tellevio.Tests
{
    // The start as Program.Main joins it (log, texts, main window with settings and image
    // sources), without Application.Run.
    public class StartTests : IDisposable
    {
        /// <summary>
        /// The leading and trailing separators let one string serve as the log path and, appended
        /// to the personal folder, as the working folder.
        /// </summary>
        private readonly string m_Dir = Path.DirectorySeparatorChar + "TellevioStart_" + Guid.NewGuid().ToString("N") + Path.DirectorySeparatorChar;
        private readonly string m_WorkDir;

        public StartTests()
        {
            m_WorkDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + m_Dir;
            // Supplies the scanner name "Flachbett", which the tests then expect among the
            // sources.
            Environment.SetEnvironmentVariable("TELLEVIO_SCANNERS", "Flachbett");
        }

        public void Dispose()
        {
            Directory.Delete(m_WorkDir, true);
        }

        private MainForm Start()
        {
            TellevioLog Log = new TellevioLog(m_Dir, false);
            return new MainForm(Log, Program.LoadTexts(Log), m_WorkDir);
        }

        [Fact]
        public void Start_GivesSourcesToSettings_AndTheSavedSourceToImageSource()
        {
            using (MainForm Erster = Start())
            {
                Assert.Contains("Flachbett", Erster.Settings.Sources);
                // No source has been saved yet, so the image source starts with no device.
                Assert.Equal("", Erster.m_ImageSource.getCurrentDevice());
                // This selection is saved in the working folder, and the second start reads it
                // back.
                Erster.Settings.Selected_Source = "Flachbett";
            }

            using (MainForm Zweiter = Start())
            {
                Assert.Equal("Flachbett", Zweiter.Settings.Selected_Source);
                Assert.Equal("Flachbett", Zweiter.m_ImageSource.getCurrentDevice());
            }
        }

        [Fact]
        public void SettingsChange_ReachesImageSourceAndWindow()
        {
            using (MainForm Fenster = Start())
            {
                Fenster.Settings.DPI = 400;
                Fenster.Settings.Text_Size = 20;
                Fenster.Settings.Text_BackColor = System.Drawing.Color.Yellow;

                // The setters reach the image source and the text box directly, without any Apply.
                Assert.Equal(400, Fenster.m_ImageSource.getDPI());
                Assert.Equal(20f, Fenster.tB_Text.Font.Size);
                Assert.Equal(System.Drawing.Color.Yellow, Fenster.tB_Text.BackColor);
            }
        }

        [Fact]
        public void SaveImage_WithNoSource_ShowsEinlesensMessage()
        {
            using (MainForm Fenster = Start())
            {
                string Meldung = null;
                // Closes the first dialog shown: the message box, or else the file dialog.
                DialogsTests.WhenShown<Form>(f =>
                {
                    Meldung = f.Controls.OfType<GrowLabel>().Select(l => l.Text).SingleOrDefault();
                    f.Close();
                });
                ToolStripMenuItem Datei = (ToolStripMenuItem)Fenster.MainMenuStrip.Items[0];
                Datei.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Bild speichern").PerformClick();

                // Compares against the text a fresh ShownText holds.
                Assert.Equal(new ShownText(m => { }).Messages.NoDeviceSelected, Meldung);
            }
        }
    }
}
