/*
 * Parses the command line once, in the constructor, into read-only flags. Switches start with / or
 * - and are told apart by their second character; any other argument is the file to open, and the
 * last such argument wins. A p switch naming a parent process that runs this same executable sets
 * batch mode and attaches to the parent's console. CloseAfterRun is true only when a run was also
 * requested.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Mitano.Model
{
    public class RunArgs
    {
        private const int ATTACH_PARENT_PROCESS = -1;
        
        private bool run;
        private bool openFile;
        private bool showHelp;
        private bool closeAfterRun;
        private RunMode mode;
        private string filename;

        [DllImport("kernel32.dll")]
        static extern bool AttachConsole(int dwProcessId);

        public bool Run { get { return run; } }
        public bool ShowHelp { get { return showHelp; } }
        public bool CloseAfterRun { get { return run && closeAfterRun; } }
        public RunMode Mode { get { return mode; } }
        public bool OpenFile { get { return openFile; } }
        public string Filename { get { return filename; } }

        public RunArgs(string[] args, bool ShowHelpIfNoArgs)
        {
            mode = RunMode.Windows;
            // With no arguments, the caller's flag decides whether help is shown.
            if (args.Length == 0)
                showHelp = ShowHelpIfNoArgs;

            foreach (var arg in args)
            {
                // Only the first two characters matter, so /run and -r both set Run, and /close
                // and /c both set CloseAfterRun. Unknown switch letters are ignored.
                // An existing file is never a switch: on Linux its absolute path starts with /
                // An empty argument is ignored, and so is a lone / or -.
                if (arg.Length == 0)
                    continue;
                if (isSwitch(arg[0]) && !File.Exists(arg))
                {
                    switch (arg.Length > 1 ? char.ToLower(arg[1]) : ' ')
                    {
                        case 'q':   // quiet
                            break;
                        case 'c':   // close after
                            closeAfterRun = true;
                            break;
                        case 'h':
                            showHelp = true;
                            break;
                        case 'p':   // parent - specifies batch process - validate
                            int pid = 0;
                            // The pid starts after the switch letter and one separator character,
                            // e.g. /p:1234 gives 1234. Anything unparsable leaves 0, and the
                            // switch is then ignored.
                            int.TryParse(arg.Length > 3 ? arg.Substring(3) : "", out pid);
                            if (pid == 0)
                                break;      // ignore and chug along
                            Process parent;
                            try { parent = Process.GetProcessById(pid); }
                            catch (ArgumentException) { break; }    // no such process: ignore
                            // Validated by comparing the parent's process name plus .exe with this
                            // assembly's file name, ignoring case.
                            bool isSameProgram = parent != null && Path.ChangeExtension(parent.ProcessName, "exe").Equals(
                                Path.GetFileName(Assembly.GetExecutingAssembly().Location),
                                StringComparison.InvariantCultureIgnoreCase);
                            if (!isSameProgram)
                                break;      // ignore validation
                            
                            mode = RunMode.Batch;
                            // ATTACH_PARENT_PROCESS attaches to the console of this process's
                            // parent, so Console output appears there; the result is not checked.
                            AttachConsole(ATTACH_PARENT_PROCESS);
                            break;
                        case 'r':
                            run = true;
                            break;
                    }
                    continue;
                }

                // Any non-switch argument sets the file to open; with several, the last one is
                // used.
                filename = arg;
                openFile = true;
            }
        }

        private static bool isSwitch(char c)
        {
            return (c == '/' || c == '-');
        }
    }
}
