/*
 * Tasks.com, the batch launcher whose command line FormCommand shows (Project.GetCommandLine).
 * Starts Tasks.exe beside it with its own arguments plus /p:<its process id>, which RunArgs takes
 * as batch mode; Tasks.exe writes to the same terminal, and the launcher waits for it and exits
 * with its exit code. Off Windows, Tasks.exe is started under mono (from PATH); the build bundles
 * this launcher into a native executable with mkbundle, so that its process name is Tasks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Mitano.Launcher
{
    static class Launcher
    {
        static int Main(string[] args)
        {
            var self = Process.GetCurrentProcess();
            var exe = Path.Combine(Path.GetDirectoryName(self.MainModule.FileName), "Tasks.exe");
            var arguments = string.Join(" ", args.Select(quotify)) + " /p:" + self.Id;

            ProcessStartInfo info;
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                info = new ProcessStartInfo(exe, arguments);
            else
                info = new ProcessStartInfo("mono", quotify(exe) + " " + arguments);
            info.UseShellExecute = false;

            using (var process = Process.Start(info))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        private static string quotify(string s)
        {
            if (s.IndexOf(' ') < 0)
                return s;
            return "\"" + s + "\"";
        }
    }
}
