/*
 * Holds the program's user settings (scan source, speech languages with speed and volume, text and
 * menu fonts, colours, window geometry, export and mode flags), with defaults set in the
 * constructor. Most setters write only on a real change and then call OnChange, which calls
 * SaveEinstellungen while AutoSave is on and invokes the ChangeEinstellungen callback while Change
 * is on. Window size, position and state do not trigger OnChange at once: they restart a
 * one-second WinForms timer, so a burst of changes while dragging or resizing leads to one
 * OnChange after the last change. ProfKey and SerialNumber bypass OnChange and are serialised
 * directly into the file named by m_Filename through the RFXML object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using Tellevio.ImageSource;

namespace Tellevio.OfficeHD
{
    public partial class MyEinstellungen : IDisposable
    {
        // Hält den Speicher-Timer an und gibt ihn frei
        private void DisposeTimer() {
            // The timer is read into a local and the field is cleared afterwards, so a second
            // Dispose finds null and does nothing; WindowSize, Location and WindowState setters
            // called after this throw NullReferenceException on timerSave.
            System.Windows.Forms.Timer timer = this.timerSave;
            if (timer != null)
            {
                timer.Stop();
                timer.Dispose();
            }
            this.timerSave = null;
        }
        /// <summary>
        /// Logging callback passed to the constructor and invoked without a null check, so a null
        /// logger makes Location and the two Save methods throw.
        /// </summary>
        private TellevioLogWirteLine WriteLine;

        // Delegate für das OnChange Event, zum speichern aller Einstellungen in die KonfigDatei
        // Ein delegate ist ein Zeiger auf eine Methode
        public delegate void TellevioChangeEinstellungen(bool loaded);

        // das OnChange Event
        // läuft immer an wenn sich eine Einstellung ändert
        private MyEinstellungen.TellevioChangeEinstellungen ChangeEinstellungen;
        /// <summary>
        /// Settings object that SaveProfKey and SaveFRSerialnumber modify and serialise as a whole;
        /// it must hold an "Optionen" table with at least one row before those calls, or they only
        /// log an error.
        /// </summary>
        private Einstellungen RFXML;
        private string StartUpPath;
        /// <summary>
        /// Debounce timer for the window settings; it is created stopped and started only by the
        /// WindowSize, Location and WindowState setters.
        /// </summary>
        private System.Windows.Forms.Timer timerSave;

        // Speichert alle Aktualisierungen in die KonfigDatei, da sie sonst verloren gehen
        private bool m_Change;
        /// <summary>
        /// Path of the settings file that the Save methods overwrite completely.
        /// </summary>
        private string m_Filename;
        private bool m_LoadSettings;

        // private Variablen die public zugreifbar sind
        private List<string> m_Sources;
        /// <summary>
        /// Index into m_Sources, not the name; -1 means nothing is selected and makes
        /// Selected_Source return null.
        /// </summary>
        private int m_Selected_Source;
        private int m_DPI;
        private bool m_ShowScanDLG;
        private bool m_ShowScaledImage;

        private List<string> m_TextSprachen;
        private List<string> m_MenuSprachen;
        private int m_Selected_TextSprache;
        private int m_Selected_MenuSprache;
        private bool m_MenuSprache;
        /// <summary>
        /// The speed and volume fields hold the value after the setter has converted it, not the
        /// value the caller passed in.
        /// </summary>
        private int m_TextSprache_Speed;
        private int m_TextSprache_Volume;
        private int m_MenuSprache_Speed;
        private int m_MenuSprache_Volume;

        private bool m_FastMode;
        private bool m_CorrectSkew;
        private bool m_CropImage;
        private bool m_Barcode;

        private string m_Text_Font;
        private bool m_Text_Font_Bold;
        private Color m_Text_ForeColor;
        private Color m_Text_BackColor;
        private int m_Text_Size;

        private eLiveVidModus m_LiveVidModus;
        private eLiveVidModus m_Vision6_LiveVidModus;

        private RotateFlipType m_Rotate;
        private bool m_Disable_CamSound;

        private Size m_WindowSize;
        private Point m_Location;
        private System.Windows.Forms.FormWindowState m_WindowState;

        private int m_MenuFont_Size;
        private bool m_MenuFont_Bold;

        private bool m_ExpertenModus;
        private bool m_ShowToolTip;

        private bool m_AutoSave;

        private eExportType m_quickExportType;
        private bool m_Export_Show;

        private bool m_ScreenReader;

        /// <summary>
        /// Held only in memory until SaveProfKey or SaveFRSerialnumber writes it; both start as
        /// empty strings.
        /// </summary>
        private string p_ProfKey;
        private string p_SerialNumber;
        private bool m_UpdateNotify;
        private bool m_Auto_Read;

        /// <summary>
        /// Both callbacks are stored without null checks; since m_Change starts true,
        /// ChangeEinstellungen must be non-null before the first setter changes a value.
        /// </summary>
        public MyEinstellungen(TellevioLogWirteLine LogFkt, MyEinstellungen.TellevioChangeEinstellungen ChangeEinstellungenFkt, string Filename, string StartupPath)
        {
            this.WriteLine = LogFkt;
            this.ChangeEinstellungen = ChangeEinstellungenFkt;
            this.StartUpPath = StartupPath;
            // Interval 1000 ms, and Tick runs on the UI thread because this is a WinForms timer;
            // the constructor does not start it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            this.timerSave = timer;
            timer.Interval = 1000;
            this.timerSave.Tick += new EventHandler(this.TimerSave_Tick);
            // AutoSave and Change both start true, so from the first real change every setter
            // saves and notifies straight away.
            this.m_AutoSave = true;
            this.m_Change = true;

            this.m_Filename = Filename;
            this.m_LoadSettings = false;

            this.m_Sources = new List<string>();
            // Selection indices start at -1, so the selection getters return null until a matching
            // name is set.
            this.m_Selected_Source = -1;
            this.m_DPI = 250;
            this.m_ShowScanDLG = false;
            this.m_ShowScaledImage = false;

            this.m_TextSprachen = new List<string>();
            this.m_MenuSprachen = new List<string>();
            this.m_MenuSprache = false;
            this.m_Selected_TextSprache = -1;
            this.m_Selected_MenuSprache = -1;
            this.m_TextSprache_Speed = 0;
            this.m_TextSprache_Volume = 100;
            this.m_MenuSprache_Speed = 0;
            this.m_MenuSprache_Volume = 100;
            this.m_FastMode = false;
            this.m_CorrectSkew = false;
            this.m_CropImage = true;
            this.m_Barcode = false;

            this.m_Text_Font = "Times New Roman";
            this.m_Text_Font_Bold = false;

            this.m_Text_ForeColor = Color.Black;
            this.m_Text_BackColor = Color.White;
            this.m_Text_Size = 12;

            this.m_WindowSize = new Size(500, 500);
            this.m_Location = new Point(10, 10);
            this.m_WindowState = System.Windows.Forms.FormWindowState.Normal;

            m_MenuFont_Size = 9;
            m_MenuFont_Bold = false;

            this.m_ExpertenModus = false;
            this.m_ShowToolTip = false;
            this.m_quickExportType = eExportType.None;
            this.m_Export_Show = false;
            this.m_ScreenReader = false;
            this.m_UpdateNotify = true;
            this.m_Auto_Read = false;

            this.p_ProfKey = "";
            this.p_SerialNumber = "";

            this.m_LiveVidModus = eLiveVidModus.Echtfarbe;
            this.m_Vision6_LiveVidModus = eLiveVidModus.Echtfarbe;

            this.m_Rotate = RotateFlipType.RotateNoneFlipNone;
            this.m_Disable_CamSound = false;
        }

        // Eigenschaft die ein OnChange Event erzeugt
        public List<string> Sources
        {
            get
            {
                return this.m_Sources;
            }
            set
            {
                // The current selection is looked up by name in the new list before the lists are
                // swapped; for example with old ["A","B"] selecting "B" and new ["B","C"], i is 0
                // and the index moves from 1 to 0, which fires OnChange. A null list throws
                // NullReferenceException here.
                int i = value.IndexOf(this.Selected_Source);
                this.m_Sources = value;
                if (i != -1)
                {
                    this.Selected_Source = value[i];
                }
                else
                {
                    // If the old name is not in the new list, "" usually maps to index -1 and
                    // clears the selection; OnChange fires only if the index actually changes.
                    this.Selected_Source = "";
                }
            }
        }

        public string Selected_Source
        {
            get
            {
                // Range check keeps a stale index from throwing after a list has been replaced by
                // a shorter one.
                if (this.m_Selected_Source >= 0 && this.m_Selected_Source < this.m_Sources.Count)
                {
                    return this.m_Sources[this.m_Selected_Source];
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // An unknown name or null gives IndexOf -1, so setting such a value clears the
                // selection rather than failing.
                int index = this.m_Sources.IndexOf(value);
                if (this.m_Selected_Source != index)
                {
                    this.m_Selected_Source = index;
                    this.OnChange();
                }
            }
        }

        public int DPI
        {
            get
            {
                return this.m_DPI;
            }
            set
            {
                if (this.m_DPI != value)
                {
                    this.m_DPI = value;
                    this.OnChange();
                }
            }
        }

        public bool ShowScanDLG
        {
            get
            {
                return this.m_ShowScanDLG;
            }
            set
            {
                if (this.m_ShowScanDLG != value)
                {
                    this.m_ShowScanDLG = value;
                    this.OnChange();
                }
            }
        }

        public bool ShowScaledImage
        {
            get
            {
                return this.m_ShowScaledImage;
            }
            set
            {
                if (this.m_ShowScaledImage != value)
                {
                    this.m_ShowScaledImage = value;
                    this.OnChange();
                }
            }
        }

        public List<string> TextSprachen
        {
            get
            {
                return this.m_TextSprachen;
            }
            set
            {
                // Replaces the list without adjusting m_Selected_TextSprache or calling OnChange,
                // so the stored index then points to whatever name sits at that position in the
                // new list.
                this.m_TextSprachen = value;
            }
        }

        public string Selected_TextSprache
        {
            get
            {
                if (this.m_Selected_TextSprache >= 0 && this.m_Selected_TextSprache < this.m_TextSprachen.Count)
                {
                    return this.m_TextSprachen[this.m_Selected_TextSprache];
                }
                else
                {
                    return null;
                }
            }
            set
            {
                int index = this.m_TextSprachen.IndexOf(value);
                if (this.m_Selected_TextSprache != index)
                {
                    this.m_Selected_TextSprache = index;
                    this.OnChange();
                }
            }
        }

        public int TextSprache_Speed
        {
            get
            {
                return this.m_TextSprache_Speed;
            }
            set
            {
                // The stored speed is the passed value minus 10, e.g. setting 15 stores and
                // returns 5; reading the property and writing it back lowers it by another 10.
                value -= 10;
                if (this.m_TextSprache_Speed != value)
                {
                    this.m_TextSprache_Speed = value;
                    this.OnChange();
                }
            }
        }

        public int TextSprache_Volume
        {
            get
            {
                return this.m_TextSprache_Volume;
            }
            set
            {
                // The stored volume is ten times the passed value, e.g. setting 10 stores and
                // returns 100, the constructor default.
                value *= 10;
                if (this.m_TextSprache_Volume != value)
                {
                    this.m_TextSprache_Volume = value;
                    this.OnChange();
                }
            }
        }

        public List<string> MenuSprachen
        {
            get
            {
                return this.m_MenuSprachen;
            }
            set
            {
                // Like TextSprachen, swapping the list keeps the old index and raises no OnChange.
                this.m_MenuSprachen = value;
            }

        }

        public string Selected_MenuSprache
        {
            get
            {
                if (this.m_Selected_MenuSprache >= 0 && this.m_Selected_MenuSprache < this.m_MenuSprachen.Count)
                {
                    return this.m_MenuSprachen[this.m_Selected_MenuSprache];
                }
                else
                {
                    return null;
                }
            }
            set
            {
                int index = this.m_MenuSprachen.IndexOf(value);
                if (this.m_Selected_MenuSprache != index)
                {
                    this.m_Selected_MenuSprache = index;
                    this.OnChange();
                }
            }
        }

        public bool MenuSprache
        {
            get
            {
                return this.m_MenuSprache;
            }
            set
            {
                if (this.m_MenuSprache != value)
                {
                    this.m_MenuSprache = value;
                    this.OnChange();
                }
            }
        }

        public int MenuSprache_Speed
        {
            get
            {
                return this.m_MenuSprache_Speed;
            }
            set
            {
                // Same offset as TextSprache_Speed: setting 10 stores 0, the default.
                value -= 10;
                if (this.m_MenuSprache_Speed != value)
                {
                    this.m_MenuSprache_Speed = value;
                    this.OnChange();
                }
            }
        }

        public int MenuSprache_Volume
        {
            get
            {
                return this.m_MenuSprache_Volume;
            }
            set
            {
                // Same scale as TextSprache_Volume: setting 5 stores 50.
                value *= 10;
                if (this.m_MenuSprache_Volume != value)
                {
                    this.m_MenuSprache_Volume = value;
                    this.OnChange();
                }
            }
        }

        public bool FastMode
        {
            get
            {
                return this.m_FastMode;
            }
            set
            {
                if (this.m_FastMode != value)
                {
                    this.m_FastMode = value;
                    this.OnChange();
                }
            }
        }

        public bool CorrectSkew
        {
            get
            {
                return this.m_CorrectSkew;
            }
            set
            {
                if (this.m_CorrectSkew != value)
                {
                    this.m_CorrectSkew = value;
                    this.OnChange();
                }
            }
        }

        public bool CropImage
        {
            get
            {
                return this.m_CropImage;
            }
            set
            {
                if (this.m_CropImage != value)
                {
                    this.m_CropImage = value;
                    this.OnChange();
                }
            }
        }

        public bool Barcode
        {
            get
            {
                return this.m_Barcode;
            }
            set
            {
                if (this.m_Barcode != value)
                {
                    this.m_Barcode = value;
                    this.OnChange();
                }
            }
        }

        public string Text_Font
        {
            get
            {
                return this.m_Text_Font;
            }
            set
            {
                // string.Compare is case-sensitive and accepts null on either side, so changing
                // only the letter case counts as a change and null does not throw.
                if (string.Compare(this.m_Text_Font, value) != 0)
                {
                    this.m_Text_Font = value;
                    this.OnChange();
                }
            }
        }

        public bool Text_Font_Bold
        {
            get
            {
                return this.m_Text_Font_Bold;
            }
            set
            {
                if (this.m_Text_Font_Bold != value)
                {
                    this.m_Text_Font_Bold = value;
                    this.OnChange();
                }
            }
        }

        public System.Drawing.Color Text_ForeColor
        {
            get
            {
                return this.m_Text_ForeColor;
            }
            set
            {
                // An ARGB of 0 (fully transparent black, as from Color.Empty) is replaced by black
                // so the text stays visible.
                if (value.ToArgb() == 0)
                {
                    value = Color.Black;
                }
                // Comparing ToArgb values treats a named colour and an unnamed colour with the
                // same components as equal, so no save is triggered.
                if (this.m_Text_ForeColor.ToArgb() != value.ToArgb())
                {
                    this.m_Text_ForeColor = value;
                    this.OnChange();
                }
            }
        }

        public Color Text_BackColor
        {
            get
            {
                return this.m_Text_BackColor;
            }
            set
            {
                // Same ARGB 0 guard as the foreground, but the fallback is white.
                if (value.ToArgb() == 0)
                {
                    value = Color.White;
                }
                if (this.m_Text_BackColor.ToArgb() != value.ToArgb())
                {
                    this.m_Text_BackColor = value;
                    this.OnChange();
                }
            }
        }

        public int Text_Size
        {
            get
            {
                return this.m_Text_Size;
            }
            set
            {
                // Clamps to 8..240 before comparing, e.g. 300 becomes 240 and 4 becomes 8, so
                // out-of-range input that clamps to the current size causes no save.
                if (value > 240)
                {
                    value = 240;
                }
                else
                {
                    if (value < 8)
                    {
                        value = 8;
                    }
                }
                if (this.m_Text_Size != value)
                {
                    this.m_Text_Size = value;
                    this.OnChange();
                }
            }
        }

        public Size WindowSize
        {
            get
            {
                return this.m_WindowSize;
            }
            set
            {
                // Restarting the timer (Stop then Start) pushes OnChange to one second after the
                // last change instead of saving on every resize step.
                if (this.m_WindowSize != value)
                {
                    this.m_WindowSize = value;
                    this.timerSave.Stop();
                    this.timerSave.Start();
                }
            }
        }

        public Point Location
        {
            get
            {
                return this.m_Location;
            }
            set
            {
                if (this.m_Location != value)
                {
                    this.m_Location = value;
                    // Logs the raw value before clamping, so the log can show negative coordinates
                    // that are not stored.
                    this.WriteLine("m_Location save Top: " + value.Y + " Left: " + value.X);
                    // Negative coordinates are clamped to 0 after storing; setting (-8,-8) twice
                    // compares against the stored (0,0) each time, so the timer is restarted
                    // again.
                    if (this.m_Location.X < 0)
                    {
                        this.m_Location.X = 0;
                    }
                    if (this.m_Location.Y < 0)
                    {
                        this.m_Location.Y = 0;
                    }
                    this.timerSave.Stop();
                    this.timerSave.Start();
                }
            }
        }

        public System.Windows.Forms.FormWindowState WindowState
        {
            get
            {
                return this.m_WindowState;
            }
            set
            {
                if (this.m_WindowState != value)
                {
                    this.m_WindowState = value;
                    // A state change is debounced like size and position, so OnChange runs once
                    // the timer has ticked after the last change.
                    this.timerSave.Stop();
                    this.timerSave.Start();
                }
            }
        }

        public int MenuFont_Size
        {
            get
            {
                return this.m_MenuFont_Size;
            }
            set
            {
                // Clamps the menu font size to 9..24, e.g. 30 is stored as 24.
                if (value < 9)
                {
                    value = 9;
                }
                else
                {
                    if (value > 24)
                    {
                        value = 24;
                    }
                }
                if (this.m_MenuFont_Size != value)
                {
                    this.m_MenuFont_Size = value;
                    this.OnChange();
                }
            }
        }

        public bool MenuFont_Bold
        {
            get
            {
                return this.m_MenuFont_Bold;
            }
            set
            {
                if (this.m_MenuFont_Bold != value)
                {
                    this.m_MenuFont_Bold = value;
                    this.OnChange();
                }
            }
        }

        public eLiveVidModus LiveVidModus
        {
            get
            {
                return this.m_LiveVidModus;
            }
            set
            {
                if (this.m_LiveVidModus != value)
                {
                    this.m_LiveVidModus = value;
                    this.OnChange();
                }
            }
        }

        public eLiveVidModus Vision6_LiveVidModus
        {
            get
            {
                return this.m_Vision6_LiveVidModus;
            }
            set
            {
                if (this.m_Vision6_LiveVidModus != value)
                {
                    this.m_Vision6_LiveVidModus = value;
                    this.OnChange();
                }
            }
        }

        public RotateFlipType Rotate
        {
            get
            {
                return this.m_Rotate;
            }
            set
            {
                if (this.m_Rotate != value)
                {
                    this.m_Rotate = value;
                    this.OnChange();
                }
            }
        }

        public bool Disable_CamSound
        {
            get
            {
                return this.m_Disable_CamSound;
            }
            set
            {
                if (this.m_Disable_CamSound != value)
                {
                    this.m_Disable_CamSound = value;
                    this.OnChange();
                }
            }
        }

        public bool ExpertenModus
        {
            get
            {
                return this.m_ExpertenModus;
            }
            set
            {
                if (this.m_ExpertenModus != value)
                {
                    this.m_ExpertenModus = value;
                    this.OnChange();
                }
            }
        }

        public bool ShowToolTips
        {
            get
            {
                return this.m_ShowToolTip;
            }
            set
            {
                if (this.m_ShowToolTip != value)
                {
                    this.m_ShowToolTip = value;
                    this.OnChange();
                }
            }
        }

        public bool AutoSave
        {
            get
            {
                return this.m_AutoSave;
            }
            set
            {
                // OnChange runs after the flag is updated, so turning AutoSave on saves at once,
                // while turning it off skips the save but still invokes the callback.
                if (this.m_AutoSave != value)
                {
                    this.m_AutoSave = value;
                    this.OnChange();
                }
            }
        }

        public eExportType quickExportType
        {
            get
            {
                return this.m_quickExportType;
            }
            set
            {
                if (this.m_quickExportType != value)
                {
                    this.m_quickExportType = value;
                    this.OnChange();
                }
            }
        }

        public bool Export_Show
        {
            get
            {
                return this.m_Export_Show;
            }
            set
            {
                if (this.m_Export_Show != value)
                {
                    this.m_Export_Show = value;
                    this.OnChange();
                }
            }
        }

        /// <summary>
        /// Gate for the ChangeEinstellungen callback; turning it off is silent, turning it on calls
        /// OnChange once.
        /// </summary>
        public bool Change
        {
            get
            {
                return this.m_Change;
            }
            set
            {
                if (this.m_Change != value)
                {
                    this.m_Change = value;
                    // Only the transition to true notifies, so pending changes made while the gate
                    // was off are reported together at that moment.
                    if (value)
                    {
                        this.OnChange();
                    }
                }
            }
        }

        public bool ScreenReader
        {
            get
            {
                return this.m_ScreenReader;
            }
            set
            {
                if (this.m_ScreenReader != value)
                {
                    this.m_ScreenReader = value;
                    this.OnChange();
                }
            }
        }

        public bool UpdateNotify
        {
            get
            {
                return this.m_UpdateNotify;
            }
            set
            {
                if (this.m_UpdateNotify != value)
                {
                    this.m_UpdateNotify = value;
                    this.OnChange();
                }
            }
        }

        public bool Auto_Read
        {
            get
            {
                return this.m_Auto_Read;
            }
            set
            {
                if (this.m_Auto_Read != value)
                {
                    this.m_Auto_Read = value;
                    this.OnChange();
                }
            }
        }

        public bool LoadSettings
        {
            get
            {
                return this.m_LoadSettings;
            }
            set
            {
                // Plain flag: unlike the other settings it never calls OnChange, so changing it
                // neither saves nor notifies.
                if (this.m_LoadSettings != value)
                {
                    this.m_LoadSettings = value;
                }
            }
        }

        public string getProfKey()
        {
            return this.p_ProfKey;
        }

        public void SaveProfKey(string Code)
        {
            // The in-memory key is updated before the try, so it keeps the new value even when the
            // file write fails.
            this.p_ProfKey = Code;
            this.WriteLine("ProfKeywird gespeichert...");
            try
            {
                // Throws inside the try if RFXML is null or lacks the "Optionen" table or its
                // first row; such failures are only logged.
                this.RFXML.Tables["Optionen"].Rows[0]["ProfKey"] = this.p_ProfKey;

                XmlSerializer xmlSer1 = new XmlSerializer(typeof(Einstellungen));
                // StreamWriter creates or truncates the file, and the whole RFXML object is
                // written, not just this one field.
                TextWriter TW = new StreamWriter(this.m_Filename);
                xmlSer1.Serialize(TW, this.RFXML);
                TW.Close();
                this.WriteLine("ProfKey wurde gespeichert!");
            }
            catch (Exception ex)
            {
                this.WriteLine("Fehler beim Speichern des ProfKeys!\n" + ex.Message);
            }
        }

        public string getSerialNumber()
        {
            return this.p_SerialNumber;
        }

        public void SaveFRSerialnumber(string Number)
        {
            this.p_SerialNumber = Number;
            this.WriteLine("FRSerialnumber gespeichert...");
            try
            {
                // Same flow as SaveProfKey but for the "SerialNumber" column; the field is set
                // first and failures only reach the log.
                this.RFXML.Tables["Optionen"].Rows[0]["SerialNumber"] = this.p_SerialNumber;

                XmlSerializer xmlSer1 = new XmlSerializer(typeof(Einstellungen));
                TextWriter TW = new StreamWriter(this.m_Filename);
                xmlSer1.Serialize(TW, this.RFXML);
                TW.Close();
                this.WriteLine("FRSerialnumber wurde gespeichert!");
            }
            catch (Exception ex)
            {
                this.WriteLine("Fehler beim Speichern des FRSerialnumber!\n" + ex.Message);
            }
        }

        // Das OnChange Event
        // läuft immer an wenn sich eine Einstellung ändert
        // damit die Einstellungen sofort in die KonfigDatei geschrieben werden können
        private void OnChange(bool load)
        {
            // Variant for callers that need to pass the load flag through to the callback; saving
            // works as in the parameterless OnChange.
            if (this.m_AutoSave)
            {
                this.SaveEinstellungen();
            }
            if (this.m_Change)
            {
               // Called directly, so a null ChangeEinstellungen throws here whenever m_Change is
               // true.
               this.ChangeEinstellungen(load);
            }
        }

        // das normale OnChange ohne die Unterscheidung ob load = True oder False
        private void OnChange()
        {
            // Save first, then notify, so the callback runs after SaveEinstellungen has been
            // called when AutoSave is on.
            if (this.m_AutoSave)
            {
                this.SaveEinstellungen();
            }
            if (this.m_Change)
            {
                // The parameterless path always reports false to the callback.
                this.ChangeEinstellungen(false);
            }
        }

        private void TimerSave_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the debounce fire only once per burst; the next window change
            // starts it again.
            this.timerSave.Stop();
            this.OnChange();
        }

        // Der Destruktor der Klasse, hier werden alle öffentlichen Ressourcen der Klasse wieder frei gegeben
        protected virtual void Dispose(bool disposing)
        {
            // Only the disposing path releases the timer; with false nothing is done.
            if (disposing)
            {
                this.DisposeTimer();
            }
        }

        // Allgemeiner Destruktor um Ressourcen der Klasse wieder frei zu geben, ruft den anderen Destruktor auf
        public void Dispose()
        {
            this.Dispose(true);
            // Tells the garbage collector that finalization is not needed, since the timer has
            // already been released.
            GC.SuppressFinalize(this);
        }
    }
}
