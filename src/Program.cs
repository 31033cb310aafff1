/*
 * Parses the command line and loads the config and user state. Help text goes to the console, and
 * also to a message box outside batch mode. In batch mode the form's run starts and a message loop
 * with no form runs. Otherwise the form's loop runs. The user state is saved after the loop ends,
 * and the form's exit code is returned.
 */
using System;
using System.Windows.Forms;
using Mitano.Model;
using Mitano.WinHelper;

namespace Mitano
{
    static class Program
    {
        const string Usage =
            "Usage: Tasks [-r] [-c] [-h] [project file]\n" +
            "  project file  opens the project\n" +
            "  -r            runs the project once the window is up\n" +
            "  -c            closes the program after that run\n" +
            "  -h            shows this text\n" +
            "Tasks.com -r <project file> runs the project in batch mode.";

        [STAThread]
        static int Main(string[] args)
        {
            var runArgs = new RunArgs(args, false);
            // Reading App.Config runs App's static initialisers, which load the config and the
            // user state.
            var config = App.Config;
            if (runArgs.ShowHelp)
            {
                Console.WriteLine(Usage);
                if (runArgs.Mode != RunMode.Batch)
                    MessageBox.Show(Usage, "Tasks");
                return 0;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            config.ApplyUpdates();

            var form = new AppForm(runArgs);
            if (runArgs.Mode == RunMode.Batch)
            {
                form.RunBatch();
                // No form ends this loop, so it runs until Application.Exit is called.
                Application.Run();
            }
            else
                Application.Run(form);

            App.SaveState();
            return form.ExitCode;
        }
    }
}
