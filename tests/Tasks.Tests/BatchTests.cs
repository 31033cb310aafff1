/*
 * Tests the command-line side of the task runner. They check how RunArgs reads switches, that the
 * .com launcher beside the model assembly prints its usage, and that a saved project run through
 * the command line from GetCommandLine lists each found file once. The launcher tests start a real
 * child process, redirect its standard output and allow it 60 seconds to exit with code 0. The
 * last test drives Project.RunTasks into an idle pause and back out, then calls the private
 * GetIdleTime through reflection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Mitano.Model;
using Xunit;

namespace Mitano.Tests
{
    public class BatchTests
    {
        [Fact]
        public void RunArgsSwitches()
        {
            // Both '-' and '/' prefixes are accepted, and with two file names given, the later
            // one, last.xml, becomes Filename. With no /p switch, Mode stays Windows.
            var args = new RunArgs(new[] { "-r", "/close", "first.xml", "/q", "last.xml" }, false);
            Assert.True(args.Run);
            Assert.True(args.CloseAfterRun);
            Assert.False(args.ShowHelp);
            Assert.True(args.OpenFile);
            Assert.Equal("last.xml", args.Filename);
            Assert.Equal(RunMode.Windows, args.Mode);

            // Close after run needs a run; help when asked, or with no arguments if the caller says so.
            Assert.False(new RunArgs(new[] { "-c" }, false).CloseAfterRun);
            Assert.True(new RunArgs(new[] { "/H" }, false).ShowHelp);
            Assert.True(new RunArgs(new string[0], true).ShowHelp);
            Assert.False(new RunArgs(new string[0], false).ShowHelp);

            // A parent that is not the launcher, or no pid, leaves the window mode.
            Assert.Equal(RunMode.Windows, new RunArgs(new[] { "/p:" + Process.GetCurrentProcess().Id }, false).Mode);
            Assert.Equal(RunMode.Windows, new RunArgs(new[] { "/p:x" }, false).Mode);
        }

        [Fact]
        public void HelpShowsTheUsage()
        {
            // The launcher path is the model assembly's location with its extension changed to
            // .com, so the launcher has to sit beside that assembly.
            var info = new ProcessStartInfo(Path.ChangeExtension(typeof(Project).Assembly.Location, "com"), "-h");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (var process = Process.Start(info))
            {
                // Output is read to the end before the wait, so a child that fills the pipe cannot
                // stall the wait.
                var output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000));
                Assert.Equal(0, process.ExitCode);
                Assert.StartsWith("Usage: Tasks", output);
            }
        }

        // The command that FormCommand shows runs the project through Tasks.com in batch mode.
        [Fact]
        public void BatchRunListsFoundFilesAndSkipsWindowsOnlyTasks()
        {
            var dir = Path.Combine(Path.GetTempPath(), "BatchTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "b");

            var project = new Project();
            var folders = new TaskDefineFolders();
            folders.Folders.Add(dir);
            var find = new TaskFindFiles { Pattern = "*.txt" };
            project.Tasks.Add(folders);
            project.Tasks.Add(find);
            // Both display tasks read the same search results. One is limited to Windows mode and
            // the other keeps its default, so in a batch run only the second should print.
            project.Tasks.Add(new TaskShowResults { Ref = find.Id, Mode = RunMode.Windows });
            project.Tasks.Add(new TaskShowResults { Ref = find.Id });
            find.Ref = folders.Id;
            // The project file goes in the same folder, but project.xml does not match *.txt, so
            // the search still finds only a.txt and b.txt.
            project.Save(Path.Combine(dir, "project.xml"));

            var command = project.GetCommandLine();
            var launcher = Path.ChangeExtension(typeof(Project).Assembly.Location, "com");
            Assert.StartsWith(launcher + " ", command);

            // The arguments are everything after the launcher path and the one space that follows
            // it.
            var info = new ProcessStartInfo(launcher, command.Substring(launcher.Length + 1));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(info))
            {
                // Stdout is read asynchronously before the wait, so the pipe keeps draining while
                // the child runs; Result is only read after the process exits.
                var output = process.StandardOutput.ReadToEndAsync();
                Assert.True(process.WaitForExit(60000), "batch run did not end");
                Assert.Equal(0, process.ExitCode);
                // Listed once: by the batch task, not by the Windows-only one.
                Assert.Single(Regex.Matches(output.Result, Regex.Escape(Path.Combine(dir, "a.txt"))));
                Assert.Single(Regex.Matches(output.Result, Regex.Escape(Path.Combine(dir, "b.txt"))));
            }
            Directory.Delete(dir, true);
        }

        // An idle wait pauses the run until the user has been idle long enough; the idle time is read
        // through GetLastInputInfo.
        [Fact]
        public void IdlePauseFollowsTheUsersIdleTime()
        {
            var project = new Project();
            project.Tasks.Add(new TaskProjectOptions { IdleWait = 1, IdleCheck = 1 });
            var ended = new ManualResetEvent(false);
            project.ProjectRunEnded += delegate { ended.Set(); };
            // RunTasks returns while the run goes on, so the loop polls Paused for up to 100 × 50
            // ms = 5 s. The end handler is attached before the run starts, so its signal cannot be
            // missed.
            project.RunTasks(RunMode.Batch);
            for (int i = 0; i < 100 && !project.Paused; i++)
                Thread.Sleep(50);
            Assert.True(project.Paused);
            Thread.Sleep(500);
            // After an extra half second the run is resumed, and it must end within 10 s with no
            // run error.
            project.Resume();
            Assert.True(ended.WaitOne(10000));
            Assert.Null(project.RunError);

            var minutes = typeof(Project).GetMethod("GetIdleTime", BindingFlags.NonPublic | BindingFlags.Static);
            // Assert.Equal compares the boxed return value with a boxed int, so this holds only if
            // the method returns an int equal to 0.
            Assert.Equal(0, minutes.Invoke(null, null));
        }
    }
}
