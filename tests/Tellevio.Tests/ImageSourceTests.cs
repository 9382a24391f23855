/*
 * Tests drive ImageSource end to end. Run builds the source on its own STA thread with a Form and
 * collects every callback into m_Results, and Next then takes those results one at a time. The
 * constructor draws test pictures into a per-test temp folder and points environment variables at
 * them, so the scanner, camera and CCTV sources read those files and the zoom control writes to
 * zoom.txt. Pump lets queued Windows Forms messages run while a test waits, so callbacks
 * marshalled through the form can arrive. NextFrame and Raise reach the live-view window, which
 * Window finds among the open forms. m_OffUiThread records whether any callback ran off the form's
 * thread, and Run fails the test if one did.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Tellevio.ImageSource;
using Tellevio.OfficeHD;
using Xunit;

namespace Tellevio.Tests
{
    // Each test runs ImageSource as the program does: made on a UI thread with a Form, results
    // arriving through Form.Invoke, the devices' stand-ins fed by their settings.
    public class ImageSourceTests : IDisposable
    {
        /// <summary>
        /// Settings file deployed next to the test assembly; Run uses it when a test passes no
        /// settings path.
        /// </summary>
        private static readonly string Shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Kameraeinstellungen.xml");
        /// <summary>
        /// Unique folder per instance; xUnit makes a new instance for each test, so tests never see
        /// each other's files, and Dispose deletes the folder.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "is_" + Guid.NewGuid().ToString("N"));
        private readonly List<string> m_Log = new List<string>();
        /// <summary>
        /// Callbacks in arrival order, each result code paired with the file name that came with
        /// it; Next consumes from the front.
        /// </summary>
        private readonly List<KeyValuePair<eImageSourceCallback, string>> m_Results = new List<KeyValuePair<eImageSourceCallback, string>>();
        /// <summary>
        /// Only ever set to true, never reset; a fresh instance per test keeps one test's
        /// off-thread callback from failing another.
        /// </summary>
        private bool m_OffUiThread;

        public ImageSourceTests()
        {
            Directory.CreateDirectory(m_Dir);
            // Each picture is 200x300 at 100 dpi on white: page.png has a black bar over rows 40
            // to 49, cam.png is a uniform (200,100,50), and cctv.png is a navy circle.
            Picture("page.png", 100, g => g.FillRectangle(Brushes.Black, 20, 40, 150, 10));
            Picture("cam.png", 100, g => g.Clear(Color.FromArgb(200, 100, 50)));
            Picture("cctv.png", 100, g => g.FillEllipse(Brushes.Navy, 10, 10, 100, 100));
            // These variables are process-wide. xUnit runs the tests of one class one after
            // another, so each constructor resets them before its test. Only "Flachbett" turns up
            // in getDeviceList; the WIA-named entry is left out.
            Environment.SetEnvironmentVariable("TELLEVIO_SCANNERS", "WIA-Flachbett;Flachbett");
            Environment.SetEnvironmentVariable("TELLEVIO_SCANNER_IMAGE", F("page.png"));
            Environment.SetEnvironmentVariable("TELLEVIO_CAMERA_IMAGE", F("cam.png"));
            Environment.SetEnvironmentVariable("TELLEVIO_CCTV_IMAGE", F("cctv.png"));
            // The zoom control appends its lines to zoom.txt, which the zoom tests read back.
            Environment.SetEnvironmentVariable("TELLEVIO_FTDI_LOG", F("zoom.txt"));
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        private string F(string name)
        {
            return Path.Combine(m_Dir, name);
        }

        /// <summary>
        /// Clears to white before the caller draws, so every picture has the same white background
        /// and size.
        /// </summary>
        private void Picture(string name, float dpi, Action<Graphics> draw)
        {
            using (Bitmap b = new Bitmap(200, 300))
            {
                b.SetResolution(dpi, dpi);
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    draw(g);
                }
                b.Save(F(name), ImageFormat.Png);
            }
        }

        /// <summary>
        /// Windows Forms needs an STA thread, so the source and its form live on a new one. Any
        /// exception there is captured and rethrown on the test thread with its original stack. An
        /// uncaught exception on a plain thread would end the process instead of failing the test.
        /// </summary>
        private void Run(Action<ImageSource.ImageSource> act, string settings = null)
        {
            ExceptionDispatchInfo error = null;
            Thread ui = new Thread(() =>
            {
                try
                {
                    using (Form form = new Form())
                    {
                        // Reading Handle creates the window handle; without it, InvokeRequired is
                        // false on every thread and Invoke has no window to marshal to.
                        IntPtr handle = form.Handle;
                        ImageSourceCallback back = (r, f) =>
                        {
                            lock (m_Results)
                            {
                                // Compares each callback's thread with the form's thread; the |=
                                // keeps any true already seen.
                                m_OffUiThread |= form.InvokeRequired;
                                m_Results.Add(new KeyValuePair<eImageSourceCallback, string>(r, f));
                            }
                        };
                        // Log lines go to m_Log under its own lock; the last argument is
                        // ShowCamPic_Text of a ShownText built with an action that ignores its
                        // input.
                        ImageSource.ImageSource src = new ImageSource.ImageSource(form, m => { lock (m_Log) m_Log.Add(m); }, back, settings ?? Shipped, new ShownText(m => { }).ShowCamPic_Text);
                        src.setDisable_CamSound(true);
                        try
                        {
                            act(src);
                        }
                        finally
                        {
                            // In finally, so the device is closed even when an assertion inside
                            // act throws; that exception still reaches the catch below.
                            src.CloseDevice(true);
                        }
                    }
                }
                catch (Exception e)
                {
                    error = ExceptionDispatchInfo.Capture(e);
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            if (error != null)
            {
                // Rethrows with the stack trace from the UI thread, so the failure points at the
                // assertion that failed.
                error.Throw();
            }
            // Checked only after a clean run, since a rethrown exception leaves the method first.
            Assert.False(m_OffUiThread);
        }

        /// <summary>
        /// Waits up to about 8 s for a callback, removes the oldest and checks its code; returns it
        /// so callers can check the file name too.
        /// </summary>
        private KeyValuePair<eImageSourceCallback, string> Next(eImageSourceCallback expected)
        {
            Pump(() => m_Results.Count > 0);
            Assert.NotEmpty(m_Results);
            KeyValuePair<eImageSourceCallback, string> r = m_Results[0];
            m_Results.RemoveAt(0);
            Assert.Equal(expected, r.Key);
            return r;
        }

        private static void Pump(Func<bool> until)
        {
            // At most 400 rounds of 20 ms, about 8 s; it returns silently on timeout, so each
            // caller asserts afterwards.
            for (int i = 0; i < 400 && !until(); i++)
            {
                // Runs queued messages on this thread, including callbacks the source sends
                // through the form.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static ShowCamPic Window()
        {
            // Null when no live window is open, as after StopLiveVid; throws if more than one is
            // open.
            return Application.OpenForms.OfType<ShowCamPic>().SingleOrDefault();
        }

        private static void Raise(ShowCamPic w, string method, EventArgs e)
        {
            // Invokes Control's protected event-raising method by name, such as OnMouseWheel, as
            // if the user acted on the window.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { e });
        }

        private Bitmap NextFrame()
        {
            PictureBox box = Window().getPictrueBox();
            Image old = box.Image;
            // Waits for an Image object other than the one shown on entry, so each call yields a
            // new frame; on timeout it may return the old one.
            Pump(() => box.Image != null && box.Image != old);
            return (Bitmap)box.Image;
        }

        [Fact]
        public void Sources_CctvThenCamerasFromSettingsThenScannersWithoutWia()
        {
            Run(src =>
            {
                // Order matters: the CCTV device first, then the cameras from the settings file,
                // then the scanners.
                Assert.Equal(new[] { "CCTV Commander HD", "Kamera", "Flachbett" }, src.getDeviceList());
                Assert.Equal(eDeviceType.CCTVDev, src.getSourceType("CCTV Commander HD"));
                Assert.Equal(eDeviceType.VideoDev, src.getSourceType("Kamera"));
                Assert.Equal(eDeviceType.ScanerDev, src.getSourceType("Flachbett"));
                Assert.Equal(eDeviceType.NoneDev, src.getSourceType("WIA-Flachbett"));
                Assert.True(src.canShowLivePic("Kamera"));
                Assert.False(src.canShowLivePic("Flachbett"));
            });
        }

        [Fact]
        public void CameraSettings_FramRateEndsAnEntry_UnlistedCameraLeftOut()
        {
            // In the first entry VideoSize_Live follows FramRate; canShowLivePic being false shows
            // it is not taken, because FramRate ends the entry. The second entry's Name is not a
            // known camera, so "Fremd" is not listed.
            File.WriteAllText(F("cams.xml"), "<K><Kamera><Name>Tellevio Kamera</Name><displyedName>Ohne Live</displyedName><FramRate>25</FramRate>"
                + "<VideoSize_Live>640x480</VideoSize_Live></Kamera><Kamera><Name>Fremde Kamera</Name><displyedName>Fremd</displyedName><FramRate>25</FramRate></Kamera></K>");
            Run(src =>
            {
                Assert.Contains("Ohne Live", src.getDeviceList());
                Assert.DoesNotContain("Fremd", src.getDeviceList());
                Assert.False(src.canShowLivePic("Ohne Live"));
            }, F("cams.xml"));
        }

        [Fact]
        public void Scanner_ScansThePageInGreyAtTheSetResolution_SaveGivesImageSaved()
        {
            Run(src =>
            {
                src.setCurrentDevice("Flachbett");
                src.setDPI(300);
                // getImage returns at once; the result arrives later as a callback carrying the
                // target path.
                src.getImage(F("scan.jpg"), false);
                Assert.Equal(F("scan.jpg"), Next(eImageSourceCallback.NoError).Value);
                src.SavePicture(F("saved.jpg"));
                Assert.Equal(F("saved.jpg"), Next(eImageSourceCallback.ImageSaved).Value);
            });
            using (Bitmap page = new Bitmap(F("page.png")))
            using (Bitmap scan = new Bitmap(F("scan.jpg")))
            {
                // The scan scales the page from 100 to 300 dpi: 200*300/100 = 600 wide and
                // 300*300/100 = 900 high.
                Assert.Equal(new Size((int)(200 * 300 / page.HorizontalResolution), (int)(300 * 300 / page.VerticalResolution)), scan.Size);
                // Row 10 lies above the bar, so the pixel must be grey (equal channels) and light.
                // Row 135 is page row 45 (135/3), inside the bar rows 40 to 49, so it must be
                // dark.
                Color c = scan.GetPixel(100, 10);
                Assert.True(c.R == c.G && c.G == c.B && c.R > 200);
                Assert.True(scan.GetPixel(100, 135).R < 60);
            }
        }

        [Fact]
        public void Scanner_MissingPictureFails_EmptyPictureCancels()
        {
            Run(src =>
            {
                src.setCurrentDevice("Flachbett");
                // The variable changes after setCurrentDevice, so the picture path is read at each
                // scan. A missing file gives ScanFailed and a zero-byte file gives ScanCanceled.
                Environment.SetEnvironmentVariable("TELLEVIO_SCANNER_IMAGE", F("none.png"));
                src.getImage(F("scan.jpg"), false);
                Next(eImageSourceCallback.ScanFailed);
                File.WriteAllText(F("empty.png"), "");
                Environment.SetEnvironmentVariable("TELLEVIO_SCANNER_IMAGE", F("empty.png"));
                src.getImage(F("scan.jpg"), false);
                Next(eImageSourceCallback.ScanCanceled);
                Assert.False(src.isAcquiring());
            });
        }

        [Fact]
        public void Camera_CapturesAFrame_SaveGivesImageSaved()
        {
            Run(src =>
            {
                src.setCurrentDevice("Kamera");
                src.getImage(F("cam.jpg"), false);
                Assert.Equal(F("cam.jpg"), Next(eImageSourceCallback.NoError).Value);
                src.SavePicture(F("camsave.jpg"));
                Assert.Equal(F("camsave.jpg"), Next(eImageSourceCallback.ImageSaved).Value);
            });
            using (Bitmap frame = new Bitmap(F("cam.jpg")))
            {
                // The saved frame has 1280x960 pixels, not the source picture's 200x300.
                Assert.Equal(new Size(1280, 960), frame.Size);
            }
        }

        [Fact]
        public void Camera_BlackFrameIsNoPicture_NearlyBlackIsNoPictureForOCR_FileDeleted()
        {
            Picture("black.png", 100, g => g.Clear(Color.Black));
            // dark.png is black except for a 6x6 white square at the centre (x 97 to 102, y 147 to
            // 152). The all-black picture gives NoPicture, and this nearly black one gives
            // NoPictureForOCR.
            Picture("dark.png", 100, g => { g.Clear(Color.Black); g.FillRectangle(Brushes.White, 97, 147, 6, 6); });
            Run(src =>
            {
                src.setCurrentDevice("Kamera");
                Environment.SetEnvironmentVariable("TELLEVIO_CAMERA_IMAGE", F("black.png"));
                src.getImage(F("b.jpg"), false);
                Next(eImageSourceCallback.NoPicture);
                Environment.SetEnvironmentVariable("TELLEVIO_CAMERA_IMAGE", F("dark.png"));
                src.getImage(F("d.jpg"), false);
                Next(eImageSourceCallback.NoPictureForOCR);
            });
            // Neither rejected capture leaves its target file behind.
            Assert.False(File.Exists(F("b.jpg")) || File.Exists(F("d.jpg")));
        }

        [Fact]
        public void Cctv_DeliversItsPicture_UnreadableFailsTransfer_UnpluggedLosesConnection()
        {
            Run(src =>
            {
                src.setCurrentDevice("CCTV Commander HD");
                src.getImage(F("cctv.jpg"), false);
                Assert.Equal(F("cctv.jpg"), Next(eImageSourceCallback.NoError).Value);
                src.SavePicture(F("cctvsave.jpg"));
                Next(eImageSourceCallback.ImageSaved);
                // Text in place of the picture makes it unreadable and gives
                // CCTV_TransferImageFailed; deleting it gives CCTV_ConnectionLost.
                File.WriteAllText(F("cctv.png"), "kein Bild");
                src.getImage(F("x.jpg"), false);
                Next(eImageSourceCallback.CCTV_TransferImageFailed);
                File.Delete(F("cctv.png"));
                src.getImage(F("x.jpg"), false);
                Next(eImageSourceCallback.CCTV_ConnectionLost);
            });
            Assert.True(File.Exists(F("cctvsave.jpg")));
        }

        [Fact]
        public void GetImage_NoSourceOrMissingFolder_Throws()
        {
            Run(src =>
            {
                // Both faults throw synchronously from getImage instead of arriving as a callback.
                Assert.Throws<NoDeviceSelectedException>(() => src.getImage(F("a.jpg"), false));
                src.setCurrentDevice("Flachbett");
                Assert.Throws<DirectoryNotFoundException>(() => src.getImage(F("nicht/a.jpg"), false));
            });
        }

        [Fact]
        public void LiveView_FramesWheelRotationZoomAndStop()
        {
            Run(src =>
            {
                src.setCurrentDevice("Kamera");
                src.StartLiveVid();
                // Live frames use 640x480, unlike the 1280x960 capture.
                Assert.Equal(new Size(640, 480), NextFrame().Size);
                ShowCamPic w = Window();
                // One wheel notch (delta 120) switches the live mode to Graustufen and reports
                // LiveVidModusChanged.
                Raise(w, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                Next(eImageSourceCallback.LiveVidModusChanged);
                Assert.Equal(eLiveVidModus.Graustufen, src.getLiveVidModus());
                src.setRotate(RotateFlipType.Rotate90FlipNone);
                // The first frame after setRotate may still be unrotated, so it is skipped; the
                // one after has the swapped size 480x640.
                NextFrame();
                Assert.Equal(new Size(480, 640), NextFrame().Size);
                // Holding and releasing Add writes "Tellevio Zoom 01" and then "Tellevio Zoom 00",
                // which are checked after Run.
                Raise(w, "OnKeyDown", new KeyEventArgs(Keys.Add));
                Raise(w, "OnKeyUp", new KeyEventArgs(Keys.Add));
                src.StopLiveVid();
                Next(eImageSourceCallback.LiveVidStopped);
                // Stopping live view closes its window.
                Assert.Null(Window());
            });
            // Take(2), because zoom.txt may hold more lines after these two.
            Assert.Equal(new[] { "Tellevio Zoom 01", "Tellevio Zoom 00" }, File.ReadAllLines(F("zoom.txt")).Take(2));
        }

        [Fact]
        public void Zoom_ReselectSwitchesTheOldControlOff_CameraWithoutZoomLeavesItAlone()
        {
            // Adds a second entry for the same camera, shown as "Ohne Zoom", just before the
            // closing tag of the shipped settings.
            File.WriteAllText(F("cams.xml"), File.ReadAllText(Shipped).Replace("</Kameraeinstellungen>", "<Kamera><Name>Tellevio Kamera</Name><displyedName>Ohne Zoom</displyedName>"
                + "<VideoInput>Camera</VideoInput><VideoSize>1280x960</VideoSize><VideoSize_Live>640x480</VideoSize_Live><FramRate>25</FramRate></Kamera></Kameraeinstellungen>"));
            Run(src =>
            {
                // Selecting "Kamera" twice and then "Ohne Zoom" must write exactly two "Tellevio
                // Zoom 00" lines. Add on the camera without zoom writes nothing, and no log line
                // contains "nicht verbunden".
                src.setCurrentDevice("Kamera");
                src.setCurrentDevice("Kamera");
                src.setCurrentDevice("Ohne Zoom");
                src.StartLiveVid();
                NextFrame();
                Raise(Window(), "OnKeyDown", new KeyEventArgs(Keys.Add));
                src.StopLiveVid();
                Next(eImageSourceCallback.LiveVidStopped);
            }, F("cams.xml"));
            Assert.Equal(new[] { "Tellevio Zoom 00", "Tellevio Zoom 00" }, File.ReadAllLines(F("zoom.txt")));
            Assert.DoesNotContain(m_Log, l => l.Contains("nicht verbunden"));
        }

        /// <summary>
        /// From cam.png's (200,100,50): the inverted true-colour value is 255 minus each channel,
        /// and high contrast gives the foreground set below (yellow) or, inverted, the background
        /// (blue).
        /// </summary>
        [Theory]
        [InlineData(eLiveVidModus.Echtfarbe, 200, 100, 50)]
        [InlineData(eLiveVidModus.Echtfarbe_invertiert, 55, 155, 205)]
        [InlineData(eLiveVidModus.Graustufen, 119, 119, 119)]
        [InlineData(eLiveVidModus.Graustufen_invertiert, 138, 138, 138)]
        [InlineData(eLiveVidModus.Hochkontrast, 255, 255, 0)]
        [InlineData(eLiveVidModus.Hochkontrast_invertiert, 0, 0, 255)]
        public void LiveView_ColourModeMapsAPixel(eLiveVidModus mode, int r, int g, int b)
        {
            Run(src =>
            {
                src.setForegroundColor(Color.Yellow);
                src.setBackgroundColor(Color.Blue);
                src.setCurrentDevice("Kamera");
                src.setLiveVidModus(mode);
                src.StartLiveVid();
                // (320,240) is the centre of the 640x480 frame.
                Assert.Equal(Color.FromArgb(r, g, b), NextFrame().GetPixel(320, 240));
                src.StopLiveVid();
            });
        }

        [Fact]
        public void Unplug_CurrentCamera_IsLostAndDropped_PlugBack_ListedAgain()
        {
            Run(src =>
            {
                src.setCurrentDevice("Kamera");
                src.StartLiveVid();
                NextFrame();
                // Moving the camera's picture away makes the camera vanish: live view stops first,
                // then CurrentDeviceLost arrives.
                File.Move(F("cam.png"), F("away.png"));
                Next(eImageSourceCallback.LiveVidStopped);
                Next(eImageSourceCallback.CurrentDeviceLost);
                Assert.DoesNotContain("Kamera", src.getDeviceList());
                // With its device lost, the source reports the empty string as current device.
                Assert.Equal("", src.getCurrentDevice());
                File.Move(F("away.png"), F("cam.png"));
                // Moving the picture back lets the camera reappear within Pump's wait.
                Pump(() => src.getDeviceList().Contains("Kamera"));
                Assert.Contains("Kamera", src.getDeviceList());
            });
        }
    }
}
