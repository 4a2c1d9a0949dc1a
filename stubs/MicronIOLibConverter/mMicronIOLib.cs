// Stand-in for the maker's drive I/O library: its drives are the lines of the file that MICRON_DRIVES names.
using System;
using System.Collections.Generic;
using System.IO;

namespace MicronIOLibConverter
{
    /// <summary>
    /// Each drive is one line, model,revision with an optional third field locked.
    /// </summary>
    public static class mMicronIOLib
    {
        static string drivesFile;
        static List<string[]> drives = new List<string[]>();

        public static void Init()
        {
            drivesFile = Environment.GetEnvironmentVariable("MICRON_DRIVES");
            drives.Clear();
            if (drivesFile != null)
            {
                foreach (string line in File.ReadAllLines(drivesFile))
                {
                    if (line.Trim().Length > 0)
                    {
                        drives.Add(line.Trim().Split(','));
                    }
                }
            }
        }

        public static int NumberOfDrives()
        {
            return drives.Count;
        }

        public static string[] getDriveAt(int index)
        {
            return drives[index];
        }

        internal static void Save()
        {
            List<string> lines = new List<string>();
            foreach (string[] drive in drives)
            {
                lines.Add(string.Join(",", drive));
            }
            File.WriteAllLines(drivesFile, lines);
        }
    }
}
