/*
 * Maps one command-line switch to an exit code: /silent calls Silent.ScanDrives and /check calls
 * Check.CheckStatus, each only after its own IsAdmin passes.
 */
using System;

namespace WindowsUpdateTool
{
    class Program
    {
        static int Main(string[] args)
        {
            // Zero or several arguments give null here, which reaches the usage message and
            // Constants.FAILURE.
            string mode = args.Length == 1 ? args[0] : null;
            if (mode == "/silent")
            {
                return Silent.IsAdmin() ? Silent.ScanDrives() : Constants.INSUFFICIENT_PRIVILEGES;
            }
            else if (mode == "/check")
            {
                return Check.IsAdmin() ? Check.CheckStatus() : Constants.INSUFFICIENT_PRIVILEGES;
            }
            Console.Error.WriteLine("usage: WindowsUpdateTool.exe /silent | /check");
            return Constants.FAILURE;
        }
    }
}
