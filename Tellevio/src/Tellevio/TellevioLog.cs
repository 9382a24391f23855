/*
 * Keeps log messages in memory and echoes each one to debug output; in live mode it also appends
 * each message straight to a file. On construction it creates the log directory under the user's
 * personal folder, or shifts its numbered log files up by one. Live mode writes to log0.txt.
 * WriteAll dumps the whole buffered list to log1.txt in live mode, or to the current file
 * otherwise. A failed live write turns live mode off and sends later output to log1.txt.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tellevio
{
    public class TellevioLog
    {
        private bool livelog;
        private List<string> Msg;
        private string path;
        private string filename;

        public TellevioLog(string Dir, bool LiveLog)
        {
            // Dir is appended with no separator, and file names are later appended directly to
            // path, so Dir must carry both a leading and a trailing separator.
            path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Dir;
            livelog = LiveLog;
            Msg = new List<string>();
            // InitFile runs last because it reads livelog and may call Add, which needs Msg to
            // exist.
            InitFile();
        }

        public void Add(string Message)
        {
            Msg.Add(Message);
            System.Diagnostics.Debug.WriteLine(Message);
            if (livelog)
            {
                // The file is opened and closed for every message, so each line reaches disk at
                // once.
                this.WriteLine(Message);
            }
        }

        public bool WriteAll(bool append)
        {
            string Ldatei = filename;
            if (livelog == true)
            {
                // In live mode log0.txt already holds these lines, so the full buffer goes to
                // log1.txt instead.
                Ldatei = "log1.txt";
            }

            try
            {
                using (System.IO.StreamWriter Datei = new System.IO.StreamWriter(path + Ldatei, append))
                {
                    int i = 0;

                    while (i < Msg.Count)
                    {
                        Datei.WriteLine(Msg[i]);
                        i++;
                    }
                }
            }
            catch (Exception e)
            {
                Add(e.ToString());
                return false;
            }
            return true;
        }

        public bool isLiveLog()
        {
            return livelog;
        }

        private void WriteLine(string Line)
        {
            try
            {
                using (System.IO.StreamWriter Datei = new System.IO.StreamWriter(path + filename, true))
                {
                    Datei.WriteLine(Line);
                }
            }
            catch (Exception e)
            {
                if(livelog == true)
                {
                    // Live mode is switched off before calling Add, so Add does not call WriteLine
                    // again and repeat the same failure.
                    livelog = false;
                    filename = "log1.txt";
                }

                Add("LiveLog wird aufgrund eines Fehlers Beendet!");
                Add(e.ToString());
            }
        }

        private void InitFile()
        {
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            else
            {
                try
                {
                    string[] fileOrderList = System.IO.Directory.GetFiles(path);
                    List<string> list = new List<string>();


                    for (int i = 0; i < fileOrderList.Length; i++)
                    {
                        // Scans backwards to the last separator to get the bare file name, so a
                        // path ending in "Logs/log3.txt" yields "log3.txt".
                        int index = fileOrderList[i].Length;
                        while (index > 0)
                        {
                            index--;
                            char car = fileOrderList[i][index];
                            if (car == '\\' || car == '/' || car == ':')
                            {
                                index++;
                                break;
                            }
                        }
                        string name = fileOrderList[i].Substring(index);

                        if (String.Compare(name, "log0.txt") == 0 && livelog)
                        {
                            System.IO.File.Delete(path + name);
                        }

                        for (int l = 1; l < 10; l++)
                        {
                            string Ldatei = "log" + l + ".txt";
                            if (String.Compare(name, Ldatei) == 0)
                            {
                                list.Add(name);
                            }
                        }
                    }

                    // Renaming starts from the highest number, so no rename overwrites a file not
                    // yet moved: with log1 to log3 present, log3 becomes log4, then log2 becomes
                    // log3, then log1 becomes log2.
                    list.Sort();
                    int nummer = list.Count;

                    while (nummer > 0)
                    {

                        // With nine files, the last sorted entry, log9.txt, is deleted instead of
                        // renamed, which frees its name for log8.
                        if (nummer == 9)
                        {
                            System.IO.File.Delete(path + list[8]);
                        }
                        else
                        {
                            System.IO.File.Move(path + list[nummer - 1], path + "log" + (nummer + 1) + ".txt");
                        }
                        nummer--;
                    }
                    // log1.txt has normally been renamed already by this point; the delete makes
                    // sure the new run starts without it.
                    System.IO.File.Delete(path + "log1.txt");
                }
                catch (Exception e)
                {
                    Add(e.ToString());
                }          
            }
        if (livelog)
            {
                filename = "log0.txt";
            }
            else
            {
                filename = "log1.txt";
            }
        }

        
    }
}
