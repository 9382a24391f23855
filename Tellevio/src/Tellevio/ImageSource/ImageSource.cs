/*
 * Manages three kinds of image source: TWAIN scanners, video capture devices configured from an
 * XML camera file, and a CCTV unit reached through CCTV_Image. It delivers each captured file to
 * the ImageSourceCallback given to the constructor. The constructor sets up the grabber, the TWAIN
 * manager and the CCTV wrapper, loads the camera settings and then runs CheckSources to build the
 * list of named sources. setCurrentDevice picks and configures one entry from that list. getImage
 * and SavePicture then start a capture, whose result arrives later through grabber frame events,
 * TWAIN device events or the CCTV callback, mostly marshalled onto the owning Form's thread. Live
 * video runs between StartLiveVid and StopLiveVid: each frame is filtered, rotated and shown, and
 * the flags Save_next_Picture, grabImageForOCR and backToLiveVid decide whether a frame is also
 * written to disk.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Vintasoft.Twain;
using System.IO;
using System.Xml;
using VidGrabNoForm;
using System.Drawing;
using System.Media;
using System.Threading;
using System.Drawing.Imaging;
using s_ShowCamPic_Text = Tellevio.OfficeHD.ShownText.s_ShowCamPic_Text;


namespace Tellevio.ImageSource
{
    /// <summary>
    /// All state lives in instance fields. These fields are shared between the UI thread, the
    /// worker threads that getImage and SavePicture start with new Thread, and the grabber and
    /// scanner event handlers. Callers learn the outcome of a capture only through the ReturnResult
    /// callback, never through a return value.
    /// </summary>
    public class ImageSource
    {
        //--- Events ---//

        public event Device_ImageAcquiring_EventHandler Device_ImageAcquiring_Event;

        //--- Objects ---//

        private Form Form;

        /// <summary>
        /// Video capture component. In live mode it runs with BurstMode on, so every preview frame
        /// is raised as a bitmap handle to VideoGrabber_OnFrameCaptureCompleted. Outside live mode
        /// a single CaptureFrameTo call writes a JPEG and raises the same event.
        /// </summary>
        private VideoGrabber vidGrab;

        /// <summary>
        /// TWAIN manager. It is opened only while CheckSources lists scanners and while a scan is
        /// running. A State other than Closed is therefore how isAcquiring, CloseDevice and
        /// CloseScanDevice detect an active scan.
        /// </summary>
        private DeviceManager deviceManager;

        /// <summary>
        /// Scanner of the current scan, assigned in getImageFromTwain. It is only meaningful while
        /// deviceManager is not Closed.
        /// </summary>
        private Device device;

        /// <summary>
        /// CCTV wrapper. It reports finished images through CCTV_Image_ImageSaved, which forwards
        /// them to ReturnResult.
        /// </summary>
        private CCTV_Image CCTV;

        /// <summary>
        /// Logging delegate. It is called directly on the current thread, or through WriteMessage,
        /// which runs it on the Form's thread.
        /// </summary>
        private TellevioLogWirteLine WriteLine;

        /// <summary>
        /// Receives an eImageSourceCallback result plus a file path, or null when no file was
        /// produced.
        /// </summary>
        private ImageSourceCallback ReturnResult;

        /// <summary>
        /// Camera power and zoom control. It is created in setCurrentDevice only for camera entries
        /// that carry an FTDI_Name, and is switched off and disposed when another source is
        /// selected.
        /// </summary>
        private CamControl Control;

        //--- Parameter ----//
        private List<sDevice> Devices;

        /// <summary>
        /// Names of video devices the grabber reported as removed. CheckSources skips them until an
        /// arrival event takes the name out again.
        /// </summary>
        private List<String> VidDevLost;

        /// <summary>
        /// Entry of Devices chosen by setCurrentDevice, or null when nothing is selected or the
        /// selected camera was unplugged.
        /// </summary>
        private sDevice currentDevice;

        /// <summary>
        /// Target path of the pending capture. getImage and SavePicture set it; the scanner
        /// handler, the grabber capture and the live-frame save path read it.
        /// </summary>
        private string PictureDest;

        /// <summary>
        /// Camera entries from the XML file. Name is matched against the grabber's device names,
        /// displyedName against sDevice.Name, so these two fields link the grabber to the names
        /// shown to the user.
        /// </summary>
        private List<sCameraSettings> CamSettings;

        /// <summary>
        /// Icon handed to each new live video window.
        /// </summary>
        private Icon CamPicIcon;

        /// <summary>
        /// Scanner resolution in dots per inch, applied to both axes. It starts at 250, and
        /// setCurrentDevice puts a value of 0 back to 250.
        /// </summary>
        private int DPI;

        /// <summary>
        /// When true, the scanner driver's own dialog is shown modally. This also makes
        /// device_ScanCompleted leave closing to device_UserInterfaceClosed and stops
        /// CloseScanDevice from disabling the device.
        /// </summary>
        private bool ShowScanDlg;

        /// <summary>
        /// Set by CloseDevice when it cancels a running transfer. While true, the scanner handlers
        /// skip saving and close the Form instead of reporting a result.
        /// </summary>
        private bool CloseFormAfterChancel;

        /// <summary>
        /// Result of the latest CCTV.LookForCCTV call made by CheckSources.
        /// </summary>
        private bool CCTV_available;

        //--- LiveVid/Pictrue Parameter ---//
        private string SavePicture_Filename;

        /// <summary>
        /// Request to write the next live frame, after filtering and rotation, to
        /// SavePicture_Filename. The frame handler clears it after one save.
        /// </summary>
        private bool Save_next_Picture;

        /// <summary>
        /// Marks a capture started by SavePicture on a worker thread. It makes the result
        /// ImageSaved instead of NoError and suppresses the camera sound; CaptureFrameForOCR resets
        /// it after reporting success.
        /// </summary>
        private bool Save_next_Pictrue_Thread;

        /// <summary>
        /// Scanner counterpart of Save_next_Pictrue_Thread. It chooses ImageSaved over NoError in
        /// device_ImageAcquired and is cleared on every scanner outcome.
        /// </summary>
        private bool Save_next_Picture_Scanner;

        private bool Disable_CamSound;

        /// <summary>
        /// Live video window. isLiveVid treats a non-null value as live video being shown.
        /// </summary>
        private ShowCamPic CamWindow;

        /// <summary>
        /// Texts for the live window's title and for the mode shown in its status label.
        /// </summary>
        private s_ShowCamPic_Text ShowCamPic_Text;

        /// <summary>
        /// Control that receives each live frame. StartLiveVid replaces it with the picture box of
        /// the new window.
        /// </summary>
        private PictureBox PicBox;

        /// <summary>
        /// Most recent live frame, assigned to PicBox.Image.
        /// </summary>
        private Bitmap bmp;

        /// <summary>
        /// Frames shown since the window last asked for its frame count; the UpdateLabel event
        /// reads it and resets it to zero.
        /// </summary>
        private int fps;

        /// <summary>
        /// Live video width, read from the grabber at start and on resize. Together with
        /// LiveVid_Hoehe it sizes the picture box and decides whether rotation is allowed.
        /// </summary>
        private int LiveVid_Breite;

        private int LiveVid_Hoehe;

        /// <summary>
        /// True from StartLiveVid until StopLiveVid. It steers the frame handler between live
        /// display and checking a single captured file.
        /// </summary>
        private bool ShowLiveVid;

        /// <summary>
        /// While live video runs, a true value makes the next frame be saved unchanged to
        /// PictureDest as the capture result instead of being shown.
        /// </summary>
        private bool grabImageForOCR;

        /// <summary>
        /// Set when a capture has to stop live video to switch to the full capture size.
        /// StopLiveVid then keeps the window and skips the LiveVidStopped callback, resize events
        /// are ignored, and CaptureFrameForOCR restarts live video afterwards.
        /// </summary>
        private bool backToLiveVid;

        /// <summary>
        /// Graustufen, Hochkontrast and Invers are derived from LiveVidModus by ChangeLiveVidModus
        /// and read for every live frame.
        /// </summary>
        private bool Graustufen;

        private bool Hochkontrast;

        private bool Invers;

        private bool m_ShowFPS;

        /// <summary>
        /// When true, live video runs at the capture size VideoSize instead of VideoSize_Live. A
        /// capture can then use the current live frame without switching sizes.
        /// </summary>
        private bool ShowScaledImage;

        /// <summary>
        /// Rotation applied to live frames. The values with 90 or 270 degrees also swap width and
        /// height when the picture box is sized.
        /// </summary>
        private RotateFlipType Rotate;

        /// <summary>
        /// Current display mode. Every change goes through ChangeLiveVidModus, which sets the three
        /// filter flags.
        /// </summary>
        private eLiveVidModus LiveVidModus;

        //---- Faster Image processing ----//
        private static int[] RGBR = new int[]
        {
            0, 0, 0, 1, 1, 1, 1, 1, 2, 2, 2, 2, 3, 3, 3, 3,
            3, 4, 4, 4, 4, 4, 5, 5, 5, 5, 6, 6, 6, 6, 6, 7,
            7, 7, 7, 7, 8, 8, 8, 8, 9, 9, 9, 9, 9, 10, 10, 10,
            10, 10, 11, 11, 11, 11, 11, 12, 12, 12, 12, 13, 13, 13, 13, 13,
            14, 14, 14, 14, 14, 15, 15, 15, 15, 16, 16, 16, 16, 16, 17, 17,
            17, 17, 17, 18, 18, 18, 18, 18, 19, 19, 19, 19, 20, 20, 20, 20,
            20, 21, 21, 21, 21, 21, 22, 22, 22, 22, 23, 23, 23, 23, 23, 24,
            24, 24, 24, 24, 25, 25, 25, 25, 26, 26, 26, 26, 26, 27, 27, 27,
            27, 27, 28, 28, 28, 28, 28, 29, 29, 29, 29, 30, 30, 30, 30, 30,
            31, 31, 31, 31, 31, 32, 32, 32, 32, 33, 33, 33, 33, 33, 34, 34,
            34, 34, 34, 35, 35, 35, 35, 35, 36, 36, 36, 36, 37, 37, 37, 37,
            37, 38, 38, 38, 38, 38, 39, 39, 39, 39, 40, 40, 40, 40, 40, 41,
            41, 41, 41, 41, 42, 42, 42, 42, 43, 43, 43, 43, 43, 44, 44, 44,
            44, 44, 45, 45, 45, 45, 45, 46, 46, 46, 46, 47, 47, 47, 47, 47,
            48, 48, 48, 48, 48, 49, 49, 49, 49, 50, 50, 50, 50, 50, 51, 51,
            51, 51, 51, 52, 52, 52, 52, 52, 53, 53, 53, 53, 54, 54, 54, 54
        };

        /// <summary>
        /// RGBR, RGBG and RGBB each hold 256 entries indexed by one channel byte. The frame handler
        /// adds the red, green and blue lookups to get one value per pixel.
        /// </summary>
        private static int[] RGBG = new int[]
        {
            0, 1, 1, 2, 3, 4, 4, 5, 6, 6, 7, 8, 9, 9, 10, 11,
            11, 12, 13, 14, 14, 15, 16, 16, 17, 18, 19, 19, 20, 21, 21, 22,
            23, 24, 24, 25, 26, 26, 27, 28, 29, 29, 30, 31, 31, 32, 33, 34,
            34, 35, 36, 36, 37, 38, 39, 39, 40, 41, 41, 42, 43, 44, 44, 45,
            46, 47, 47, 48, 49, 49, 50, 51, 52, 52, 53, 54, 54, 55, 56, 57,
            57, 58, 59, 59, 60, 61, 62, 62, 63, 64, 64, 65, 66, 67, 67, 68,
            69, 69, 70, 71, 72, 72, 73, 74, 74, 75, 76, 77, 77, 78, 79, 79,
            80, 81, 82, 82, 83, 84, 84, 85, 86, 87, 87, 88, 89, 89, 90, 91,
            92, 92, 93, 94, 94, 95, 96, 97, 97, 98, 99, 99, 100, 101, 102, 102,
            103, 104, 104, 105, 106, 107, 107, 108, 109, 109, 110, 111, 112, 112, 113, 114,
            114, 115, 116, 117, 117, 118, 119, 119, 120, 121, 122, 122, 123, 124, 124, 125,
            126, 127, 127, 128, 129, 129, 130, 131, 132, 132, 133, 134, 134, 135, 136, 137,
            137, 138, 139, 140, 140, 141, 142, 142, 143, 144, 145, 145, 146, 147, 147, 148,
            149, 150, 150, 151, 152, 152, 153, 154, 155, 155, 156, 157, 157, 158, 159, 160,
            160, 161, 162, 162, 163, 164, 165, 165, 166, 167, 167, 168, 169, 170, 170, 171,
            172, 172, 173, 174, 175, 175, 176, 177, 177, 178, 179, 180, 180, 181, 182, 182
        };

        /// <summary>
        /// The last entries of the three tables (54, 182 and 18) add up to 254, and each table only
        /// rises, so the summed value always fits the byte cast in the frame handler.
        /// </summary>
        private static int[] RGBB = new int[]
        {
            0, 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1, 1,
            1, 1, 1, 1, 1, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2,
            2, 2, 2, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3,
            3, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 5,
            5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 6, 6, 6,
            6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 7, 7, 7, 7, 7,
            7, 7, 7, 7, 7, 7, 7, 7, 7, 8, 8, 8, 8, 8, 8, 8,
            8, 8, 8, 8, 8, 8, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9,
            9, 9, 9, 9, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10,
            10, 10, 11, 11, 11, 11, 11, 11, 11, 11, 11, 11, 11, 11, 11, 11,
            12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 13, 13,
            13, 13, 13, 13, 13, 13, 13, 13, 13, 13, 13, 13, 14, 14, 14, 14,
            14, 14, 14, 14, 14, 14, 14, 14, 14, 14, 15, 15, 15, 15, 15, 15,
            15, 15, 15, 15, 15, 15, 15, 16, 16, 16, 16, 16, 16, 16, 16, 16,
            16, 16, 16, 16, 16, 17, 17, 17, 17, 17, 17, 17, 17, 17, 17, 17,
            17, 17, 17, 18, 18, 18, 18, 18, 18, 18, 18, 18, 18, 18, 18, 18
        };

        /// <summary>
        /// FGC_R, FGC_G and FGC_B are the foreground colour for high-contrast mode, given to pixels
        /// whose summed value is below 127.
        /// </summary>
        byte FGC_R;

        byte FGC_G;

        byte FGC_B;

        /// <summary>
        /// BGC_R, BGC_G and BGC_B are the background colour for high-contrast mode, given to pixels
        /// whose summed value is 127 or more.
        /// </summary>
        byte BGC_R;

        byte BGC_G;

        byte BGC_B;

        //--- Constructor ---//

        public ImageSource(Form parrent, TellevioLogWirteLine LogFkt, ImageSourceCallback Callback, string CameraSettingFilename, s_ShowCamPic_Text CamPic_Text)
        {
            // The Form is used to marshal log messages and results onto its thread, and it is
            // closed after a scan cancelled through CloseDevice(true).
            Form = parrent;
            WriteLine = LogFkt;
            ReturnResult = Callback;
            ShowCamPic_Text = CamPic_Text;
            CloseFormAfterChancel = false;
            CamPicIcon = null;

            // Global TWAIN registration, done before the DeviceManager below is created.
            TwainGlobalSettings settins = new TwainGlobalSettings();
            settins.Register("Licensee Name", "licensee@vendor.example", "YOUR-TWAIN-LICENSE-KEY");

            Devices = new List<sDevice>();      
            VidDevLost = new List<string>();
            // Default scanner resolution until setDPI changes it.
            DPI = 250;
            ShowScanDlg = false;
            PictureDest = null;
            CamSettings = new List<sCameraSettings>();
            fps = 0;
            Graustufen = false;
            Hochkontrast = false;
            Invers = false;
            ShowLiveVid = false;
            backToLiveVid = false;
            grabImageForOCR = false;
            ShowScaledImage = false;
            Disable_CamSound = false;
            m_ShowFPS = false;
            LiveVidModus = eLiveVidModus.Echtfarbe;
            Rotate = RotateFlipType.RotateNoneFlipNone;
            SavePicture_Filename = null;
            Save_next_Picture = false;
            Save_next_Pictrue_Thread = false;
            Save_next_Picture_Scanner = false;

            WriteLine("Init Sources...");

            // The three handlers attached here are the only way frames, device plug events and
            // size changes reach this class.
            vidGrab = new VideoGrabber();
            vidGrab.LicenseString = "YOUR-VIDEOGRABBER-LICENSE-KEY";
            vidGrab.Display_Embedded = false;
            vidGrab.VideoSource = TVideoSource.vsPreview;
            vidGrab.OnFrameCaptureCompleted += new OnFrameCaptureCompletedEventHandler(VideoGrabber_OnFrameCaptureCompleted);
            vidGrab.OnDeviceArrivalOrRemoval += new OnDeviceArrivalOrRemovalEventHandler(VideoGrabber_OnDeviceArrivalOrRemoval);
            vidGrab.OnResizeVideo += new OnResizeVideoEventHandler(VideoGrabber_OnResizeVideo);
         
            // TWAIN manager created with TWAIN 2 compatibility off and a fixed path to the TWAIN
            // DLL. It stays closed until CheckSources or a scan opens it.
            deviceManager = new DeviceManager();
            deviceManager.ApplicationProductName = "Tellevio OfficeHD";
            deviceManager.IsTwain2Compatible = false;
            deviceManager.TwainDllPath = "C:\\WINDOWS\\twain_32.dll";
            
            // The CCTV wrapper logs through the same delegate and reports saved images back
            // through CCTV_Image_ImageSaved.
            CCTV = new CCTV_Image(WriteLine, new CCTV_ImageCallback(CCTV_Image_ImageSaved));

            WriteLine("Init Source fertig!");

            // The settings must be loaded before CheckSources, because CheckSources lists a video
            // device only when a camera entry with the same Name exists.
            LoadCameraSettings(CameraSettingFilename);

            CheckSources();
           
        }

        /// <summary>
        /// Rebuilds Devices from scratch in a fixed order: the CCTV entry if present, then
        /// configured cameras, then TWAIN scanners. The names stored here are what getDeviceList
        /// returns and what setCurrentDevice and getSourceType match against.
        /// </summary>
        public void CheckSources()
        {

            sDevice entry;

            WriteLine("CheckSources...");
            Devices.Clear();
            // The CCTV entry is listed when the unit is found now or is already open.
            CCTV_available = CCTV.LookForCCTV();
            if (CCTV.IsOpen || CCTV_available)
            {
                WriteLine("CCTV Commander found");
                WriteLine("---------------------------------");
                entry = new sDevice();
                entry.Name = "CCTV Commander HD";
                entry.Type = eDeviceType.CCTVDev;
                // An index of -1 marks entries that are not addressed by TWAIN position.
                entry.index = -1;
                entry.isLivePicture_available = false;
                this.Devices.Add(entry);
                
            }

            WriteLine("List of the video capture devices:");
            WriteLine("---------------------------------");
            WriteLine(vidGrab.VideoDevices);
            WriteLine("---------------------------------");

            // The grabber reports all video devices as one string; AssginList splits it into
            // names.
            List<String> vidDev = AssginList(vidGrab.VideoDevices);

            foreach (String dev in vidDev)
            {
                // Devices recorded as removed stay hidden until
                // VideoGrabber_OnDeviceArrivalOrRemoval sees them arrive again.
                if (VidDevLost.IndexOf(dev) == -1)
                {
                    foreach (sCameraSettings cam in CamSettings)
                    {
                        // Every camera entry whose Name equals the grabber name adds one source
                        // under its displyedName. Two entries for the same hardware therefore give
                        // two selectable sources.
                        if (String.Compare(dev, cam.Name) == 0)
                        {
                            sDevice dest = new sDevice();
                            dest.Name = cam.displyedName;
                            dest.Type = eDeviceType.VideoDev;
                            // Live view is offered only for cameras whose XML entry has a
                            // VideoSize_Live element.
                            if (cam.VideoSize_Live != null)
                            {
                                dest.isLivePicture_available = true;
                            }
                            else
                            {
                                dest.isLivePicture_available = false;
                            }
                            dest.index = -1;
                            Devices.Add(dest);
                        }

                    }
                }
            }

            // Scanners are gathered in a separate list, so a TWAIN failure part way through still
            // adds only the scanners found before it.
            List<sScanner> scanners = new List<sScanner>();

            try
            {
                this.deviceManager.Open();

                WriteLine("List of the Scanner devices:");
                WriteLine("---------------------------------");
                for (int i = 0; i < deviceManager.Devices.Count; i++)
                {
                    DeviceInfo deviceInfo = deviceManager.Devices[i].Info;

                    // Compares the first three characters of the product name with "WIA",
                    // case-sensitively, and skips matching devices. The loop position i is kept as
                    // the index later used to select the device.
                    if (String.Compare(deviceInfo.ProductName, 0, "WIA", 0, 3, false) != 0)
                    {
                        sScanner scanner = new sScanner();
                        scanner.name = deviceInfo.ProductName;
                        scanner.index = i;
                        scanners.Add(scanner);

                        WriteLine(scanner.name);

                    }

                }
                WriteLine("---------------------------------");

                // The manager is closed again so that State reads Closed outside a scan, which
                // isAcquiring depends on.
                deviceManager.Close();

            }
            catch (TwainDeviceManagerException e)
            {
                WriteLine(e.ToString());
                WriteLine("Scanner nicht verfügbar!");
            }

            foreach (sScanner src in scanners)
            {
                entry = new sDevice();
                entry.Name = src.name;
                entry.Type = eDeviceType.ScanerDev;
                entry.index = src.index;
                entry.isLivePicture_available = false;
                Devices.Add(entry);
            }

            WriteLine("Verfügbare Quellen:");
            WriteLine("---------------------------------");
            foreach (sDevice dest in Devices)
            {
                WriteLine(dest.ToString());
            }

            WriteLine("---------------------------------");
            WriteLine("CheckSources fertig!");
        }

        public List<String> getDeviceList()
        {
            List<String> names = new List<string>();
            foreach (sDevice dest in Devices)
            {
                names.Add(dest.Name);
            }
            return names;
        }

        public int getDPI()
        {
            return DPI;
        }

        public void setDPI(int _DPI)
        {
            DPI = _DPI;
        }

        public bool getShowScanDlg()
        {
            return ShowScanDlg;
        }

        public void setShowScanDlg(bool DLG)
        {
            ShowScanDlg = DLG;
        }
        /// <summary>
        /// Returns an empty string when nothing is selected, so callers comparing names never see
        /// null.
        /// </summary>
        public String getCurrentDevice()
        {
            if (currentDevice != null)
            {
                return currentDevice.Name;
            }
            else
            {
                return "";
            }
           
        }
        /// <summary>
        /// When the name differs from the current source, the old source's live video, CCTV session
        /// and camera control are shut down first. The name is then looked up exactly; if no entry
        /// matches, currentDevice keeps its previous value, while null clears it.
        /// </summary>
        public void setCurrentDevice(String Name)
        {
            
            WriteLine("SetDevice to " + Name);
            
            if (currentDevice != null)
            {
                if (String.Compare(currentDevice.Name, Name) != 0)
                {
                    
                    if (CamWindow != null)
                    {
                        StopLiveVid();
                    }

                    if (CCTV.IsOpen)
                    {
                        CCTV.CloseCCTV(false);
                    }

                    if (Control != null)
                    {
                        Control.Device_off();
                        Control.Dispose();
                        Control = null;
                    }
                }

            }

            if (Name != null)
            {
                foreach (sDevice Dev in Devices)
                {
                    if (String.Compare(Dev.Name, Name) == 0)
                    {
                        currentDevice = Dev;
                        break;
                    }
                }
            }
            else
            {
                currentDevice = null;
            }

            if (currentDevice != null)
            {
                
                // Puts the scanner resolution back to 250 when it was set to 0.
                if (DPI == 0)
                {
                    DPI = 250;
                }

                // Applies the matching camera entry to the grabber. Each lookup returns a negative
                // index when the value is unknown; that property is then left unchanged and allSet
                // becomes false, which is only logged.
                if (currentDevice.Type == eDeviceType.VideoDev)
                {
                    WriteLine("Setzte Einsetllungen zu Kamerabild abnahme ...");
                    bool allSet = true;

                    foreach (sCameraSettings cam in CamSettings)
                    {
                        if (String.Compare(currentDevice.Name, cam.displyedName) == 0)
                        {
                            // A camera with a control name gets a fresh CamControl, switched on
                            // before capture settings are applied.
                            if (cam.FTDI_Name != null)
                            {
                                if (Control != null)
                                {
                                    Control.Dispose();
                                }
                                Control = new CamControl(WriteLine, cam.FTDI_Name);
                                Control.Device_on();
                            }
                            int index;

                            index = vidGrab.VideoDeviceIndex(cam.Name);
                            if (index >= 0)
                            {
                                vidGrab.VideoDevice = index;
                            }
                            else
                            {
                                allSet = false;
                            }

                            index = vidGrab.VideoInputIndex(cam.VideoInput);
                            if (index >= 0)
                            {
                                vidGrab.VideoInput = index;
                            }
                            else
                            {
                                allSet = false;
                            }

                            index = vidGrab.VideoSizeIndex(cam.VideoSize);
                            if (index >= 0)
                            {
                                vidGrab.VideoSize = index;
                            }
                            else
                            {
                                allSet = false;
                            }

                            index = vidGrab.VideoSubtypeIndex(cam.VideoSubtype);
                            if (index >= 0)
                            {
                                vidGrab.VideoSubtype = index;
                            }
                            else
                            {
                                allSet = false;
                            }

                            index = vidGrab.AnalogVideoStandardIndex(cam.AnalogVideoStandard);
                            if (index >= 0)
                            {
                                vidGrab.AnalogVideoStandard = index;
                            }
                            else
                            {
                                allSet = false;
                            }

                            // Frame rate is set directly from the entry without a lookup.
                            vidGrab.FrameRate = cam.FrameRate;

                        }
                    }
                    if (allSet)
                    {
                        
                        
                        WriteLine("Alle Einsetllungen gesetzt.");
                        
                    }
                    else
                    {
                        WriteLine("Nich alle Einstellungen konnten gesezt werden!");
                    }

                }
                else if (currentDevice.Type == eDeviceType.CCTVDev)
                {
                    // Selecting the CCTV source opens it at once, so a later getImage finds it
                    // ready.
                    if (!CCTV.IsOpen)
                    {
                        CCTV.OpenCCTV();
                    }
                }
            }

        }

        public void setDisable_CamSound(bool value)
        {
            Disable_CamSound = value;
        }

        /// <summary>
        /// Starts one capture into Zielpfad from the current source. The directory must exist,
        /// otherwise PictureDest is cleared and DirectoryNotFoundException is thrown; with no
        /// source selected, NoDeviceSelectedException is thrown. The file arrives later through
        /// ReturnResult. SaveImage is used only by the scanner and CCTV paths.
        /// </summary>
        public void getImage(String Zielpfad, bool SaveImage)
        {
            // Path.GetDirectoryName of a bare file name gives an empty string, which
            // Directory.Exists reports as missing, so a path without a directory throws.
            if (Directory.Exists(Path.GetDirectoryName(Zielpfad)))
            {
                PictureDest = Zielpfad;
                if (currentDevice != null)
                {
                    switch (currentDevice.Type)
                    {
                        // Camera capture runs on a new worker thread because it may stop live
                        // video, start the preview and wait briefly. Its result comes from the
                        // grabber's frame event.
                        case eDeviceType.VideoDev:
                            /* Bildabnahme von Kamera starten*/

                            new Thread(getImageFromVidGrab).Start();
                            break;

                        case eDeviceType.ScanerDev:
                            /* Bildabnahme von Scanner starten*/

                            Save_next_Picture_Scanner = SaveImage;
                            // Starts the scan and returns once acquisition has begun; the image
                            // itself arrives in device_ImageAcquired.
                            getImageFromTwain();
                            break;

                        case eDeviceType.CCTVDev:

                            if (!CCTV.IsOpen)
                            {
                                CCTV.OpenCCTV();
                            }

                            if (!Disable_CamSound)
                            {
                                try
                                {
                                    // The shutter sound is played from kamera.wav in the
                                    // application folder; a missing or bad file is only logged.
                                    SoundPlayer mySound = new SoundPlayer(Application.StartupPath + "\\kamera.wav");
                                    mySound.Play();
                                }
                                catch (Exception e)
                                {
                                    WriteLine("Fehler beim abspielen der Kamera.wav.");
                                    WriteLine(e.Message);
                                }
                            }
                            // The CCTV wrapper saves the image and reports back through
                            // CCTV_Image_ImageSaved.
                            CCTV.SaveImage(Zielpfad, SaveImage); 

                            break;
                    }

                }
                else
                {
                    throw new NoDeviceSelectedException(@"Es wurde keine Bildquelle ausgewählt!");
                }
            }
            else
            {
                PictureDest = null;
                throw new DirectoryNotFoundException("Das angegeben Verzeichnis wurde nicht gefunden! " + Zielpfad);
            }

        }

        /// <summary>
        /// Returns NoneDev when no source has exactly this name.
        /// </summary>
        public eDeviceType getSourceType(String Name)
        {
            foreach (sDevice Dev in Devices)
            {
                if (String.Compare(Name, Dev.Name) == 0)
                {
                    return Dev.Type;
                }
            }
            return eDeviceType.NoneDev;
        }
        /// <summary>
        /// Any manager state other than Closed counts as acquiring, because the manager is open
        /// only during a scan.
        /// </summary>
        public bool isAcquiring()
        {
            if (deviceManager.State == DeviceManagerState.Closed)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Stops whatever the current source is doing. An open scan that is not transferring is
        /// closed at once. A running transfer is cancelled, and CloseForm is remembered so the
        /// scanner handlers close the Form when the cancel completes. Live video, camera power and
        /// the CCTV session are then stopped as well.
        /// </summary>
        public void CloseDevice(bool CloseForm)
        {
            if (deviceManager.State != DeviceManagerState.Closed)
            {
                WriteLine("CloseScanDevice while Acquiring!");
                if (device.State != DeviceState.TransferReady && device.State != DeviceState.Transferring)
                {
                    this.CloseScanDevice();
                }
                else
                {
                    CloseFormAfterChancel = CloseForm;
                    device.CancelTransfer();
                    WriteLine("CancelTransfer!"); 
                }

            }

            if (CamWindow != null)
            {
                StopLiveVid();
            }

            if (Control != null)
            {
                if (Control.isDevice_on())
                {
                    Control.Device_off();
                }
            }

            if (CCTV.IsOpen)
            {
                // CCTV is closed with the inverse of CloseForm.
                CCTV.CloseCCTV(!CloseForm);
            }

        }

        /// <summary>
        /// Reads camera entries with a forward-only reader. Each Kamera element starts a new entry,
        /// and its child elements are read by name until the FramRate element, which ends the
        /// entry. If FramRate never appears, the inner loop runs to the end of the file and one
        /// entry is added with what was found.
        /// </summary>
        public void LoadCameraSettings(String Filename)
        {
            if (File.Exists(Filename))
            {
                // The old list is cleared only when the file exists; a missing file keeps the
                // previous settings.
                CamSettings.Clear();

                XmlReader xmlReader = null;

                try
                {
                    XmlReaderSettings rs = new XmlReaderSettings();
                    // DTD validation with DTDs permitted. A validation error throws, lands in the
                    // catch below, and leaves the entries added before it in CamSettings.
                    rs.ValidationType = ValidationType.DTD;
                    rs.ProhibitDtd = false;


                    xmlReader = XmlReader.Create(Filename, rs);
                    while (xmlReader.Read())
                    {
                        if (String.Compare(xmlReader.Name, "Kamera") == 0 && xmlReader.NodeType != XmlNodeType.EndElement)
                        {
                            sCameraSettings cam = new sCameraSettings();
                            // VideoSize_Live and FTDI_Name default to null, which later means no
                            // live view and no camera control.
                            cam.VideoSize_Live = null;
                            cam.FTDI_Name = null;
                            while (xmlReader.Read())
                            {
                                if (String.Compare(xmlReader.Name, "Name") == 0)
                                {
                                    cam.Name = xmlReader.ReadString();
                                }
                                if (String.Compare(xmlReader.Name, "displyedName") == 0)
                                {
                                    cam.displyedName = xmlReader.ReadString();
                                }
                                if (String.Compare(xmlReader.Name, "FTDI_Name") == 0)
                                {
                                    cam.FTDI_Name = xmlReader.ReadString();
                                }
                                if (String.Compare(xmlReader.Name, "VideoInput") == 0)
                                {
                                    cam.VideoInput = xmlReader.ReadString();
                                }
                                if (String.Compare(xmlReader.Name, "VideoSize") == 0)
                                {
                                    cam.VideoSize = xmlReader.ReadString();
                                }
                                if (String.Compare(xmlReader.Name, "VideoSize_Live") == 0)
                                {
                                    cam.VideoSize_Live = xmlReader.ReadString();
                                }
                                if (String.Compare(xmlReader.Name, "VideoSubtype") == 0)
                                {
                                    cam.VideoSubtype = xmlReader.ReadString();
                                }
                                if (String.Compare(xmlReader.Name, "AnalogVideoStandard") == 0)
                                {
                                    cam.AnalogVideoStandard = xmlReader.ReadString();
                                }
                                if (String.Compare(xmlReader.Name, "FramRate") == 0)
                                {
                                    // A non-integer frame rate throws here, which ends loading
                                    // through the catch.
                                    cam.FrameRate = xmlReader.ReadElementContentAsInt();
                                    break;
                                }
                            }

                            CamSettings.Add(cam);
                        }

                    }
                    WriteLine("Kameraeinstellungen aus XML Datei geladen");
                }

                catch (Exception e)
                {
                    WriteLine("Kameraeinstellungen konnten nicht aus XML Datei geladen werden");
                    WriteLine(e.Message);
                }
                finally
                {
                    // The reader is closed on success and on error.
                    if (xmlReader != null)
                    {
                        xmlReader.Close();
                    }
                }
                       
            }
            else
            {
                WriteLine("Keine Kameraeinstellungen gefunden");
            }
        }

        /// <summary>
        /// Looks up the selected source by name and returns false when none is selected or the name
        /// is not listed.
        /// </summary>
        public bool canShowLivePic()
        {
            String curDevice = getCurrentDevice();

            foreach (sDevice Dev in Devices)
            {
                if (String.Compare(curDevice, Dev.Name) == 0)
                {
                    return Dev.isLivePicture_available;
                }
            }
            return false;
        }

        public bool canShowLivePic(String Name)
        {

            foreach (sDevice Dev in Devices)
            {
                if (String.Compare(Name, Dev.Name) == 0)
                {
                    return Dev.isLivePicture_available;
                }
            }
            return false;
        }

        /// <summary>
        /// Live video is stopped first so frames stop going to the old picture box.
        /// </summary>
        public void setPicBox(PictureBox pb)
        {
            if (ShowLiveVid)
            {
                StopLiveVid();
            }

            PicBox = pb;    
        }

        /// <summary>
        /// Starts live video for the current camera if it offers live view. The grabber is switched
        /// to the live size (or to the capture size when ShowScaledImage is on). A window is
        /// created unless this call resumes after a capture, and burst mode is enabled so every
        /// preview frame reaches the frame handler. Failures are logged, not thrown.
        /// </summary>
        public void StartLiveVid(bool ShowFPS)
        {
            try
            {
                if (currentDevice != null && currentDevice.isLivePicture_available)
                {
                    foreach (sCameraSettings cam in CamSettings)
                    {
                        if (String.Compare(currentDevice.Name, cam.displyedName) == 0)
                        {
                            if (ShowScaledImage)
                            {
                                vidGrab.VideoSize = vidGrab.VideoSizeIndex(cam.VideoSize);
                            }
                            else
                            {
                                vidGrab.VideoSize = vidGrab.VideoSizeIndex(cam.VideoSize_Live);
                            }
                        }

                    }
                    // When resuming after a capture, the existing window and its picture box are
                    // reused instead of opening a new one.
                    if (!backToLiveVid)
                    {
                        CamWindow = new ShowCamPic(CamPicIcon);
                        CamWindow.FormClosed += new FormClosedEventHandler(CamWindow_Closed);
                        PicBox = CamWindow.getPictrueBox();
                        CamWindow.BroadCastEvent = new ShowCamPicEvent(CamWindow_Event);
                        CamWindow.Text = ShowCamPic_Text.FormText;
                        CamWindow.Show();
                    }
                    // Interval 0 and count 0 with bitmap destination keep every frame coming to
                    // VideoGrabber_OnFrameCaptureCompleted as a bitmap handle.
                    vidGrab.BurstInterval = 0;
                    vidGrab.BurstCount = 0;
                    vidGrab.BurstType = TFrameCaptureDest.fcBitmap;
                    vidGrab.BurstMode = true;
                    // The size is read after VideoSize was changed above, so it matches the live
                    // stream.
                    LiveVid_Breite = vidGrab.VideoWidth;
                    LiveVid_Hoehe = vidGrab.VideoHeight;
                    // On a fresh start, a rotation chosen earlier is dropped if the new size is
                    // too large to rotate. For example, 1920 x 1080 = 2073600 pixels exceeds the
                    // 1000000 limit.
                    if (!backToLiveVid && !isRotateAvalebile())
                    {
                        Rotate = RotateFlipType.RotateNoneFlipNone;
                    }
                    // From here on, the frame handler treats frames as live frames and not as a
                    // pending capture.
                    backToLiveVid = false;
                    ShowLiveVid = true;
                    grabImageForOCR = false;
                    vidGrab.StartPreview();

                    // For 90 and 270 degree rotations the picture box is sized with height and
                    // width swapped, because the rotated frame is turned on its side.
                    switch (Rotate)
                    {

                        case RotateFlipType.RotateNoneFlipNone:
                        case RotateFlipType.Rotate180FlipNone:
                        case RotateFlipType.RotateNoneFlipX:
                        case RotateFlipType.Rotate180FlipX:
                            CamWindow.CheckPicturBoxSize(LiveVid_Breite, LiveVid_Hoehe);
                            break;

                        case RotateFlipType.Rotate90FlipNone:
                        case RotateFlipType.Rotate270FlipNone:
                        case RotateFlipType.Rotate90FlipX:
                        case RotateFlipType.Rotate270FlipX:
                            CamWindow.CheckPicturBoxSize(LiveVid_Hoehe, LiveVid_Breite);
                            break;

                    }
                    CamWindow.ShowFPS(m_ShowFPS);
                    CamWindow.setShowScaledImage(ShowScaledImage);
                }
            }
            catch (Exception e)
            {
                WriteMessage("StartLiveVid failed. " + e.ToString());
            }
        }

        public void StartLiveVid()
        {
            StartLiveVid(false);
        }

        /// <summary>
        /// Ends burst mode and the preview, and switches the grabber back to the capture size
        /// unless scaled images are in use. The window is closed and LiveVidStopped is reported,
        /// except during a capture that set backToLiveVid, which keeps the window for resuming.
        /// </summary>
        public void StopLiveVid()
        {
            vidGrab.BurstMode = false;
            vidGrab.StopPreview();
            ShowLiveVid = false;
            grabImageForOCR = false;

            if (currentDevice != null)
            {
                if (!ShowScaledImage)
                {
                    foreach (sCameraSettings cam in CamSettings)
                    {
                        if (String.Compare(currentDevice.Name, cam.displyedName) == 0)
                        {
                            vidGrab.VideoSize = vidGrab.VideoSizeIndex(cam.VideoSize);
                        }

                    }
 
                }
            }

            if (!backToLiveVid)
            {
                if (CamWindow != null)
                {

                    // Closing raises FormClosed, so CamWindow_Closed runs. ShowLiveVid is already
                    // false at that point, so it does not call StopLiveVid again.
                    CamWindow.Close();

                    if (PicBox != null)
                    {
                        PicBox.Dispose();
                    }

                    if (CamWindow != null)
                    {
                        CamWindow.Dispose();
                    }


                    PicBox = null;
                    CamWindow = null;
                }
                // Reported only when live video really ends, not when it is paused for a capture.
                this.InvokeRetrunResult(eImageSourceCallback.LiveVidStopped, null);
            }           
     
        }

        public bool isLiveVid()
        {
            if (CamWindow == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool isCCTV_available()
        {
            return CCTV_available;
        }

        /// <summary>
        /// Changing the mode from code updates the filter flags without sending
        /// LiveVidModusChanged.
        /// </summary>
        public void setLiveVidModus(eLiveVidModus value)
        {
            if (value != LiveVidModus)
            {
                LiveVidModus = value;
                ChangeLiveVidModus(false);
            }
            
        }
        public eLiveVidModus getLiveVidModus()
        {
            return LiveVidModus;
        }

        /// <summary>
        /// Rotation is allowed for scaled images or for live frames of at most 1000000 pixels. For
        /// example, 1280 x 720 = 921600 allows it, while 1920 x 1080 = 2073600 does not.
        /// </summary>
        public bool isRotateAvalebile()
        {
            if (ShowScaledImage)
            {
                return true;
            }
            if (LiveVid_Hoehe * LiveVid_Breite <= 1000000)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A requested rotation is replaced by no rotation when the current size does not allow it.
        /// An open window is resized at once, with width and height swapped for quarter turns.
        /// </summary>
        public void setRotate(RotateFlipType value)
        {
            if (isRotateAvalebile())
            {
                Rotate = value;
            }
            else
            {
                Rotate = RotateFlipType.RotateNoneFlipNone;
            }

            if (CamWindow != null)
            {
                switch (Rotate)
                {
                    case RotateFlipType.RotateNoneFlipNone:
                    case RotateFlipType.Rotate180FlipNone:
                    case RotateFlipType.RotateNoneFlipX:
                    case RotateFlipType.Rotate180FlipX:
                        CamWindow.CheckPicturBoxSize(LiveVid_Breite, LiveVid_Hoehe);
                        break;

                    case RotateFlipType.Rotate90FlipNone:
                    case RotateFlipType.Rotate270FlipNone:
                    case RotateFlipType.Rotate90FlipX:
                    case RotateFlipType.Rotate270FlipX:
                        CamWindow.CheckPicturBoxSize(LiveVid_Hoehe, LiveVid_Breite);
                        break;

                }
            }
        }

        public RotateFlipType getRotate()
        {
            return Rotate;
        }

        /// <summary>
        /// Only red, green and blue are kept; alpha is dropped.
        /// </summary>
        public void setForegroundColor(Color value)
        {
            FGC_R = value.R;
            FGC_G = value.G;
            FGC_B = value.B;
        }

        public void setBackgroundColor(Color value)
        {
            BGC_R = value.R;
            BGC_G = value.G;
            BGC_B = value.B;
        }

        public void setShowFPS(bool value)
        {
            m_ShowFPS = value;
            if (CamWindow != null)
            {
                CamWindow.ShowFPS(value);
            }
        }

        /// <summary>
        /// Saves one picture from the current source, with ImageSaved as the expected result.
        /// Without live video, the camera captures on a worker thread. During live video it does
        /// the same when the capture size differs from the live size and scaled images are off;
        /// otherwise the next shown frame is saved by the frame handler. Scanner and CCTV go
        /// through getImage.
        /// </summary>
        public void SavePicture(String Filename)
        {
            switch (currentDevice.Type)
            { 
                case eDeviceType.NoneDev:
                    break;

                case eDeviceType.VideoDev:
                    
                    SavePicture_Filename = Filename;
                    if (!ShowLiveVid)
                    {
                        PictureDest = Filename;
                        Save_next_Pictrue_Thread = true;
                        new Thread(getImageFromVidGrab).Start();
                    }
                    else
                    {
                        if (!ShowScaledImage)
                        {
                            bool threadStarted = false;

                            foreach (sCameraSettings cam in CamSettings)
                            {
                                if (String.Compare(currentDevice.Name, cam.displyedName) == 0)
                                {
                                    // Sizes are compared as strings; different strings mean a
                                    // full-size capture, which has to pause live video.
                                    if (String.Compare(cam.VideoSize, cam.VideoSize_Live) != 0)
                                    {
                                        PictureDest = SavePicture_Filename;
                                        Save_next_Pictrue_Thread = true;
                                        new Thread(getImageFromVidGrab).Start();
                                        threadStarted = true;
                                        break;
                                    }
                                }
                            }

                            if (!threadStarted)
                            {
                                Save_next_Picture = true;
                            }
                        }
                        else
                        {
                            Save_next_Picture = true;
                        }
                    }
                    break;

                case eDeviceType.ScanerDev:
                    getImage(Filename, true);
                    break;

                case eDeviceType.CCTVDev:

                    getImage(Filename, true);
                    break;
            
            }
        }

        /// <summary>
        /// Takes effect at the next StartLiveVid, StopLiveVid or capture.
        /// </summary>
        public void setShowScaledImage(bool value)
        {
            ShowScaledImage = value;
        }

        /// <summary>
        /// True only for a live-capable current camera whose capture size string differs from its
        /// live size string, that is, where scaled live video is a real choice.
        /// </summary>
        public bool isScaledImageavailable()
        {
            if (currentDevice != null && currentDevice.isLivePicture_available)
            {
                foreach (sCameraSettings cam in CamSettings)
                {
                    if (String.Compare(currentDevice.Name, cam.displyedName) == 0)
                    {
                        if (String.Compare(cam.VideoSize, cam.VideoSize_Live) != 0)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public void setCamPicIcon(Icon icon)
        {
            CamPicIcon = icon;
        }

        //--- Events ---//

        private void VideoGrabber_OnDeviceArrivalOrRemoval(object sender, TOnDeviceArrivalOrRemovalEventArgs e)
        {
            // Handles plugging in and removing video devices. An arriving device is taken off
            // VidDevLost. A removed device is added to it, and if it was the selected camera, live
            // video stops, the selection is cleared and CurrentDeviceLost is reported. In both
            // cases CheckSources rebuilds the list.
            if (e.isVideoDevice)
            {
                if (e.isDeviceArrival)
                {
                    WriteMessage("VideoDevice arrival:" + e.deviceName);
                    if (VidDevLost.IndexOf(e.deviceName) != -1)
                    {
                        VidDevLost.Remove(e.deviceName);
                    }
                }
                else
                {
                    // The selected source's shown name is mapped back to the grabber's device name
                    // through the camera entries, because removal events carry the grabber name.
                    string curDevice = getCurrentDevice();
                    foreach (sCameraSettings cam in CamSettings)
                    {
                        if (currentDevice != null && String.Compare(currentDevice.Name, cam.displyedName) == 0)
                        {
                            curDevice = cam.Name;
                        }
                    }

                    if (String.Compare(curDevice, e.deviceName) == 0)
                    {
                        if (ShowLiveVid)
                        {
                            StopLiveVid();
                        }
                        currentDevice = null;
                        InvokeRetrunResult(eImageSourceCallback.CurrentDeviceLost, null);
                    }

                    WriteMessage("VideoDevice removal:" + e.deviceName);
                    VidDevLost.Add(e.deviceName);
                }

                this.CheckSources();    
            }
        }

        /// <summary>
        /// In live mode this runs for every burst frame. Otherwise it marks the end of a single
        /// CaptureFrameTo into PictureDest, which CaptureFrameForOCR then checks.
        /// </summary>
        private void VideoGrabber_OnFrameCaptureCompleted(object sender, TOnFrameCaptureCompletedEventArgs e)
        {
            if (ShowLiveVid)
            {
                unsafe
                {
                    IntPtr ptr = e.frameBitmapHandle;

                    // create Image form windows HBITMAP
                    bmp = Image.FromHbitmap(ptr);

                    // A capture requested during live video takes the raw frame before filtering
                    // or rotation and reports NoError with the file path.
                    if (grabImageForOCR)
                    {
                        bmp.Save(PictureDest, ImageFormat.Jpeg);
                        grabImageForOCR = false;
                        WriteMessage("Kamarabild korrekt aufgenommen!");
                        InvokeRetrunResult(eImageSourceCallback.NoError, PictureDest);
                    }
                    else
                    {
                        // Pixels are only touched when at least one filter is on, so true colour
                        // without inversion costs no per-pixel work.
                        if (Graustufen || Hochkontrast || Invers)
                        {

                            int _Width = e.bitmapWidth;
                            int _Height = e.bitmapHeight;
                            Rectangle rect = new Rectangle(0, 0, _Width, _Height);
                            // Locks the whole frame in its own pixel format so the bytes can be
                            // changed in place.
                            BitmapData bmpData = bmp.LockBits(rect, ImageLockMode.ReadWrite, bmp.PixelFormat);
                            IntPtr Scan0 = bmpData.Scan0;
                            int stride = bmpData.Stride;
                            byte* p;
                            for( int y=0; y<_Height; ++y)
                            {
                                // Each row starts at Scan0 plus y times stride, because rows can
                                // be padded beyond width times bytes per pixel.
                                p = (byte*)Scan0.ToPointer() + (y*stride);
                                if (0 < _Width)
                                {
                                        // p is placed on the third byte of the pixel, so red is
                                        // read at p, green at p - 1 and blue at p - 2. Each step
                                        // below moves 4 bytes to the next pixel.
                                        p = p + 2;
                                        int pixelsLeft = _Width;
                                        do
                                        {
                                            byte _Red = *p;
                                            byte _Bleu = *(p - 2);
                                            byte _Green = *(p - 1);

                                            // Inversion runs first, so grayscale and high contrast
                                            // work on the inverted colours. For example, B = 10, G
                                            // = 200, R = 30 becomes 245, 55, 225.
                                            if (Invers)
                                            {
                                                _Bleu = (Byte)(255 - _Bleu);
                                                _Green = (Byte)(255 - _Green);
                                                _Red = (Byte)(255 - _Red);
                                            }

                                            if (Graustufen || Hochkontrast)
                                            {
                                                // Sum of the three table lookups. For example, black
                                                // (0, 0, 0) gives 0 and white (255, 255, 255) gives
                                                // 54 + 182 + 18 = 254.
                                                int value = RGBR[_Red] + RGBG[_Green] + RGBB[_Bleu];

                                                if (Graustufen)
                                                {
                                                    _Bleu = (Byte)value;
                                                    _Green = (Byte)value;
                                                    _Red = (Byte)value;
                                                }
                                                else
                                                {
                                                    // With the example sums above, black becomes the
                                                    // foreground colour (0 < 127) and white becomes the
                                                    // background colour (254 >= 127).
                                                    if (value < 127)
                                                    {
                                                        _Bleu = FGC_B;
                                                        _Green = FGC_G;
                                                        _Red = FGC_R;
                                                    }
                                                    else
                                                    {
                                                        _Bleu = BGC_B;
                                                        _Green = BGC_G;
                                                        _Red = BGC_R;
                                                    }
                                                }

                                            }

                                            *(p - 2) = _Bleu;
                                            *(p - 1) = _Green;
                                            *p = _Red;

                                            // Moves to the next pixel with a fixed stride of 4
                                            // bytes and stops after _Width pixels of this row.
                                            p = p + 4;
                                            pixelsLeft--;
                                        }while(pixelsLeft > 0);
                                }
                                
                            }
                            bmp.UnlockBits(bmpData);
                        }

                        // RotateNoneFlipNone is left out, so unrotated frames are not passed
                        // through RotateFlip.
                        switch (Rotate)
                        {
                            case RotateFlipType.Rotate90FlipNone:
                            case RotateFlipType.Rotate180FlipNone:
                            case RotateFlipType.Rotate270FlipNone:
                            case RotateFlipType.RotateNoneFlipX:
                            case RotateFlipType.Rotate90FlipX:
                            case RotateFlipType.Rotate180FlipX:
                            case RotateFlipType.Rotate270FlipX:
                                bmp.RotateFlip(Rotate);
                                break;

                        }

                        // A picture requested with SavePicture during live video is written after
                        // filtering and rotation, so the file matches what the window shows.
                        if (Save_next_Picture)
                        {
                            Save_next_Picture = false;
                            bmp.Save(SavePicture_Filename, ImageFormat.Jpeg);
                            WriteMessage("Kamarabild direct aufgenommen!");
                            InvokeRetrunResult(eImageSourceCallback.ImageSaved, SavePicture_Filename);
                        }
                        // The displayed image is replaced with each frame.
                        PicBox.Image = bmp;
                    }

                    // A full collection that waits for finalizers runs after every frame.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    // Counted here and reset when the window asks for the frame rate.
                    fps++;

                }
            }
            else
            {
                // Not in live mode, so this frame event ends a single capture to file.
                CaptureFrameForOCR();
            }

        }

        /// <summary>
        /// Keeps the stored size and the picture box in step when the grabber changes resolution.
        /// It is ignored while a capture has paused live video, so the window keeps its live
        /// dimensions during the temporary switch.
        /// </summary>
        private void VideoGrabber_OnResizeVideo(object sender, TOnResizeVideoEventArgs e)
        {
            if (!backToLiveVid)
            {
                if (LiveVid_Breite != vidGrab.VideoWidth || LiveVid_Hoehe != vidGrab.VideoHeight)
                {
                    LiveVid_Breite = vidGrab.VideoWidth;
                    LiveVid_Hoehe = vidGrab.VideoHeight;
                    if (CamWindow != null)
                    {
                        switch (Rotate)
                        {

                            case RotateFlipType.RotateNoneFlipNone:
                            case RotateFlipType.Rotate180FlipNone:
                            case RotateFlipType.RotateNoneFlipX:
                            case RotateFlipType.Rotate180FlipX:
                                CamWindow.CheckPicturBoxSize(LiveVid_Breite, LiveVid_Hoehe);
                                break;

                            case RotateFlipType.Rotate90FlipNone:
                            case RotateFlipType.Rotate270FlipNone:
                            case RotateFlipType.Rotate90FlipX:
                            case RotateFlipType.Rotate270FlipX:
                                CamWindow.CheckPicturBoxSize(LiveVid_Hoehe, LiveVid_Breite);
                                break;

                        }
                    }
                }

            }

        }

        /// <summary>
        /// Saves the scanned image to PictureDest while the manager is acquiring and no cancel from
        /// CloseDevice is pending. It reports ImageSaved for SavePicture scans and NoError
        /// otherwise. Any failure reports NoPicture. ReturnResult is called directly here, not
        /// through the Form.
        /// </summary>
        private void device_ImageAcquired(object sender, ImageAcquiredEventArgs e)
        {
            WriteLine("ImageAcquired");
            if (!CloseFormAfterChancel)
            {
                try
                {
                    if (this.deviceManager.State == DeviceManagerState.Acquiring)
                    {
                        // JPEG quality is set on the image collection before the image is saved.
                        device.AcquiredImages.JpegQuality = 100;
                        e.Image.Save(PictureDest);

                        if (Save_next_Picture_Scanner)
                        {
                            ReturnResult(eImageSourceCallback.ImageSaved, PictureDest);
                        }
                        else
                        {
                            ReturnResult(eImageSourceCallback.NoError, PictureDest);
                        }
                        Save_next_Picture_Scanner = false;
                    }                 
                }
                catch (Exception ex)
                {
                    WriteLine(ex.Message);
                    ReturnResult(eImageSourceCallback.NoPicture, null);
                }
            }
        }
        
        /// <summary>
        /// Passes the start of image acquisition on to subscribers of Device_ImageAcquiring_Event,
        /// without arguments.
        /// </summary>
        private void device_ImageAcquiring(object sender, ImageAcquiringEventArgs e)
        {
            if (Device_ImageAcquiring_Event != null)
            {
                Device_ImageAcquiring_Event();
            }
        }

        /// <summary>
        /// With the driver dialog shown, closing is left to device_UserInterfaceClosed; otherwise
        /// the scan session is closed here.
        /// </summary>
        private void device_ScanCompleted(object sender, EventArgs e)
        {

            if (!ShowScanDlg)
            {
                WriteLine("ScanComplete");
                this.CloseScanDevice();

                if (CloseFormAfterChancel)
                {
                    if (Form != null)
                    {
                        Form.Close();
                    }
                }
            }

        }

        /// <summary>
        /// A user cancel is reported as ScanCanceled, unless CloseDevice asked for the Form to be
        /// closed, in which case it is closed instead.
        /// </summary>
        private void device_ScanCanceled(object sender, EventArgs e)
        {
            WriteLine("ScanCanceled");
            Save_next_Picture_Scanner = false;
            this.CloseScanDevice();
            if (CloseFormAfterChancel)
            {
                if (Form != null)
                {
                    Form.Close();
                }
            }
            else
            {
                ReturnResult(eImageSourceCallback.ScanCanceled, null);
            }

        }

        /// <summary>
        /// The scan session is closed before ScanFailed is reported, so a new scan can open the
        /// manager again.
        /// </summary>
        private void device_ScanFailed(object sender, ScanFailedEventArgs e)
        {
            WriteLine("ScanFailed");
            Save_next_Picture_Scanner = false;
            WriteLine(e.ErrorString);
            this.CloseScanDevice();
            ReturnResult(eImageSourceCallback.ScanFailed, null);
        }

        /// <summary>
        /// Subscribed only when the driver dialog is shown. If the dialog closes before any image
        /// was acquired, UserCanceled is reported before the session is closed.
        /// </summary>
        private void device_UserInterfaceClosed(object sender, EventArgs e)
        {
            if (device.AcquiredImages.Count == 0)
            {
                WriteLine("Scann abbruch über Userinterface");
                ReturnResult(eImageSourceCallback.UserCanceled, null);
            }

            WriteLine("UserInterfaceClosed");
            Save_next_Picture_Scanner = false;
            this.CloseScanDevice();
            if (CloseFormAfterChancel)
            {
                if (Form != null)
                {
                    Form.Close();
                }
            }
         
        }

        /// <summary>
        /// Closing the window by hand stops live video, which ends with LiveVidStopped.
        /// </summary>
        private void CamWindow_Closed(object sender, FormClosedEventArgs e)
        {
            if (ShowLiveVid)
            {
                StopLiveVid();
            }
        }

        /// <summary>
        /// Handles input from the live window. Zoom commands go to the camera control when one
        /// exists. Colour steps move LiveVidModus one enum value, stopping at Hochkontrast going up
        /// and at Hochkontrast_invertiert going down, then apply it and report LiveVidModusChanged.
        /// UpdateLabel shows the frame count, and a double click asks the caller to grab an image.
        /// </summary>
        private void CamWindow_Event(eCamWindowEvent Event)
        { 
            /* Zoom */
            if (Control != null)
            {
                switch (Event)
                {
                    case eCamWindowEvent.Zoom_Out:
                        Control.Zoom_Out();
                        break;
                    case eCamWindowEvent.Zoom_In:
                        Control.Zoom_In();
                        break;

                    case eCamWindowEvent.Zoom_Stop:
                        Control.Zoom_Stop();
                        break;
                }
            }

            switch (Event)
            {
                /* RGB => K/W*/
                case eCamWindowEvent.Color_Up:
                    if (LiveVidModus != eLiveVidModus.Hochkontrast)
                    {
                        LiveVidModus++;
                    }
                    ChangeLiveVidModus(true);
                    break;

                /* RGB <= K/W*/
                case eCamWindowEvent.Color_Down:
                    if (LiveVidModus != eLiveVidModus.Hochkontrast_invertiert)
                    {
                        LiveVidModus--;
                    }
                    ChangeLiveVidModus(true);
                    break;

                /* Print FPS to StatusLabel */
                case eCamWindowEvent.UpdateLabel:
                    // The window is copied to a local first, so a concurrent StopLiveVid setting
                    // CamWindow to null cannot break the call below.
                    ShowCamPic window = CamWindow;
                    if (window != null)
                    {
                        // Reads and resets the counter in one step, so each label update shows
                        // frames since the previous update.
                        int frames = fps; fps = 0;

                        window.setFPS(frames);
                    }

                    break;

                case eCamWindowEvent.Picture_Double_Click:
                        // The double click only reports GrabImage; the caller decides whether to
                        // start a capture.
                        InvokeRetrunResult(eImageSourceCallback.GrabImage, null);
                    break;
            }
         
        }

        /// <summary>
        /// Passes CCTV results on to ReturnResult through the Form's thread.
        /// </summary>
        private void CCTV_Image_ImageSaved(eImageSourceCallback result, String filename)
        {
            InvokeRetrunResult(result, filename);
        }

        //--- Methods ---//
        
        private List<string> AssginList(String deviceList)
        {
            // Splits the grabber's device string at carriage returns and trims each remainder. For
            // example, "CamA\r\nCamB": "\r" is found at 4, "CamA" is added, the rest "\r\nCamB"
            // trims to "CamB", no "\r" is found, and "CamB" is added. A null or empty string gives
            // an empty list.
            List<string> names = new List<string>();
            if (deviceList == null)
            {
                return names;
            }
            if (deviceList.Length > 0)
            {
                do
                {
                    // The test is greater than 0, not at least 0. A "\r" at position 0 does not
                    // occur here because each remainder has been trimmed.
                    if (deviceList.IndexOf("\r") > 0)
                    {
                        names.Add(deviceList.Substring(0, deviceList.IndexOf("\r")));
                        deviceList = deviceList.Remove(0, deviceList.IndexOf("\r"));
                        deviceList = deviceList.Trim();
                        continue;
                    }
                    if (deviceList.Length > 0)
                    {
                        names.Add(deviceList);
                    }
                    break;

                } while (deviceList.Length > 0);
            }
            return names;
        }

        /// <summary>
        /// Opens a fresh TWAIN session for the current scanner and starts one acquisition. Any
        /// leftover session is closed first. The device is selected by the index stored at listing,
        /// handlers are attached, the dialog options follow ShowScanDlg, and one gray native
        /// transfer at DPI is requested. Results come through the device events; errors close the
        /// session and report ScanFailed.
        /// </summary>
        private void getImageFromTwain()
        {
            
            try
            {
                if (deviceManager.State != DeviceManagerState.Closed)
                {
                    this.CloseScanDevice();
                }

                if (deviceManager.State == DeviceManagerState.Closed)
                {
                    WriteLine("Starte Scanner \"" + currentDevice.Name +"\" ...");
                    deviceManager.Open();

                    int index = currentDevice.index;
                    // The stored index is applied only when it is still within the device list;
                    // otherwise the manager's current device is used as it is.
                    if (deviceManager.Devices.Count > index)
                    {
                        deviceManager.Devices.CurrentIndex = index;
                    }
                    device = deviceManager.Devices.Current;
                    device.ImageAcquired += new EventHandler<ImageAcquiredEventArgs>(device_ImageAcquired);
                    device.ScanCompleted += new EventHandler(device_ScanCompleted);
                    device.ScanCanceled += new EventHandler(device_ScanCanceled);
                    device.ScanFailed += new EventHandler<ScanFailedEventArgs>(device_ScanFailed);
                    device.ImageAcquiring += new EventHandler<ImageAcquiringEventArgs>(device_ImageAcquiring);
                    if (ShowScanDlg)
                    {
                        device.UserInterfaceClosed += new EventHandler(device_UserInterfaceClosed);
                    }
                    // Only one acquired image is kept in the collection.
                    device.AcquiredImages.Capacity = 1;

                    // With the dialog, the driver UI is modal and disables the device after
                    // acquiring. Without it, the scan runs silently and the device stays enabled
                    // until CloseScanDevice.
                    if (ShowScanDlg)
                    {
                        device.ShowUI = true;
                        device.ShowIndicators = true;
                        device.DisableAfterAcquire = true;
                        device.ModalUI = true;
                    }
                    else
                    {
                        device.ShowUI = false;
                        device.ShowIndicators = false;
                        device.DisableAfterAcquire = false;
                        device.ModalUI = false;
                    }


                    device.AcquiredImages.AutoClean = true;
                    // The device is opened before unit, resolution, pixel type, transfer count and
                    // transfer mode are set.
                    device.Open();
                    device.UnitOfMeasure = UnitOfMeasure.Inches;
                    device.Resolution = new Resolution(DPI, DPI);
                    device.PixelType = PixelType.Gray;
                    device.XferCount = 1;
                    device.TransferMode = TransferMode.Native;

                    WriteLine("Acquire Image ...");
                    // Acquire starts the scan; the image and the end of the scan are reported
                    // later through the handlers attached above.
                    device.Acquire();

                }
                else
                {
                    this.CloseScanDevice();
                }
            }
            catch (Exception e)
            {
                WriteLine(e.Message);
                this.CloseScanDevice();
                ReturnResult(eImageSourceCallback.ScanFailed, null);
            }
        }

        /// <summary>
        /// Worker-thread camera capture. During live video it either sets grabImageForOCR so the
        /// frame handler saves the next live frame, or, when a full-size capture is needed, pauses
        /// live video and falls through to a single capture. Without live video it starts the
        /// preview and captures one JPEG to PictureDest, which the frame event then hands to
        /// CaptureFrameForOCR.
        /// </summary>
        private void getImageFromVidGrab()
        {
            WriteMessage("Beginne Bildaufnahme von " + currentDevice.Name);
            if (ShowLiveVid)
            {
                foreach (sCameraSettings cam in this.CamSettings)
                {
                    if (String.Compare(currentDevice.Name, cam.displyedName) == 0)
                    {
                        // A different capture size with scaled images off means the live stream
                        // cannot supply the picture. Live video is paused with backToLiveVid set,
                        // so CaptureFrameForOCR restarts it later.
                        if (String.Compare(cam.VideoSize, cam.VideoSize_Live) != 0 && !ShowScaledImage)
                        {
                            backToLiveVid = true;
                            StopLiveVid();
                            // A short pause after stopping the live preview, before the preview is
                            // started again for the capture.
                            Thread.Sleep(10);
                        }
                        else
                        {
                            // With the capture size already live, no new stream is needed. For a
                            // user capture the next live frame is taken through grabImageForOCR
                            // and the method returns.
                            if (!Save_next_Pictrue_Thread)
                            {
                                if (!Disable_CamSound)
                                {
                                    try
                                    {
                                        SoundPlayer mySound = new SoundPlayer(Application.StartupPath + "\\kamera.wav");
                                        mySound.Play();
                                    }
                                    catch (Exception e)
                                    {
                                        WriteLine("Fehler beim abspielen der Kamera.wav.");
                                        WriteLine(e.Message);
                                    }
                                }
                                grabImageForOCR = true;
                            }
                            return;
                        }
                        break;
                    }

                }  
            }
            
            vidGrab.StartPreview();

            // The shutter sound plays only for user captures, not for those started by
            // SavePicture, and only when sound is enabled.
            if (!Save_next_Pictrue_Thread && !Disable_CamSound)
            {
                Thread.Sleep(10);
                try
                {
                    SoundPlayer mySound = new SoundPlayer(Application.StartupPath + "\\kamera.wav");
                    mySound.Play();
                }
                catch (Exception e)
                {
                    WriteLine("Fehler beim abspielen der Kamera.wav.");
                    WriteLine(e.Message);
                }
            }
            
            // If the capture call reports failure, the preview is stopped after a short wait and
            // NoPicture is reported. On success the rest happens in the frame event.
            if (!vidGrab.CaptureFrameTo(TFrameCaptureDest.fcJPGFile, PictureDest))
            {
                Thread.Sleep(100);
                vidGrab.StopPreview();
                WriteMessage("Es konnte kein Bild aufgenommen werden!");
                InvokeRetrunResult(eImageSourceCallback.NoPicture, null);
            }
        }

        /// <summary>
        /// Ends a scan session if the manager is open: it clears acquired images, disables the
        /// device unless the driver dialog is in use, closes it, detaches the four scan handlers
        /// and closes the manager so State reads Closed again.
        /// </summary>
        private void CloseScanDevice()
        {
            WriteLine("CloseScanDevice");
            if (deviceManager.State != DeviceManagerState.Closed)
            {
                device.AcquiredImages.Clear();
                if (device.State == DeviceState.Enabled && !ShowScanDlg)
                {
                    device.Disable();
                }
                if (device.State == DeviceState.Opened)
                {
                    device.Close();
                }

                device.ImageAcquired -= new EventHandler<ImageAcquiredEventArgs>(device_ImageAcquired);
                device.ScanCompleted -= new EventHandler(device_ScanCompleted);
                device.ScanCanceled -= new EventHandler(device_ScanCanceled);
                device.ScanFailed -= new EventHandler<ScanFailedEventArgs>(device_ScanFailed);

                deviceManager.Close();

                WriteLine("ScanDevice Closed");
            }
        }
       
        /// <summary>
        /// Checks a single captured file. It stops the preview, loads PictureDest and counts pixels
        /// whose first three bytes are not all zero. None means NoPicture and the file is deleted;
        /// more than 10000 means success; 1 to 10000 means NoPictureForOCR and the file is deleted.
        /// For example, an all-black 640 x 480 frame counts 0 of 307200 pixels.
        /// </summary>
        private void CaptureFrameForOCR()
        {

            vidGrab.StopPreview();
            WriteMessage("Bild aufnahme komplett!");
           
            try
            {
                // The bitmap is disposed before any delete below, because a Bitmap loaded from a
                // file keeps that file open.
                Bitmap img = new Bitmap(PictureDest);
                
                int nonBlackPixels = 0;

                int width = img.Width;
                int height = img.Height;
                Rectangle rect = new Rectangle(0, 0, width, height);
                BitmapData bmpData = img.LockBits(rect, ImageLockMode.ReadOnly, img.PixelFormat);
                // Pixel formats not listed below keep the default step of 4 bytes.
                int bpp = 4;
                switch (img.PixelFormat)
                {
                    case PixelFormat.Format24bppRgb:
                        bpp = 3;
                        break;
                    case PixelFormat.Format32bppArgb:
                    case PixelFormat.Format32bppPArgb:
                    case PixelFormat.Format32bppRgb:
                        bpp = 4;
                        break;
                }
                int stride = bmpData.Stride;
                for (int y = 0; y < height; y++)
                {
                    IntPtr ptr = bmpData.Scan0;
                    unsafe
                    {
                        byte* p;
                        byte* pixel;
                        p = (byte*)ptr.ToPointer() + (y * stride);
                        for (int x = 0; x < width; x++)
                        {
                            pixel = p + (bpp * x);
                            // Only the first three bytes of each pixel are summed; an alpha byte
                            // is ignored.
                            int Summe = pixel[0] + pixel[1] + pixel[2];
                            if (Summe != 0)
                            {
                                nonBlackPixels++;
                            }
                        
                        }
                    }
                }

                img.UnlockBits(bmpData);
                img.Dispose();

                if (nonBlackPixels == 0)
                {
                    WriteMessage("Es konnte kein Kamerabild aufgenommen werden! (Bild enthält nur schwarze Pixel)");
                    File.Delete(PictureDest);
                    InvokeRetrunResult(eImageSourceCallback.NoPicture, null);
                }
                else
                {
                    if (nonBlackPixels > 10000)
                    {
                        WriteMessage("Kamarabild korrekt aufgenommen!");
                        // Captures started by SavePicture report ImageSaved and clear the flag;
                        // others report NoError.
                        if (Save_next_Pictrue_Thread)
                        {
                            InvokeRetrunResult(eImageSourceCallback.ImageSaved, PictureDest);
                            Save_next_Pictrue_Thread = false;
                        } 
                        else
                        {
                            InvokeRetrunResult(eImageSourceCallback.NoError, PictureDest);
                        }
                    }
                    else
                    {
                        WriteMessage("Das aufgenommene Bild enthält weniger als 10000 nicht schwarze Pixel und wird nicht zur Texterkennung weiter geleitet!");
                        File.Delete(PictureDest);
                        InvokeRetrunResult(eImageSourceCallback.NoPictureForOCR, null);
                    }
                }
            }
            catch (Exception e)
            {
                if (File.Exists(PictureDest))
                {
                    WriteMessage("Kamarabild korrekt aufgenommen!");
                    WriteMessage(e.Message);
                    if (Save_next_Pictrue_Thread)
                    {
                        InvokeRetrunResult(eImageSourceCallback.ImageSaved, PictureDest);
                        Save_next_Pictrue_Thread = false;
                    } 
                    else
                    {
                        InvokeRetrunResult(eImageSourceCallback.NoError, PictureDest);
                    }
                    
                }
                else
                {
                    WriteMessage("Es konnte kein Bild aufgenommen werden!");
                    WriteMessage(e.Message);
                    InvokeRetrunResult(eImageSourceCallback.NoPicture, null);
                }

            }
            
            // Resumes live video paused for a full-size capture, after the result has been
            // reported.
            if (backToLiveVid)
            {
                StartLiveVid(false);
            }
        }

        /// <summary>
        /// Translates LiveVidModus into the three filter flags read by the frame handler and shows
        /// the mode's text in an open window. Each of the six listed modes sets all three flags;
        /// any other value leaves them unchanged. LiveVidModusChanged is reported only when
        /// returnMSG is true.
        /// </summary>
        private void ChangeLiveVidModus(bool returnMSG)
        {
            switch(LiveVidModus)
            {
                case eLiveVidModus.Hochkontrast_invertiert:
                        Graustufen = false;
                        Hochkontrast = true;
                        Invers = true;
                        if (CamWindow != null)
                        {
                            CamWindow.SetStatusLabel(ShowCamPic_Text.Hochkontrast + ShowCamPic_Text.Invers);
                        }
                        break;
                
                case eLiveVidModus.Graustufen_invertiert:
                        Graustufen = true;
                        Hochkontrast = false;
                        Invers = true;
                        if (CamWindow != null)
                        {
                            CamWindow.SetStatusLabel(ShowCamPic_Text.Graustufen + ShowCamPic_Text.Invers);
                        }
                        break;
                    
                case eLiveVidModus.Echtfarbe_invertiert:
                        Graustufen = false;
                        Hochkontrast = false;
                        Invers = true;
                        if (CamWindow != null)
                        {
                            CamWindow.SetStatusLabel(ShowCamPic_Text.Echtfarbe + ShowCamPic_Text.Invers);
                        }

                        break;
                case eLiveVidModus.Echtfarbe:
                        Graustufen = false;
                        Hochkontrast = false;
                        Invers = false;
                        if (CamWindow != null)
                        {
                            CamWindow.SetStatusLabel(ShowCamPic_Text.Echtfarbe);
                        }
                        break;
                case eLiveVidModus.Graustufen:
                        Graustufen = true;
                        Hochkontrast = false;
                        Invers = false;
                        if (CamWindow != null)
                        {
                            CamWindow.SetStatusLabel(ShowCamPic_Text.Graustufen);
                        }
                        break;
                case eLiveVidModus.Hochkontrast:
                        Graustufen = false;
                        Hochkontrast = true;
                        Invers = false;
                        if (CamWindow != null)
                        {
                            CamWindow.SetStatusLabel(ShowCamPic_Text.Hochkontrast);
                        }
                        break;
            }
            // Mode changes made from the live window are reported to the caller; those made
            // through setLiveVidModus are not.
            if(returnMSG)
            {
                InvokeRetrunResult(eImageSourceCallback.LiveVidModusChanged, null);
            }
        }

        /// <summary>
        /// Runs the log delegate on the Form's thread with Invoke, which blocks the calling worker
        /// thread until it has run. Without a Form the message is dropped.
        /// </summary>
        private void WriteMessage(String msg)
        { 
            if (Form != null)
            {
                Form.Invoke(WriteLine, new Object[] { msg });
            }
        }

        /// <summary>
        /// Delivers results through Form.Invoke, so callback code runs on the Form's thread even
        /// when the result came from a worker thread or grabber event. Without a Form the result is
        /// dropped.
        /// </summary>
        private void InvokeRetrunResult(eImageSourceCallback result, String filename)
        {
            if (Form != null)
            {
                Form.Invoke(ReturnResult, new Object[] { result, filename });
            }
        }

        /// <summary>
        /// Returns the frames counted since the last read and resets the counter, like the
        /// UpdateLabel branch.
        /// </summary>
        private int getFPS()
        {
            int frames = fps;
            fps = 0;

            return frames;
        }

        //--- sub classes ---//
        private class sDevice
        {
            /// <summary>
            /// Name shown to the user: the camera entry's displyedName, the scanner product name,
            /// or the fixed CCTV name.
            /// </summary>
            public String Name;

            public eDeviceType Type;

            /// <summary>
            /// True only for cameras whose XML entry has a live size.
            /// </summary>
            public bool isLivePicture_available;

            /// <summary>
            /// TWAIN position of a scanner in the manager's device list; -1 for CCTV and cameras.
            /// </summary>
            public int index;

            /// <summary>
            /// Lets the entry be logged by name in CheckSources.
            /// </summary>
            public override String ToString()
            {
                return Name;
            }
        }

        private class sScanner
        {
            /// <summary>
            /// Product name and TWAIN position of a scanner found during listing, before it becomes
            /// an sDevice.
            /// </summary>
            public String name;
            public int index;
        }

        private class sCameraSettings
        {
            /// <summary>
            /// Device name exactly as the grabber reports it.
            /// </summary>
            public String Name;
          
            /// <summary>
            /// Name under which the camera is listed and selected.
            /// </summary>
            public String displyedName;

            /// <summary>
            /// Null when the entry has no control element, in which case no CamControl is created.
            /// </summary>
            public String FTDI_Name;
            
            public String VideoInput;

            /// <summary>
            /// Size string used for captures, resolved with VideoSizeIndex.
            /// </summary>
            public String VideoSize;

            /// <summary>
            /// Size string for live video. Null means the camera offers no live view.
            /// </summary>
            public String VideoSize_Live;

            public String VideoSubtype;

            public String AnalogVideoStandard;

            /// <summary>
            /// Read from the FramRate element, which also ends the entry while loading.
            /// </summary>
            public int FrameRate;
        }
    }
}
