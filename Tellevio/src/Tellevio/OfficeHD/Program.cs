using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Tellevio.OfficeHD
{
    static class Program
    {
        /// <summary>
        /// Splash while loading; log, texts and settings are made here, the image sources with the
        /// main window. Closing saves the settings and writes the log (MainForm_FormClosed).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Splash.ShowSplashScreen();
            // Libgdiplus (Mono) must not set up and draw text on two threads at once: loading
            // goes on once the splash thread has made, shown and drawn the splash.
            while (Splash.getSplash() == null || !Splash.getSplash().IsHandleCreated)
            {
                System.Threading.Thread.Sleep(10);
            }
            Splash.getSplash().Invoke(new MethodInvoker(Splash.getSplash().Update));
            Application.EnableVisualStyles();

            string Dir = Path.DirectorySeparatorChar + "Tellevio" + Path.DirectorySeparatorChar;
            TellevioLog Log = new TellevioLog(Dir, false);

            MainForm Hauptfenster = new MainForm(Log, LoadTexts(Log), Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Dir);
            Hauptfenster.Shown += delegate { Splash.CloseForm(); };
            Application.Run(Hauptfenster);
        }

        /// <summary>
        /// German is built in; every other system language loads its file beside the program
        /// (named after eSystemSprachen without "SS_"). A missing file keeps German and LoadFormXML
        /// logs why.
        /// </summary>
        internal static ShownText LoadTexts(TellevioLog Log)
        {
            ShownText Texte = new ShownText(Log.Add);
            eSystemSprachen Sprache = getSystemSprache(CultureInfo.CurrentUICulture);
            Log.Add("Systemsprache: " + Sprache);
            if (Sprache != eSystemSprachen.SS_Germany)
            {
                Texte.LoadFormXML(Application.StartupPath + Path.DirectorySeparatorChar + Sprache.ToString().Substring(3) + ".xml");
            }
            return Texte;
        }

        internal static eSystemSprachen getSystemSprache(CultureInfo Kultur)
        {
            switch (Kultur.TwoLetterISOLanguageName)
            {
                case "nl":
                    return Kultur.Name == "nl-BE" ? eSystemSprachen.SS_Flaemisch : eSystemSprachen.SS_Netherlands;
                case "fr":
                    return eSystemSprachen.SS_France;
                case "it":
                    return eSystemSprachen.SS_Italy;
                case "en":
                    return eSystemSprachen.SS_English;
                case "tr":
                    return eSystemSprachen.SS_Turkish;
                default:
                    return eSystemSprachen.SS_Germany;
            }
        }
    }
}
