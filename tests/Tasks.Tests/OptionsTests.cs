/*
 * Tests add-ins, application options, and the logging and window-state helpers. The add-in test
 * writes a definition that points at this test assembly and adds it to the shared App.Config. It
 * then removes it in a finally block, so later tests see the configuration as before. Other tests
 * that change shared state put it back in finally blocks as well: the recent-files list, the
 * OpenLastProject option, the static log manager and the event-log environment variable. Files are
 * written into fresh folders from MainWindowTests.TempFolder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Mitano.Common;
using Mitano.Forms;
using Mitano.Model;
using Mitano.ViewModel;
using Mitano.WinHelper;
using Xunit;

namespace Mitano.Tests
{
    /// <summary>
    /// A task type that an add-in brings: the test assembly stands as the add-in's assembly.
    /// </summary>
    public class TaskFromAddIn : Task
    {
        /// <summary>
        /// A task with no editing control and no result type, which an add-in definition can name
        /// by its class.
        /// </summary>
        public override Control GetControl() { return null; }
        public override Type ResultType { get { return null; } }
    }

    /// <summary>
    /// A condition from the same assembly that has no control and always passes.
    /// </summary>
    public class ConditionFromAddIn : Condition
    {
        public override Control GetControl() { return null; }
        public override bool Passes { get { return true; } }
    }

    public class OptionsTests
    {
        /// <summary>
        /// Writes an add-in definition named Name into Folder and returns its path. Its Location is
        /// this test assembly. It adds one task to the existing "Files" group, a second task in a
        /// new group named after the add-in, and one condition, all using the classes above.
        /// </summary>
        static string addInDefinition(string Folder, string Name)
        {
            var file = Path.Combine(Folder, Name + ".xml");
            File.WriteAllText(file,
                "<RalneLor.ConfigAddInDef AddIn=\"" + Name + "\" Location=\"" + typeof(TaskFromAddIn).Assembly.Location + "\">" +
                "<ConfigGroups><ConfigGroup Name=\"Files\"><ConfigTasks>" +
                "<ConfigTask Name=\"From add-in\" Class=\"Mitano.Tests.TaskFromAddIn\" /></ConfigTasks></ConfigGroup>" +
                "<ConfigGroup Name=\"" + Name + " group\"><ConfigTasks><ConfigTask Name=\"Other\" Class=\"Mitano.Tests.TaskFromAddIn\" />" +
                "</ConfigTasks></ConfigGroup></ConfigGroups><ConfigConditions>" +
                "<ConfigCondition Name=\"From add-in\" Class=\"Mitano.Tests.ConditionFromAddIn\" /></ConfigConditions></RalneLor.ConfigAddInDef>");
            return file;
        }

        [Fact]
        public void AddInTasksAreCreatedSavedAndRemoved()
        {
            var config = App.Config;
            var folder = MainWindowTests.TempFolder();
            config.AddAddIn(addInDefinition(folder, "Extra"));
            try
            {
                // The first group is expected to be "Files", with the add-in's task appended at
                // its end and tagged with the add-in's name.
                var files = config.ConfigGroups[0];
                var configTask = files.ConfigTasks[files.ConfigTasks.Count - 1];
                Assert.Equal("Extra", configTask.AddIn);
                Assert.Same(config.Logging, LogManager.manager);
                Assert.Equal("Extra", config.ConfigConditions[config.ConfigConditions.Count - 1].AddIn);
                Assert.Contains(typeof(ConditionFromAddIn), config.Types);
                var project = new Project();
                var task = Task.Create(configTask, project);
                project.Tasks.Add(task);
                // The number 1 comes from the task's place in the project, and the name from the
                // ConfigTask's Name.
                Assert.Equal("1: From add-in", task.NameAndNumber);

                var file = Path.Combine(folder, "project.xml");
                project.Save(file);
                // Reopening the saved project is expected to rebuild the task as the add-in's own
                // type.
                Assert.IsType<TaskFromAddIn>(Project.Open(file).Tasks[0]);

                var clash = Path.Combine(folder, "clash.xml");
                // A second add-in that offers a task of the same name in the same group is
                // expected to be refused, and the error names the add-in that already has it.
                File.WriteAllText(clash, "<RalneLor.ConfigAddInDef AddIn=\"Clash\"><ConfigGroups><ConfigGroup Name=\"Files\"><ConfigTasks>" +
                    "<ConfigTask Name=\"From add-in\" Class=\"X\" /></ConfigTasks></ConfigGroup></ConfigGroups></RalneLor.ConfigAddInDef>");
                var error = Assert.Throws<Exception>(() => config.AddAddIn(clash));
                Assert.Contains("'From add-in' already exists under add-in Extra", error.Message);
            }
            finally
            {
                // Removal sits in finally, so the shared configuration is restored even if an
                // assertion above fails. ConfigAddIns[0] is the one added here.
                Assert.True(config.RemoveAddIn(config.ConfigAddIns[0]));
            }
            // After removal, the add-in's type, its condition and its extra group are expected to
            // be gone, leaving one condition and three groups.
            Assert.Empty(config.ConfigAddIns);
            Assert.DoesNotContain(typeof(TaskFromAddIn), config.Types);
            Assert.Single(config.ConfigConditions);
            Assert.Equal(3, config.ConfigGroups.Count);
        }

        [Fact]
        public void FileThatIsNotAnAddInIsRefused()
        {
            var file = Path.Combine(MainWindowTests.TempFolder(), "plain.xml");
            // A root element of the add-in name with no attributes is refused as not an add-in;
            // any other root element is refused as unrecognized content.
            File.WriteAllText(file, "<RalneLor.ConfigAddInDef />");
            Assert.Equal("File is not an add-in", Assert.Throws<Exception>(() => App.Config.AddAddIn(file)).Message);
            File.WriteAllText(file, "<Other />");
            Assert.Equal("Content of file unrecognized", Assert.Throws<Exception>(() => App.Config.AddAddIn(file)).Message);
        }

        [Fact]
        public void StartOpensTheLastProjectWhenAsked()
        {
            var file = Path.Combine(MainWindowTests.TempFolder(), "last.xml");
            new Project().Save(file);
            // The file is placed at the head of the recent list and OpenLastProject is turned on,
            // so a new AppForm is expected to open it and show its name in the title.
            App.CurrentApp.MRU.Files.Insert(0, file);
            App.CurrentApp.Options.OpenLastProject = true;
            try
            {
                using (var form = new AppForm())
                    Assert.Equal("last.xml - Tasks", form.Text);
            }
            finally
            {
                // Set back so that later tests that make an AppForm are not affected.
                App.CurrentApp.Options.OpenLastProject = false;
            }
        }

        [Fact]
        public void WindowPlaceAndSizeAreGivenBackOnTheNextLoad()
        {
            using (var form = new FormTaskAdd())
            {
                form.Show();
                // Bounds set while the form is shown, and then closed, are expected to be stored,
                // so the next FormTaskAdd opens at the same place and size.
                form.Bounds = new Rectangle(50, 60, 400, 300);
                form.Close();
            }
            using (var form = new FormTaskAdd())
            {
                form.Show();
                Assert.Equal(new Rectangle(50, 60, 400, 300), form.Bounds);
            }
        }

        [Fact]
        public void LoggersAndFiltersPassOnlyTheirLevels()
        {
            // At Warning level the logger passes Error but not Information; at Off it passes
            // nothing, not even Severe.
            var logger = new Logger { Level = LogLevel.Warning };
            Assert.False(logger.IsEnabled(LogLevel.Information));
            Assert.True(logger.IsEnabled(LogLevel.Error));
            Assert.False(new Logger { Level = LogLevel.Off }.IsEnabled(LogLevel.Severe));

            // The range is expected to include its upper end, Notice. StringMatchFilter matches
            // regardless of case, finding "run" in "A RUN started", and DenyAllFilter passes
            // nothing.
            var range = new LevelRangeFilter { LevelMin = LogLevel.Detail, LevelMax = LogLevel.Notice };
            Assert.True(range.Passes(LogLevel.Notice, "x"));
            Assert.False(range.Passes(LogLevel.Warning, "x"));
            Assert.True(new StringMatchFilter { StringToMatch = "run" }.Passes(LogLevel.Debug, "A RUN started"));
            Assert.False(new DenyAllFilter().Passes(LogLevel.Severe, "x"));
        }

        [Fact]
        public void RollingFilesAreNamedByDateOrRunAndPruned()
        {
            var folder = MainWindowTests.TempFolder();
            // Rolling over by date puts today's date, in yyyy-MM-dd form, between the name and the
            // extension of day.log.
            var byDate = new RollingFileAppender { LogFile = Path.Combine(folder, "day.log"), Rollover = LogRollover.Date, Filters = new AppList<Filter>() };
            byDate.Write(LogLevel.Information, "hello");
            byDate.Close();
            Assert.Contains("hello", File.ReadAllText(Path.Combine(folder, "day " + DateTime.Now.ToString("yyyy-MM-dd") + ".log")));

            // Rolling over by run puts a run number in place of {0}. Three writes, each closed,
            // make runs 1 to 3. With Keep 2 the oldest file is pruned, so run 1.log is gone and
            // the third write, "run 2", is in run 3.log.
            var byRun = new RollingFileAppender { LogFile = Path.Combine(folder, "run {0}.log"), Rollover = LogRollover.Execution, Keep = 2, Filters = new AppList<Filter>() };
            for (int i = 0; i < 3; i++)
            {
                byRun.Write(LogLevel.Information, "run " + i);
                byRun.Close();
                Thread.Sleep(20);
            }
            Assert.False(File.Exists(Path.Combine(folder, "run 1.log")));
            Assert.Contains("run 2", File.ReadAllText(Path.Combine(folder, "run 3.log")));
        }

        [Theory]
        [InlineData("99.0", true)]
        [InlineData("1.0", false)]
        public void VersionCheckTellsOfANewerVersionOnly(string Version, bool Told)
        {
            var list = Path.Combine(MainWindowTests.TempFolder(), "AppVersions.xml");
            File.WriteAllText(list, "<Mitano><Tasks Version=\"" + Version + "\" /></Mitano>");
            var told = new ManualResetEvent(false);
            // The version list is a local file given as the Url. The event is expected only for a
            // newer version: 99.0 raises it within 3 s, while 1.0 does not.
            var checker = new VersionChecker { Url = list };
            checker.AppNewVersionAvailable += e => told.Set();
            checker.CheckForNewVersion();
            Assert.Equal(Told, told.WaitOne(3000));
        }

        [Fact]
        public void RecentFilesKeepAtMostTheirMaximum()
        {
            var files = App.CurrentApp.MRU.Files;
            // A copy of the shared recent-files list is kept so that the finally block can refill
            // it after the test empties it.
            var kept = new List<string>(files);
            files.Clear();
            try
            {
                var menu = new ToolStripMenuItem();
                // With RecentFilesMax 2, adding a, b and c keeps the newest first, c then b, and
                // the menu gets one item for each kept file.
                var mru = new ViewAppMRU { RecentFilesMax = 2, Destination = menu };
                foreach (var name in new[] { "a.xml", "b.xml", "c.xml" })
                    mru.AddFile(name);
                Assert.Equal(new[] { "c.xml", "b.xml" }, files);
                Assert.Equal(2, menu.DropDownItems.Count);
            }
            finally
            {
                files.Clear();
                kept.ForEach(files.Add);
            }
        }

        [Fact]
        public void WindowClosedMinimizedIsGivenBackAsBefore()
        {
            // The state is saved once while normal and again after minimizing. Restoring into a
            // new form is expected to give a normal window with the bounds saved before
            // minimizing.
            var state = new FormState();
            using (var form = new Form { Bounds = new Rectangle(50, 60, 400, 300) })
            {
                state.SaveWindowState(form);
                form.WindowState = FormWindowState.Minimized;
                state.SaveWindowState(form);
            }
            using (var form = new Form())
            {
                state.RestoreWindowState(form, true);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                Assert.Equal(new Rectangle(50, 60, 400, 300), form.Bounds);
            }
        }

        [Fact]
        public void ControlConverterDescribesANewViewAppControl()
        {
            // The converter can describe a ViewAppControl as a constructor call. Invoking the
            // descriptor builds a new instance, and IsComplete false means that construction alone
            // does not fully describe the object.
            var converter = TypeDescriptor.GetConverter(typeof(ViewAppControl));
            Assert.True(converter.CanConvertTo(typeof(InstanceDescriptor)));
            var descriptor = (InstanceDescriptor)converter.ConvertTo(new ViewAppControl(), typeof(InstanceDescriptor));
            Assert.IsType<ViewAppControl>(descriptor.Invoke());
            Assert.False(descriptor.IsComplete);
        }

        [Fact]
        public void LoggersWriteWithoutFiltersOrAFoundAppender()
        {
            var folder = MainWindowTests.TempFolder();
            // The static manager is kept and put back in finally, since the test builds its own
            // LogManager.
            var programs = LogManager.manager;
            var manager = new LogManager();
            try
            {
                // An appender made in code has no filters to pass; a reference to no appender is passed over.
                manager.Appenders.Add(new RollingFileAppender { Name = "File", LogFile = Path.Combine(folder, "code.log") });
                // The root logger refers first to a missing appender, which is expected to be
                // passed over, and then to the file appender, which both Write and WriteFormat
                // should reach.
                var root = new Root();
                manager.Loggers.Add(root);
                root.AppenderRefs.Add(new AppenderRef { Ref = "Missing" });
                root.AppenderRefs.Add(new AppenderRef { Ref = "File" });
                root.Write(LogLevel.Information, "written");
                root.WriteFormat(LogLevel.Information, "{0} too", "formatted");
                manager.Appenders[0].Close();
                Assert.Contains("formatted too", File.ReadAllText(Path.Combine(folder, "code.log")));
            }
            finally
            {
                LogManager.manager = programs;
            }

            // The event log appender keeps its default names when the source cannot be made, and
            // takes them on its first write when it has no owner.
            var type = Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE");
            try
            {
                // Mono's "local:" event-log type keeps logs in files under the given path. Here
                // that path lies under code.log, which is a file, so the source cannot be made and
                // the appender is expected to keep the app domain's friendly name.
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(folder, "code.log", "events"));
                var refused = new EventLogAppender();
                refused.SetOwner(null);
                Assert.Equal(AppDomain.CurrentDomain.FriendlyName, refused.ApplicationName);

                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(folder, "events"));
                // With a usable folder, a write from an appender with no owner is expected to
                // reach the Application log, which is read back through EventLog.
                new EventLogAppender().Write(LogLevel.Information, "to the event log");
                Assert.Contains(new EventLog("Application").Entries.Cast<EventLogEntry>(), e => e.Message.Contains("to the event log"));
            }
            finally
            {
                // Setting the saved value back also covers the case where it was unset, since
                // SetEnvironmentVariable with null removes the variable.
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", type);
            }
        }

        [Fact]
        public void RollingFilesNumberANameWithoutPlaceholderAndKeepAppend()
        {
            var folder = Directory.CreateDirectory(Path.Combine(MainWindowTests.TempFolder(), "logs.d")).FullName;
            // A run number goes before the extension, or at the end of a name that has none, also
            // in a folder with a dot.
            foreach (var name in new[] { "plain.log", "bare" })
            {
                var byRun = new RollingFileAppender { LogFile = Path.Combine(folder, name), Rollover = LogRollover.Execution };
                // The two writes, each closed, make runs 1 and 2, and the assertions read the
                // second run's file for each name.
                for (int i = 1; i <= 2; i++)
                {
                    byRun.Write(LogLevel.Information, "run " + i);
                    byRun.Close();
                }
            }
            Assert.Contains("run 2", File.ReadAllText(Path.Combine(folder, "plain 2.log")));
            Assert.Contains("run 2", File.ReadAllText(Path.Combine(folder, "bare 2")));

            var file = Path.Combine(folder, "appender.xml");
            // Append false is expected to come back as false after a save and load through
            // StoreXml.
            StoreXml.Save(new RollingFileAppender { Append = false }, file);
            Assert.False(StoreXml.Create<RollingFileAppender>(file).Append);
        }
    }
}
