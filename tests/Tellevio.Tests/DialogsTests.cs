/*
 * Drives the program's message box, licence dialog, import/export chooser, splash and info box,
 * and its log class, all on the test thread. A modal dialog is handled by arming WhenShown before
 * the call that shows it: its timer ticks inside the dialog's own message loop, reads what the
 * test needs and presses a button, and the result is asserted after the call returns. Type feeds
 * key presses straight to a control's window procedure, and Pump runs the message loop until a
 * condition holds. The log tests each use a fresh folder under the Personal folder and delete it
 * in finally.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tellevio.OfficeHD;
using Xunit;

namespace Tellevio.Tests
{
    public class DialogsTests
    {
        /// <summary>
        /// Supplies the text objects that the licence and import/export dialogs are built with; its
        /// constructor gets a callback that does nothing here.
        /// </summary>
        private readonly ShownText m_Text = new ShownText(m => { });

        /// <summary>
        /// Searches all nested controls by name; a missing name throws IndexOutOfRangeException,
        /// and a control of another type throws InvalidCastException.
        /// </summary>
        private static T Find<T>(Control c, string name) where T : Control
        {
            return (T)c.Controls.Find(name, true)[0];
        }

        // Runs act on the first open form of type F once a modal dialog's loop has shown it.
        internal static void WhenShown<F>(Action<F> act) where F : Form
        {
            // The timer ticks on this thread's message loop, so it only fires once a modal loop or
            // DoEvents runs. It must therefore be armed before the dialog is shown. It stops
            // before act runs, so act runs once even if act opens another dialog.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Visible skips a form that exists but is not yet shown or is hidden.
                F f = Application.OpenForms.OfType<F>().FirstOrDefault(x => x.Visible);
                if (f != null)
                {
                    t.Stop();
                    act(f);
                }
            };
            t.Start();
        }

        // Types text into c as the window system does: one WM_CHAR message per character.
        private static void Type(Control c, string text)
        {
            // WndProc is protected, hence reflection; 0x0102 is WM_CHAR. Calling it directly makes
            // the control handle each character at once, and DoEvents then runs whatever that
            // handling posted. c.Handle creates the window if it does not exist yet.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char ch in text)
            {
                wndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x0102, (IntPtr)ch, IntPtr.Zero) });
            }
            Application.DoEvents();
        }

        private static void Pump(Func<bool> until)
        {
            // At most 200 rounds of 25 ms, about 5 seconds; on timeout it returns silently and
            // leaves the assertion after it to fail.
            for (int i = 0; i < 200 && !until(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
        }

        [Fact]
        public void MessageBox_Modal_LongTextGrowsBox_ReturnsPressedButton()
        {
            // Read inside the callback while the box is open, because after ShowBox returns the
            // form is closed.
            int top = 0, labelHeight = 0;
            string text = null;
            bool[] shown = null;
            WhenShown<MyMessageBox>(f =>
            {
                shown = new[] { "bt_OK", "bt_Yes", "bt_No", "bt_Chancel" }.Select(n => Find<Button>(f, n).Visible).ToArray();
                Label l = f.Controls.OfType<GrowLabel>().Single();
                text = l.Text;
                labelHeight = l.Height;
                top = Find<FlowLayoutPanel>(f, "flowLayoutPanel").Top;
                Find<Button>(f, "bt_No").PerformClick();
            });
            string line = "Ein langer Text, der umbrochen werden muss, weil er nicht in eine Zeile passt.";
            // The test expects each "{0}" to become Environment.NewLine, and three wrapped lines
            // to make the label taller than 100. It also expects the button panel's Top to equal
            // the label's height, so the panel sits directly below the grown label. With Yes/No,
            // only bt_Yes and bt_No are visible.
            MyMessageBox_Result r = MyMessageBox.ShowBox(line + "{0}" + line + "{0}" + line, "Frage", MyMessageBox_Buttons.MyMessageBox_YN, MyMessageBox_Icon.MyMessageBox_Question);

            Assert.Equal(MyMessageBox_Result.MyMessageBox_No, r);
            Assert.Equal(new[] { false, true, true, false }, shown);
            Assert.Equal(line + Environment.NewLine + line + Environment.NewLine + line, text);
            Assert.True(labelHeight > 100);
            Assert.Equal(labelHeight, top);
        }

        [Fact]
        public void MessageBox_NonModal_ReturnsAtOnce_OkClosesIt()
        {
            // Non-modal: ShowBox returns the default result at once and the box stays open, so it
            // is found through OpenForms. DoEvents lets it finish showing before its controls are
            // checked.
            MyMessageBox_Result r = MyMessageBox.ShowBox("Hinweis", "Info", false);
            MyMessageBox f = Application.OpenForms.OfType<MyMessageBox>().Single();
            Application.DoEvents();

            Assert.Equal(default(MyMessageBox_Result), r);
            Assert.True(Find<Button>(f, "bt_OK").Visible);
            Assert.False(Find<PictureBox>(f, "pictureBox").Visible);
            Find<Button>(f, "bt_OK").PerformClick();
            // After the click, the pressed button's result is in m_Result and the box has closed.
            Assert.Equal(MyMessageBox_Result.MyMessageBox_OK, f.m_Result);
            Assert.Empty(Application.OpenForms.OfType<MyMessageBox>());
        }

        [Fact]
        public void MessageBox_Escape_GivesCancelWhereOfferedElseNo()
        {
            // Escape goes to the focused button: No with Yes/No, Cancel with Yes/No/Cancel.
            WhenShown<MyMessageBox>(f => Type(f.ActiveControl, "\u001b"));
            Assert.Equal(MyMessageBox_Result.MyMessageBox_No, MyMessageBox.ShowBox("Speichern?", "Frage", MyMessageBox_Buttons.MyMessageBox_YN, true));
            // A new WhenShown is needed for each box, because each timer stops after its first
            // act.
            WhenShown<MyMessageBox>(f => Type(f.ActiveControl, "\u001b"));
            Assert.Equal(MyMessageBox_Result.MyMessageBox_Cancel, MyMessageBox.ShowBox("Speichern?", "Frage", MyMessageBox_Buttons.MyMessageBox_YNC, true));
        }

        private FRLizenz_Form OpenLicence()
        {
            // Shown non-modally, so the test keeps control and works on the open dialog; DoEvents
            // lets its load handling run.
            FRLizenz_Form f = new FRLizenz_Form(m_Text.FRLizenz_Form);
            f.Show();
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void Licence_SerialFilter_LettersThenDigits_DashesEveryFour()
        {
            FRLizenz_Form f = OpenLicence();
            Button ok = Find<Button>(f, "bt_OK");
            // Traced expectation: from "a1bc-d5x6" the leading '1' is dropped while letters are
            // still due, a, b, c and d become "ABCD", the typed '-' falls away and a dash is
            // inserted, then 5 and 6 are kept and x is dropped, giving "ABCD-56".
            Type(f.tB_SN, "a1bc-d5x6");
            Assert.Equal("ABCD-56", f.tB_SN.Text);
            // Appending 18 digits gives 20 digits after the four letters, i.e. 24 characters in
            // six dashed groups of four. That full length enables OK, and one digit fewer at 950
            // disables it.
            Type(f.tB_SN, "123456789012345678");

            Assert.Equal("ABCD-5612-3456-7890-1234-5678", f.tB_SN.Text);
            Assert.True(ok.Enabled);
            f.tB_SN.Text = "ABCD-1234-5678-9012-3456-789";
            Assert.False(ok.Enabled);
            f.Close();
        }

        [Fact]
        public void Licence_Ok_RunsLicenceManager_RefusalShownAndDialogStaysOpen()
        {
            FRLizenz_Form f = OpenLicence();
            // Set without dashes, yet the expected arguments at 972 carry the serial in dashed
            // groups of four.
            f.tB_SN.Text = "ABCD12345678901234567890";
            // Assumes the status label starts out as exactly two spaces; First throws if no label
            // does.
            Label status = f.Controls.OfType<GrowLabel>().First(l => l.Text == "  ");
            FieldInfo frlm = typeof(FRLizenz_Form).GetField("FRLM", BindingFlags.NonPublic | BindingFlags.Instance);
            // Under the test host Application.StartupPath is the host's folder, which has no Bin\LicenseManager.exe.
            try
            {
                // The click still leaves the Process, with its StartInfo filled in, in the private
                // FRLM field, which is why the test can read the command line afterwards.
                Find<Button>(f, "bt_OK").PerformClick();
            }
            catch (Win32Exception)
            {
            }
            ProcessStartInfo start = ((Process)frlm.GetValue(f)).StartInfo;
            Assert.Equal(Application.StartupPath + "\\Bin\\LicenseManager.exe", start.FileName);
            Assert.Equal("/SN:ABCD-1234-5678-9012-3456-7890 /SilentActivation", start.Arguments);

            // The stand-in beside the tests, run with the same arguments, and its exit code read as Exited does.
            start.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LicenseManager.exe");
            Process p = Process.Start(start);
            p.WaitForExit();
            frlm.SetValue(f, p);
            f.FRLM_Close();

            Assert.Equal(m_Text.FRLizenz_Form.ExitCodesFR10._1, status.Text);
            Assert.True(f.Visible);
            Assert.Equal(DialogResult.None, f.DialogResult);
            Find<Button>(f, "bt_Chancel").PerformClick();
            Assert.Equal(DialogResult.Abort, f.DialogResult);
        }

        private Import_Export_Form ShowChoice(bool export, bool word, string file, Action<Import_Export_Form> act)
        {
            // The result is asserted right after ShowChoice returns, so the test relies on this
            // Show running a modal loop in which the armed timer fires. The same file is passed
            // twice, and 12 and false are passed as they stand.
            Import_Export_Form f = new Import_Export_Form();
            WhenShown(act);
            f.Show(m_Text.Import_Export_Text, export, word, file, file, 12, false);
            return f;
        }

        [Fact]
        public void ImportExport_Export_NoWord_WaveGivesWave()
        {
            bool[] seen = null;
            Import_Export_Form f = ShowChoice(true, false, null, d =>
            {
                seen = new[] { Find<Panel>(d, "panel_Export").Visible, Find<Panel>(d, "panel_Import").Visible, Find<RadioButton>(d, "rb_Export_Word").Visible };
                Find<RadioButton>(d, "rb_Export_Wave").PerformClick();
                Find<Button>(d, "bt_OK").PerformClick();
            });

            // Export without Word: the export panel is shown, the import panel is hidden and the
            // Word option is hidden; choosing Wave gives WAVE.
            Assert.Equal(new[] { true, false, false }, seen);
            Assert.Equal(Import_Export_Form.eExportType.WAVE, f.Export_Result);
        }

        [Fact]
        public void ImportExport_Import_WithWord_WordGivesWord()
        {
            bool[] seen = null;
            Import_Export_Form f = ShowChoice(false, true, null, d =>
            {
                seen = new[] { Find<Panel>(d, "panel_Export").Visible, Find<Panel>(d, "panel_Import").Visible, Find<RadioButton>(d, "rb_Import_Word").Visible };
                Find<RadioButton>(d, "rb_Import_Word").PerformClick();
                Find<Button>(d, "bt_OK").PerformClick();
            });

            // Import with Word: the Word option is visible and chosen, and Export_Result stays
            // None.
            Assert.Equal(new[] { false, true, true }, seen);
            Assert.Equal(Import_Export_Form.eImportType.WORD, f.Import_Result);
            Assert.Equal(Import_Export_Form.eExportType.None, f.Export_Result);
        }

        [Fact]
        public void ImportExport_RtfFileExists_AsksPlainOrFormatted()
        {
            // GetTempFileName creates an empty file, so the path passed as the file exists. With
            // it, choosing PDF shows the plain-or-formatted panel and keeps OK disabled until one
            // is picked.
            string rtf = Path.GetTempFileName();
            bool[] seen = null;
            Import_Export_Form f = ShowChoice(true, false, rtf, d =>
            {
                Button ok = Find<Button>(d, "bt_OK");
                Find<RadioButton>(d, "rb_Export_PDF").PerformClick();
                seen = new[] { Find<Panel>(d, "panel_Export_Type").Visible, ok.Enabled };
                Find<RadioButton>(d, "rb_Export_Formated").PerformClick();
                ok.PerformClick();
            });
            File.Delete(rtf);

            Assert.Equal(new[] { true, false }, seen);
            Assert.Equal(Import_Export_Form.eExportType.PDF_Formated, f.Export_Result);
        }

        [Fact]
        public void ImportExport_NoFile_PdfIsPlainWithoutAsking()
        {
            bool shownType = true;
            // A path that does not exist: PDF gives PDF_Plain with no panel shown.
            Import_Export_Form f = ShowChoice(true, false, "/nonexistent/file.rtf", d =>
            {
                Find<RadioButton>(d, "rb_Export_PDF").PerformClick();
                shownType = Find<Panel>(d, "panel_Export_Type").Visible;
                Find<Button>(d, "bt_OK").PerformClick();
            });

            Assert.False(shownType);
            Assert.Equal(Import_Export_Form.eExportType.PDF_Plain, f.Export_Result);
        }

        [Fact]
        public void ImportExport_CancelAndEscape_GiveNone()
        {
            // Cancel gives None even after Wave was chosen; Escape on the import side likewise
            // gives None.
            Import_Export_Form f = ShowChoice(true, false, null, d =>
            {
                Find<RadioButton>(d, "rb_Export_Wave").PerformClick();
                Find<Button>(d, "bt_Chancel").PerformClick();
            });
            Assert.Equal(Import_Export_Form.eExportType.None, f.Export_Result);

            f = ShowChoice(false, false, null, d => Type(d.ActiveControl, "\u001b"));
            Assert.Equal(Import_Export_Form.eImportType.None, f.Import_Result);
        }

        [Fact]
        public void Splash_ShownOnOwnThread_CloseFormEndsIt()
        {
            Splash.ShowSplashScreen();
            Thread thread = Splash.SplashThread;
            // The splash is made on its own thread, so this waits up to about 5 seconds until that
            // thread has created and shown it.
            Pump(() => Splash.getSplash() != null && Splash.getSplash().Visible);

            Assert.NotEqual(Thread.CurrentThread, thread);
            Assert.True(Splash.getSplash().Visible);
            Splash.CloseForm();
            // CloseForm must let the splash thread end within 5 seconds and clear the form that
            // getSplash returns.
            Assert.True(thread.Join(5000));
            Assert.Null(Splash.getSplash());
        }

        [Fact]
        public void InfoBox_ShowsVersionOkAndText_EscapeCloses()
        {
            Splash f = new Splash();
            // Set before Show: as an info box the form shows the assembly version and an OK button
            // and hides the progress bar; Escape typed to it disposes it.
            f.ShowAsInfo = true;
            f.setLabelProfText("Professional");
            f.Show();
            Application.DoEvents();

            Assert.Equal(typeof(Splash).Assembly.GetName().Version.ToString(), Find<Label>(f, "labelVersion").Text);
            Assert.True(Find<Button>(f, "buttonOK").Visible);
            Assert.False(Find<ProgressBar>(f, "progressBar1").Visible);
            Assert.Equal("Professional", Find<Label>(f, "label_Prof").Text);
            Type(f, "\u001b");
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void Log_WriteAll_GoesToLog1_LiveLinesToLog0()
        {
            // The folder is given with a leading and a trailing slash and appended to the Personal
            // folder, so path is built the same way; the GUID keeps each run's folder apart.
            string dir = "/DialogsTests_" + Guid.NewGuid().ToString("N") + "/";
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + dir;
            try
            {
                TellevioLog log = new TellevioLog(dir, false);
                log.Add("a");
                Assert.True(log.WriteAll(false));
                Assert.Equal(new[] { "a" }, File.ReadAllLines(path + "log1.txt"));

                // Opening a second log moved the first run's log1.txt to log2.txt. With true, each
                // Add is written to log0.txt at once, and WriteAll writes all lines of this run to
                // log1.txt.
                log = new TellevioLog(dir, true);
                log.Add("b");
                Assert.Equal(new[] { "b" }, File.ReadAllLines(path + "log0.txt"));
                log.Add("c");
                Assert.True(log.WriteAll(false));
                Assert.Equal(new[] { "b", "c" }, File.ReadAllLines(path + "log1.txt"));
                Assert.Equal(new[] { "a" }, File.ReadAllLines(path + "log2.txt"));
            }
            finally
            {
                Directory.Delete(path, true);
            }
        }

        [Fact]
        public void Log_NewLog_MovesLogsUp_DropsTheNinth()
        {
            string dir = "/DialogsTests_" + Guid.NewGuid().ToString("N") + "/";
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + dir;
            Directory.CreateDirectory(path);
            try
            {
                for (int i = 1; i < 10; i++)
                {
                    File.WriteAllText(path + "log" + i + ".txt", "old" + i);
                }
                // Constructing alone shifts log1 to log2 and so on up to log8 to log9, and drops
                // the old log9. It writes no new log1 and, with false, no log0, so 8 files remain.
                new TellevioLog(dir, false);

                Assert.False(File.Exists(path + "log1.txt"));
                for (int i = 2; i < 10; i++)
                {
                    Assert.Equal("old" + (i - 1), File.ReadAllText(path + "log" + i + ".txt"));
                }
                Assert.Equal(8, Directory.GetFiles(path).Length);
            }
            finally
            {
                Directory.Delete(path, true);
            }
        }
    }
}
