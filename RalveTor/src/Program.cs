/*
 * Renames a folder under Program Files to a new name, but only when the new name is not already
 * taken and the old folder exists. Any system error is printed rather than thrown.
 */
using System;

namespace RalveTor
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                string programFiles32Path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

                // Both checks are needed because Directory.Move throws if the destination already
                // exists or the source is missing.
                if (!System.IO.Directory.Exists(programFiles32Path + @"\tellevio-Technology\Cooperator\")
                    && System.IO.Directory.Exists(programFiles32Path + @"\tellevio-Technology\Office HD\"))
                {
                    System.IO.Directory.Move(programFiles32Path + @"\tellevio-Technology\Office HD\", programFiles32Path + @"\tellevio-Technology\Cooperator\");
                }
            }
            catch (System.SystemException ex)
            {
                // Failures such as missing access rights end up here.
                Console.WriteLine(ex.Message);
            }
        }
    }
}
