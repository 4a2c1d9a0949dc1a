/*
 * Runs the built WindowsUpdateTool.exe under mono as a child process, with MICRON_DRIVES naming a
 * drives file in a fresh temporary folder, then asserts on the exit codes and on the file's text
 * afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace WindowsUpdateTool.Tests
{
    public class ProgramTests
    {
        const string Drives = "M4-CT128M4SSD2,0009\nM4-CT256M4SSD2,0100\nC400-MTFDDAC128MAM,0009\n";

        static string WriteDrives(string text)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "drives.txt");
            File.WriteAllText(path, text);
            return path;
        }

        static int Run(string drivesFile, string arguments)
        {
            // Needs mono on the path and the executable in the test output folder, which the
            // working directory points at.
            ProcessStartInfo start = new ProcessStartInfo("mono", "WindowsUpdateTool.exe " + arguments);
            start.UseShellExecute = false;
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.EnvironmentVariables["MICRON_DRIVES"] = drivesFile;
            using (Process process = Process.Start(start))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        [Fact]
        public void CheckReportsAndSilentFlashesOnlyTheEligibleDrive()
        {
            string drives = WriteDrives(Drives);
            Assert.Equal(2, Run(drives, "/check"));
            // /check must leave the drives file byte for byte unchanged.
            Assert.Equal(Drives, File.ReadAllText(drives));

            Assert.Equal(2, Run(drives, "/silent"));
            // The replacement matches only the first line, so only that M4 drive at 0009 should be
            // rewritten. The drive already at 0100 and the C400 line should stay as they were.
            Assert.Equal(Drives.Replace("SSD2,0009", "SSD2,0100"), File.ReadAllText(drives));
            // Once the flash has run, a second /check is expected to report 0.
            Assert.Equal(0, Run(drives, "/check"));
        }

        [Fact]
        public void LockedDriveGivesThreeAfterTheEligibleDriveIsFlashed()
        {
            string drives = WriteDrives("M4-CT128M4SSD2,0009\nM4-CT256M4SSD2,0009,locked\n");
            Assert.Equal(3, Run(drives, "/check"));
            Assert.Equal(3, Run(drives, "/silent"));
            // The unlocked drive is still expected to be rewritten even though both runs return 3.
            Assert.StartsWith("M4-CT128M4SSD2,0100\n", File.ReadAllText(drives));
        }

        [Fact]
        public void MissingDriveFileOrArgumentFails()
        {
            string missing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Assert.Equal(1, Run(missing, "/silent"));
            // With an empty argument string the program receives no arguments and takes the usage
            // path, which is also expected to give 1.
            Assert.Equal(1, Run(missing, ""));
        }
    }
}
