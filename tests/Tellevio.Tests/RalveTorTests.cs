/*
 * Runs RalveTor's entry point in-process against the real ProgramFiles path. The test checks that
 * the entry point moves "Office HD" to "Cooperator" only when "Cooperator" does not exist yet.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tellevio.Tests
{
    public class RalveTorTests
    {
        // The same folder that RalveTor's Program.Main builds its paths on (under Mono the
        // ProgramFiles folder is "", so with MONO_IOMAP=all this is /tellevio-Technology/).
        private static readonly string Root = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\tellevio-Technology\";

        private static void RunRalveTor()
        {
            // Loads the assembly by name and calls its Main with an empty argument array, as a
            // launch without arguments would.
            Assembly.Load("RalveTor").EntryPoint.Invoke(null, new object[] { new string[0] });
        }

        [Fact]
        public void Main_MovesOldFolderOnlyWhenNewOneIsAbsent()
        {
            // The finally block deletes all of Root, so the test refuses to start if that folder
            // already exists.
            Assert.False(Directory.Exists(Root), Root + " exists already");
            try
            {
                Directory.CreateDirectory(Root + @"Office HD\");
                File.WriteAllText(Root + @"Office HD\Tellevio.exe", "alt");

                RunRalveTor();
                Assert.False(Directory.Exists(Root + @"Office HD\"));
                Assert.Equal("alt", File.ReadAllText(Root + @"Cooperator\Tellevio.exe"));

                Directory.CreateDirectory(Root + @"Office HD\");
                File.WriteAllText(Root + @"Office HD\Tellevio.exe", "neu");

                // "Cooperator" now exists, so the second run leaves "Office HD" with "neu" and
                // "Cooperator" with "alt".
                RunRalveTor();
                Assert.Equal("neu", File.ReadAllText(Root + @"Office HD\Tellevio.exe"));
                Assert.Equal("alt", File.ReadAllText(Root + @"Cooperator\Tellevio.exe"));
            }
            finally
            {
                Directory.Delete(Root, true);
            }
        }
    }
}
