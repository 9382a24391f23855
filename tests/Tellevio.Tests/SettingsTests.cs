/*
 * Tests the settings store and its dialog against a fresh temporary folder per test. Values are
 * set on one instance and read back through a second instance that loads the same XML file, so
 * each assertion checks what reached disk rather than what stayed in memory. New routes the log
 * and change callbacks into lists, so tests can count reports and read the flag each one carries.
 * The tests expect that flag to be false for writes and true for a load. Open builds and shows the
 * dialog and pumps messages, so its Shown handler fills the controls before any test reads or
 * changes them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Tellevio.ImageSource;
using Tellevio.OfficeHD;
using Xunit;

namespace Tellevio.Tests
{
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// Unique per test instance, since xUnit constructs the class anew for each test, so tests
        /// never share a settings file; Dispose removes the folder recursively.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "SettingsTests_" + Guid.NewGuid().ToString("N"));
        private readonly string m_File;
        /// <summary>
        /// Collects messages passed to the settings' log callback; the unreadable-file test
        /// searches it for the load error.
        /// </summary>
        private readonly List<string> m_Log = new List<string>();
        /// <summary>
        /// Holds one entry per change report from the settings; tests count the entries to tell how
        /// many saves or loads occurred, and read each flag.
        /// </summary>
        private readonly List<bool> m_Calls = new List<bool>();

        public SettingsTests()
        {
            Directory.CreateDirectory(m_Dir);
            m_File = Path.Combine(m_Dir, "Einstellungen.xml");
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        private MyEinstellungen New()
        {
            // Reports go into m_Log and m_Calls so tests can assert on them; Reload uses the same
            // file and folder.
            return new MyEinstellungen(m => m_Log.Add(m), l => m_Calls.Add(l), m_File, m_Dir);
        }

        private MyEinstellungen Reload()
        {
            // Both callbacks discard everything, so reading back adds no entries to the lists the
            // assertions count.
            MyEinstellungen s = new MyEinstellungen(m => { }, l => { }, m_File, m_Dir);
            s.LoadEinstellungen();
            return s;
        }

        // Opens the dialog the way the program does and lets Shown fill the controls.
        private static Einstellungen_Form Open(MyEinstellungen s)
        {
            ShownText t = new ShownText(m => { });
            Einstellungen_Form f = new Einstellungen_Form(false, t.Einstellungs_Form, t.QuickExport_Type, t.Rotate_Type);
            f.Settings = s;
            // Maps only the name "Scanner" to a scanner device and every other source to video;
            // the dialog test relies on this to see the DPI box enabled for Scanner and disabled
            // for Cam.
            f.setSourceTypeDelegate(n => n == "Scanner" ? eDeviceType.ScanerDev : eDeviceType.VideoDev);
            f.Show();
            // Lets the pending Shown handling run before the caller reads any control.
            Application.DoEvents();
            return f;
        }

        private static T C<T>(Form f, string Name) where T : Control
        {
            // Searches nested containers too; if no control has the name, Find returns an empty
            // array and [0] throws IndexOutOfRangeException.
            return (T)f.Controls.Find(Name, true)[0];
        }

        [Fact]
        public void Settings_survive_a_restart_and_each_change_is_reported()
        {
            using (MyEinstellungen s = New())
            {
                s.Sources = new List<string> { "Cam", "Scanner" };
                s.Selected_Source = "Scanner";
                s.DPI = 600;
                s.Barcode = true;
                s.Text_Font = "DejaVu Serif";
                s.Text_ForeColor = Color.FromArgb(1, 2, 3);
                s.LiveVidModus = eLiveVidModus.Hochkontrast_invertiert;
                s.quickExportType = eExportType.PDF_Plain;
                s.SaveProfKey("KEY-1");
                s.SaveFRSerialnumber("SN-2");
            }
            // Ten writes above but only seven expected reports, so not every write produces a
            // change report.
            Assert.Equal(new[] { false, false, false, false, false, false, false }, m_Calls);

            m_Calls.Clear();
            // Uses New rather than Reload so the load's own report is recorded, as a single true
            // entry.
            MyEinstellungen r = New();
            r.LoadEinstellungen();
            Assert.True(r.LoadSettings);
            Assert.Equal(new[] { true }, m_Calls);
            Assert.Equal("Scanner", r.Selected_Source);
            Assert.Equal(600, r.DPI);
            Assert.True(r.Barcode);
            Assert.Equal("DejaVu Serif", r.Text_Font);
            // Color equality also compares how a colour was created, so only the ARGB values are
            // compared.
            Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), r.Text_ForeColor.ToArgb());
            Assert.Equal(eLiveVidModus.Hochkontrast_invertiert, r.LiveVidModus);
            Assert.Equal(eExportType.PDF_Plain, r.quickExportType);
            Assert.Equal("KEY-1", r.getProfKey());
            Assert.Equal("SN-2", r.getSerialNumber());
        }

        [Fact]
        public void Window_changes_are_saved_once_by_the_timer()
        {
            // Under Mono a Forms timer only runs on a thread that already has a message queue,
            // as the program's UI thread has.
            Application.DoEvents();
            // Window size, position and state are not saved at once: the assertions below expect
            // no report and no file yet.
            MyEinstellungen s = New();
            s.WindowSize = new Size(800, 600);
            s.Location = new Point(-5, 40);
            s.WindowState = FormWindowState.Maximized;
            Assert.Empty(m_Calls);
            Assert.False(File.Exists(m_File));

            // Pumps messages for up to five seconds until the timer's report arrives; exactly one
            // false entry means the three changes were saved together in one write.
            DateTime Ende = DateTime.Now.AddSeconds(5);
            while (m_Calls.Count == 0 && DateTime.Now < Ende)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.Equal(new[] { false }, m_Calls);
            MyEinstellungen r = Reload();
            Assert.Equal(new Size(800, 600), r.WindowSize);
            // The X of -5 set above comes back as 0, so a negative left edge is not kept.
            Assert.Equal(new Point(0, 40), r.Location);
            Assert.Equal(FormWindowState.Maximized, r.WindowState);
        }

        [Fact]
        public void An_unreadable_file_keeps_the_defaults_and_is_replaced_on_the_next_save()
        {
            // Non-XML content makes the load fail.
            File.WriteAllText(m_File, "kein XML");
            MyEinstellungen s = New();
            s.LoadEinstellungen();
            // After the failed load, LoadSettings stays false, no change is reported and DPI keeps
            // its default of 250.
            Assert.False(s.LoadSettings);
            Assert.Empty(m_Calls);
            Assert.Equal(250, s.DPI);
            Assert.Contains(m_Log, l => l.StartsWith("Fehler beim Laden"));

            // A write after the failed load produces a readable file again, as Reload shows.
            s.DPI = 300;
            Assert.Equal(300, Reload().DPI);
        }

        [Fact]
        public void The_dialog_shows_the_settings_and_Apply_saves_the_controls()
        {
            MyEinstellungen s = New();
            s.Sources = new List<string> { "Cam", "Scanner" };
            s.Selected_Source = "Scanner";
            s.Text_ForeColor = Color.FromArgb(1, 2, 3);
            s.Text_Font = "DejaVu Serif";
            s.TextSprachen = new List<string> { "Anna", "Hans" };
            s.Selected_TextSprache = "Hans";
            s.TextSprache_Volume = 7;
            s.LiveVidModus = eLiveVidModus.Graustufen;
            s.Rotate = RotateFlipType.Rotate180FlipNone;
            using (Einstellungen_Form f = Open(s))
            {
                Assert.Equal("Scanner", C<ComboBox>(f, "cbQuelle").Text);
                Assert.True(C<NumericUpDown>(f, "nUD_DPI").Enabled);
                Assert.Equal(6, C<ComboBox>(f, "cbForeColor").SelectedIndex);
                // The back colour was never set, so the box shows the default White.
                Assert.Equal("White", C<ComboBox>(f, "cbBackColor").Text);
                Assert.Equal("DejaVu Serif", C<ComboBox>(f, "cbFont").Text);
                Assert.Equal("Hans", C<ComboBox>(f, "cbTextSpeech").Text);
                Assert.Equal(7, C<TrackBar>(f, "tB_TextSpeech_Volume").Value);
                Assert.True(C<CheckBox>(f, "cB_Graustufen").Checked);
                Assert.Equal(4, C<ComboBox>(f, "cbRotate").SelectedIndex);

                // Choosing Cam, a video source under Open's mapping, disables the DPI box; the 400
                // set next is still saved.
                C<ComboBox>(f, "cbQuelle").SelectedIndex = 0;
                Assert.False(C<NumericUpDown>(f, "nUD_DPI").Enabled);
                C<NumericUpDown>(f, "nUD_DPI").Value = 400;
                C<CheckBox>(f, "cB_Barcode").Checked = true;
                // Index 2 is read back below as Green.
                C<ComboBox>(f, "cbBackColor").SelectedIndex = 2;
                C<NumericUpDown>(f, "nUD_FontSize").Value = 20;
                C<TrackBar>(f, "tB_TextSpeech_Speed").Value = -3;
                // Graustufen stays checked from the loaded mode, so adding Invers makes Apply
                // store Graustufen_invertiert.
                C<CheckBox>(f, "cB_Invers").Checked = true;
                // The dialog showed index 4 for Rotate180FlipNone; index 3 is read back as
                // Rotate90FlipX.
                C<ComboBox>(f, "cbRotate").SelectedIndex = 3;
                // Index 5 is read back as RTF_Plain.
                C<ComboBox>(f, "cbQuickExport").SelectedIndex = 5;
                C<Button>(f, "btUebernehmen").PerformClick();
            }
            MyEinstellungen r = Reload();
            Assert.Equal("Cam", r.Selected_Source);
            Assert.Equal(400, r.DPI);
            Assert.True(r.Barcode);
            // The foreground colour was left alone in the dialog and survives Apply unchanged.
            Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), r.Text_ForeColor.ToArgb());
            Assert.Equal(Color.Green.ToArgb(), r.Text_BackColor.ToArgb());
            Assert.Equal(20, r.Text_Size);
            Assert.Equal(-3, r.TextSprache_Speed);
            Assert.Equal(eLiveVidModus.Graustufen_invertiert, r.LiveVidModus);
            Assert.Equal(RotateFlipType.Rotate90FlipX, r.Rotate);
            Assert.Equal(eExportType.RTF_Plain, r.quickExportType);

            // A Word export saved where Word was offered is kept by a dialog without it.
            r.quickExportType = eExportType.WORD_Formated;
            using (Einstellungen_Form f = Open(r))
            {
                // WORD_Formated has no entry in this dialog's list, so nothing is selected, and
                // Apply without a selection keeps the stored type.
                Assert.Equal(-1, C<ComboBox>(f, "cbQuickExport").SelectedIndex);
                C<Button>(f, "btUebernehmen").PerformClick();
            }
            Assert.Equal(eExportType.WORD_Formated, Reload().quickExportType);
        }

        [Fact]
        public void Cancel_saves_nothing()
        {
            MyEinstellungen s = New();
            s.DPI = 600;
            // Snapshot of the file written by the DPI change, used to show that Cancel writes
            // nothing.
            byte[] Vorher = File.ReadAllBytes(m_File);
            Einstellungen_Form f = Open(s);
            C<NumericUpDown>(f, "nUD_DPI").Value = 400;
            C<Button>(f, "btAbbrechen").PerformClick();
            // Cancel closes and disposes the form, and the settings object keeps 600 in memory as
            // well.
            Assert.True(f.IsDisposed);
            Assert.Equal(Vorher, File.ReadAllBytes(m_File));
            Assert.Equal(600, s.DPI);
        }

        [Fact]
        public void Live_video_modes_map_to_the_boxes_and_back()
        {
            // Echtfarbe, Graustufen, Hochkontrast, Invertiert
            var Faelle = new Dictionary<eLiveVidModus, bool[]>
            {
                { eLiveVidModus.Echtfarbe, new[] { true, false, false, false } },
                { eLiveVidModus.Graustufen, new[] { false, true, false, false } },
                { eLiveVidModus.Hochkontrast, new[] { false, false, true, false } },
                { eLiveVidModus.Echtfarbe_invertiert, new[] { true, false, false, true } },
                { eLiveVidModus.Graustufen_invertiert, new[] { false, true, false, true } },
                { eLiveVidModus.Hochkontrast_invertiert, new[] { false, false, true, true } },
            };
            MyEinstellungen s = New();
            foreach (var Fall in Faelle)
            {
                s.LiveVidModus = Fall.Key;
                using (Einstellungen_Form f = Open(s))
                {
                    // Each case's four flags follow the box order named in the comment above the
                    // dictionary.
                    Assert.Equal(Fall.Value, new[] { C<CheckBox>(f, "cB_Echtfarbe").Checked, C<CheckBox>(f, "cB_Graustufen").Checked,
                        C<CheckBox>(f, "cB_Hochkontrast").Checked, C<CheckBox>(f, "cB_Invers").Checked });
                    // Another mode first, so Apply must take the mode from the boxes.
                    s.LiveVidModus = Fall.Key == eLiveVidModus.Echtfarbe ? eLiveVidModus.Graustufen : eLiveVidModus.Echtfarbe;
                    C<Button>(f, "btUebernehmen").PerformClick();
                }
                // Reload reads the mode that Apply built from the boxes, which must equal the
                // case's key.
                Assert.Equal(Fall.Key, Reload().LiveVidModus);
            }
        }
    }
}
