/*
 * Covers a project's life around the main window: saving and opening, cancelling edits, moving
 * tasks, running, ending a run on a throw or an exit code, the batch command line, the task editor
 * and the main form. Add builds tasks from a ConfigTask that holds only a class name. Run and
 * TempFolder are shared with the other test classes. Run attaches its ProjectRunEnded handler
 * before calling RunTasks, so a run that ends quickly still releases the wait.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Mitano.Forms;
using Mitano.Model;
using Mitano.WinHelper;
using Xunit;

namespace Mitano.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Builds the task through Task.Create from its full class name alone; the tests cast the
        /// result to that class. It is appended so that its number is its place in the list.
        /// </summary>
        internal static Task Add(Project Project, string Class)
        {
            var task = Task.Create(new ConfigTask { Class = Class }, Project);
            Project.Tasks.Add(task);
            return task;
        }

        /// <summary>
        /// Waits on a ManualResetEvent set by ProjectRunEnded. If the event fired before the
        /// handler was attached, the wait would time out. A run still going after 20 s fails the
        /// test with "the run did not end".
        /// </summary>
        internal static void Run(Project Project, RunMode Mode)
        {
            var ended = new ManualResetEvent(false);
            Project.ProjectRunEnded += delegate { ended.Set(); };
            Project.RunTasks(Mode);
            Assert.True(ended.WaitOne(20000), "the run did not end");
        }

        /// <summary>
        /// Makes a new folder under the temp path with a unique name; the "N" format writes the
        /// GUID as 32 hex digits with no hyphens.
        /// </summary>
        internal static string TempFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "tasks-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void ProjectSavesAndOpensWithItsTasks()
        {
            var project = new Project();
            var folders = (TaskDefineFolders)Add(project, "Mitano.Model.TaskDefineFolders");
            folders.Folders.Add("/tmp");
            var find = (TaskFindFiles)Add(project, "Mitano.Model.TaskFindFiles");
            // RefTask links the find task to the folders task. After reopening, the link is
            // expected to point at the opened folders task itself, and the generated name to cite
            // it as task 1.
            find.RefTask = folders;
            find.Pattern = "*.txt";
            var file = Path.Combine(TempFolder(), "project.xml");

            project.Save(file);
            var opened = Project.Open(file);

            Assert.Equal(2, opened.Tasks.Count);
            Assert.Equal("/tmp", ((TaskDefineFolders)opened.Tasks[0]).Folders[0]);
            var openedFind = (TaskFindFiles)opened.Tasks[1];
            Assert.Same(opened.Tasks[0], openedFind.RefTask);
            Assert.Equal("*.txt", openedFind.Pattern);
            Assert.Equal("Find files, for task 1", openedFind.NameOrDefault);
            // A project that has just been opened is expected not to be dirty.
            Assert.False(opened.IsDirty);
        }

        [Fact]
        public void CancelledEditRestoresOldValues()
        {
            var project = new Project();
            var sleep = (TaskSleep)Add(project, "Mitano.Model.TaskSleep");
            sleep.Amount = 5;
            // BeginEdit marks the start of the edit. CancelEdit is then expected to put back both
            // the changed Amount and the Name, which was null before.
            sleep.BeginEdit();
            sleep.Amount = 7;
            sleep.Name = "changed";
            sleep.CancelEdit();
            Assert.Equal(5, sleep.Amount);
            Assert.Null(sleep.Name);

            var folders = (TaskDefineFolders)Add(project, "Mitano.Model.TaskDefineFolders");
            folders.Folders.Add("/a");
            folders.BeginEdit();
            // An item added to the list during the edit is expected to be rolled back too, leaving
            // only "/a".
            folders.Folders.Add("/b");
            folders.CancelEdit();
            Assert.Equal(new[] { "/a" }, folders.Folders);

            var find = (TaskFindFiles)Add(project, "Mitano.Model.TaskFindFiles");
            find.RefTask = folders;
            // An edit with no changes is expected to keep the very same referenced task object,
            // not a copy.
            find.BeginEdit();
            find.CancelEdit();
            Assert.Same(folders, find.RefTask);
        }

        [Fact]
        public void MovingTasksStaysWithinTheList()
        {
            var project = new Project();
            var first = Add(project, "Mitano.Model.TaskSleep");
            var second = Add(project, "Mitano.Model.TaskSleep");
            // Moving the first task up by one is expected to go nowhere and return 0. Moving it
            // down by one returns 1, swaps the two tasks and renumbers the moved task as 2.
            Assert.Equal(0, project.MoveTask(first, -1));
            Assert.Equal(1, project.MoveTask(first, 1));
            Assert.Same(second, project.Tasks[0]);
            Assert.Equal(2, first.Number);
        }

        [Fact]
        public void RunCompletesEachTask()
        {
            var project = new Project();
            Add(project, "Mitano.Model.TaskDefineFolders");
            var disabled = Add(project, "Mitano.Model.TaskDefineFolders");
            disabled.Enabled = false;
            bool? runningAtEnd = null;
            // Running is read inside the ProjectRunEnded handler, so the final assertion shows it
            // is already false when the end is signalled.
            project.ProjectRunEnded += delegate { runningAtEnd = project.Running; };
            Run(project, RunMode.Windows);
            Assert.Equal("Completed", project.Tasks[0].Status);
            Assert.Equal(TaskRunStatus.Succeeded, project.Tasks[0].RunStatus);
            // The disabled second task is passed over, so it never runs.
            Assert.Equal(0, disabled.RunCount);
            Assert.Null(project.RunError);
            Assert.False(runningAtEnd);
        }

        [Fact]
        public void TaskThatThrowsEndsTheRun()
        {
            var project = new Project();
            // The filter task, added with no settings, is expected to throw. The error should be
            // kept in RunError, the task marked Failed, and the next task left Undefined because
            // the run stops there.
            var filter = Add(project, "Mitano.Model.TaskFilterResults");
            var after = Add(project, "Mitano.Model.TaskDefineFolders");
            Run(project, RunMode.Windows);
            Assert.False(project.Running);
            Assert.NotNull(project.RunError);
            Assert.Equal(TaskRunStatus.Failed, filter.RunStatus);
            Assert.Equal(TaskRunStatus.Undefined, after.RunStatus);
        }

        /// <summary>
        /// A task whose Run returns -3, used to check that this code ends the run without recording
        /// an error.
        /// </summary>
        class TaskThatExits : TaskNull
        {
            public override int Run(Project Project) { return -3; }
        }

        [Fact]
        public void TaskThatExitsEndsTheRunWithoutError()
        {
            var project = new Project();
            project.Tasks.Add(new TaskThatExits());
            var after = Add(project, "Mitano.Model.TaskDefineFolders");
            Run(project, RunMode.Windows);
            Assert.Null(project.RunError);
            Assert.Equal(0, after.RunCount);
        }

        [Fact]
        public void CommandLineRunsTheSavedProjectInBatch()
        {
            // The file name contains a space, so the command line is expected to quote it after
            // the -r switch.
            var project = new Project { Filename = "/tmp/my project.xml" };
            var line = project.GetCommandLine();
            Assert.EndsWith("Tasks.com -r \"/tmp/my project.xml\"", line);
        }

        [Fact]
        public void WizardLinksItsTasksAndTakesWhatIsTyped()
        {
            // The first wizard of the first configuration group is expected to make three chained
            // tasks: temp folders, a find-files task on them, and a third task referring to the
            // second.
            ConfigWizard wizard = App.Config.ConfigGroups[0].ConfigWizards[0];
            List<Task> tasks;
            using (var form = new FormTaskEdit())
            {
                // ShowDialog blocks until the form closes, so the checks run in Shown. They read
                // the wizard's defaults from the controls, retype the pattern and press OK.
                form.Shown += delegate
                {
                    var find = form.Controls.Find("ControlTaskFindFiles", true)[0];
                    var pattern = find.Controls.Find("textBox1", true)[0];
                    Assert.Equal("*.tmp", pattern.Text);
                    Assert.True(((CheckBox)find.Controls.Find("checkBox1", true)[0]).Checked);
                    pattern.Text = "*.bak";
                    ((Button)form.Controls.Find("ok", true)[0]).PerformClick();
                };
                // This overload takes the wizard and hands back, through its out parameter, the
                // tasks it made.
                Assert.Equal(DialogResult.OK, form.ShowDialog(null, wizard, new Project(), out tasks));
            }
            Assert.Equal(3, tasks.Count);
            Assert.True(((TaskTempFolders)tasks[0]).CurrentUserTemp);
            // Tasks are linked by Id through TaskRef.Ref, each to the one before it.
            Assert.Equal(tasks[0].Id, ((TaskRef)tasks[1]).Ref);
            Assert.Equal("*.bak", ((TaskFindFiles)tasks[1]).Pattern);
            Assert.Equal(tasks[1].Id, ((TaskRef)tasks[2]).Ref);
        }

        [Fact]
        public void EditStaysOpenWhileAFieldFailsItsCheck()
        {
            // A jump added with no settings is expected to fail a field check when OK is pressed.
            var jump = Add(new Project(), "Mitano.Model.TaskJump");
            var stayed = false;
            using (var form = new FormTaskEdit())
            {
                form.Shown += delegate
                {
                    ((Button)form.Controls.Find("ok", true)[0]).PerformClick();
                    // A DialogResult still at None after OK shows the dialog refused to close.
                    // Cancel then closes it so that ShowDialog returns.
                    stayed = form.DialogResult == DialogResult.None;
                    ((Button)form.Controls.Find("cancel", true)[0]).PerformClick();
                };
                form.ShowDialog(null, jump);
            }
            Assert.True(stayed);
        }

        [Fact]
        public void MainWindowOpensTheProjectItIsGiven()
        {
            var project = new Project();
            Add(project, "Mitano.Model.TaskSleep");
            var file = Path.Combine(TempFolder(), "opened.xml");
            project.Save(file);

            // RunArgs carries the project file as its only argument. The form is expected to open
            // it, put its name in the title and record it as the latest recent file.
            using (var form = new AppForm(new RunArgs(new[] { file }, false)))
            {
                Assert.Equal("opened.xml - Tasks", form.Text);
                Assert.Equal(file, App.CurrentApp.MRU.LatestFile);

                var restored = 0;
                // The action is registered under "window". Across the two ClickAll calls it is
                // expected to fire only once, so restored ends at 1.
                var item = form.AddHidden("window", delegate { restored++; }, null);
                form.ClickAll();
                form.ClickAll();
                Assert.Equal(1, restored);
            }
        }
    }
}
