/*
 * Exercises the flow-control tasks of a project run: jumps and their conditions, pause, resume and
 * stop, messages, disabling, sleeping, running a process and saving a screen print. Most tests
 * build a Project with the add helper, which appends a default-constructed task so that tasks are
 * numbered in the order they are added. They then start a run through MainWindowTests.Run, which
 * blocks until the project signals that its run ended. The jump and message-validity tests call
 * Run or IsValid on one task directly, so no run thread is involved. The pause, stop and message
 * tests poll with real sleeps, and those waits bound how long a slow machine may take.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Mitano.Forms;
using Mitano.Model;
using Xunit;

namespace Mitano.Tests
{
    public class FlowTaskTests
    {
        /// <summary>
        /// Creates a T with its parameterless constructor and appends it to the project's task
        /// list; the place it lands at is the number the assertions use, so the second task added
        /// is "task 2".
        /// </summary>
        static T add<T>(Project project) where T : Task, new()
        {
            var task = new T();
            project.Tasks.Add(task);
            return task;
        }

        /// <summary>
        /// Builds a task-status condition through Condition.Create from its full class name and
        /// adds it to the jump's conditions. It is returned so that a caller can change it further,
        /// as JumpLeavesDisabledConditionsOut does with Enabled.
        /// </summary>
        static ConditionTaskStatus condition(TaskJump jump, Task task, TaskRunStatus status)
        {
            var c = (ConditionTaskStatus)Condition.Create("Mitano.Model.ConditionTaskStatus", jump);
            jump.Conditions.Add(c);
            c.RefTask = task;
            c.RunStatus = status;
            return c;
        }

        [Fact]
        public void JumpLoopStopsQuietlyAtTheFailsafe()
        {
            var project = new Project();
            var options = add<TaskProjectOptions>(project);
            // A failsafe of 3 caps the loop, which would otherwise repeat for as long as the sleep
            // succeeds. With FailQuietly set, the run is expected to carry on past the jump to the
            // last task rather than end with an error.
            options.Failsafe = 3;
            options.FailQuietly = true;
            var sleep = add<TaskSleep>(project);
            var jump = add<TaskJump>(project);
            jump.RefTask = sleep;
            condition(jump, sleep, TaskRunStatus.Succeeded);
            var after = add<TaskSleep>(project);

            // The options task is task 1, so the sleep the jump refers to is task 2 in the
            // generated name.
            Assert.Equal("Jump to task 2, if task 2 succeeded", jump.DefaultName);
            MainWindowTests.Run(project, RunMode.Windows);

            // There are three passes over the sleep and the jump, matching the failsafe of 3, and
            // then the run falls through once to the task after the jump.
            Assert.Equal(3, sleep.RunCount);
            Assert.Equal(3, jump.RunCount);
            Assert.Equal(1, after.RunCount);
        }

        [Fact]
        public void PausedRunWaitsForResumeAndStopCancelsTheCurrentTask()
        {
            var project = new Project();
            var sleep = add<TaskSleep>(project);
            // A one-second sleep leaves room to pause at 300 ms while the first task is still
            // running.
            sleep.Amount = 1;
            sleep.Units = TaskShortPeriod.Seconds;
            var after = add<TaskSleep>(project);

            project.RunTasks(RunMode.Windows);
            Thread.Sleep(300);
            Assert.True(project.Pause());
            // This wait of 1.5 s is longer than the sleep itself, so it shows that the pause holds
            // the run before the second task starts.
            Thread.Sleep(1500);
            Assert.Equal(0, after.RunCount);
            Assert.True(project.Resume());
            // Polls for up to 100 × 50 ms = 5 s until the run finishes, rather than waiting a
            // fixed time.
            for (int i = 0; i < 100 && project.Running; i++) Thread.Sleep(50);
            Assert.Equal(1, after.RunCount);

            project.RunTasks(RunMode.Windows);
            Thread.Sleep(300);
            // Stopping 300 ms into the second run lands inside the one-second sleep. The sleep is
            // then expected to report Cancelled, and the later task should never start.
            project.StopTasks();
            Thread.Sleep(300);
            Assert.False(project.Running);
            Assert.Equal("Cancelled", sleep.Status);
            Assert.Equal(0, after.RunCount);
        }

        [Fact]
        public void MessageClosedByItsTimerGoesOnAndCancelStopsTheRun()
        {
            App.CurrentApp.UI = null;
            var project = new Project();
            var message = add<TaskShowMessage>(project);
            message.MessageButtons = MessageButtons.OKCancel;
            // With WaitSeconds 1 the message closes on its own timer, and that is expected to
            // count as going on, so the next task runs once.
            message.WaitSeconds = 1;
            var after = add<TaskSleep>(project);
            MainWindowTests.Run(project, RunMode.Windows);
            Assert.Equal(1, after.RunCount);

            // Without a timer the message stays open until a button is pressed, so the loop looks
            // for the UserMessage form among the open forms for up to 5 s.
            message.WaitSeconds = null;
            project.RunTasks(RunMode.Windows);
            Form shown = null;
            for (int i = 0; i < 100 && shown == null; i++)
            {
                Thread.Sleep(50);
                shown = Application.OpenForms.OfType<UserMessage>().FirstOrDefault();
            }
            // The click goes through Invoke onto the thread that owns the form. Pressing Cancel is
            // expected to end the whole run before the next task.
            shown.Invoke(new MethodInvoker(((Button)shown.Controls.Find("cancelButton", true)[0]).PerformClick));
            for (int i = 0; i < 100 && project.Running; i++) Thread.Sleep(50);
            Assert.False(project.Running);
            Assert.Equal(0, after.RunCount);
        }

        [Fact]
        public void DisableTaskSwitchesOffALaterTask()
        {
            var project = new Project();
            var disable = add<TaskDisableTask>(project);
            var sleep = add<TaskSleep>(project);
            disable.RefTask = sleep;
            // With EnableTask false, the first task switches the sleep off, so the run passes over
            // it and its RunCount stays 0.
            disable.EnableTask = false;

            MainWindowTests.Run(project, RunMode.Windows);

            Assert.Equal(1, disable.RunCount);
            Assert.Equal(0, sleep.RunCount);
        }

        [Fact]
        public void SleepBlocksTheRunForItsTime()
        {
            var project = new Project();
            var sleep = add<TaskSleep>(project);
            sleep.Amount = 1;
            sleep.Units = TaskShortPeriod.Seconds;

            // The stopwatch spans the whole run, so a 1 s sleep should give at least 1000 ms
            // elapsed.
            var watch = Stopwatch.StartNew();
            MainWindowTests.Run(project, RunMode.Windows);

            Assert.True(watch.ElapsedMilliseconds >= 1000);
            Assert.Equal("Finished", sleep.Status);
        }

        [Fact]
        public void RunProcessStartsACommandAndWaits()
        {
            // A fresh GUID name in the temp folder keeps the test from reading a file left by an
            // earlier run.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            var project = new Project();
            var process = add<TaskRunProcess>(project);
            process.Filename = "/bin/sh";
            // The shell sleeps 1 s before writing, so the read below sees "x" only if
            // WaitForFinish made the run wait for the process to exit.
            process.Arguments = "-c \"sleep 1; echo x > " + file + "\"";
            process.WaitForFinish = true;

            MainWindowTests.Run(project, RunMode.Windows);

            Assert.Equal("x", File.ReadAllText(file).Trim());
            File.Delete(file);
        }

        [Fact]
        public void ScreenPrintSavesTheScreenAsABitmap()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
            var project = new Project();
            var print = add<TaskScreenPrint>(project);
            print.Action = ScreenPrintAction.SaveToFile;
            print.Filename = file;

            MainWindowTests.Run(project, RunMode.Windows);

            Assert.Equal(TaskRunStatus.Succeeded, print.RunStatus);
            // The task's first result is expected to be a ResultFile that names the saved file.
            Assert.Equal(file, ((ResultFile)print.Results[0]).Filename);
            var bytes = File.ReadAllBytes(file);
            // "BM" is the two-byte signature at the start of a Windows bitmap file.
            Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(bytes, 0, 2));
            File.Delete(file);
        }

        /// <summary>
        /// The target never runs, so its status stays Undefined, and a condition passes only when
        /// it asks for Undefined. The first and second flags therefore say whether each condition
        /// passes. For example, AllFail with false, false fails both conditions, so the jump is
        /// taken; AnyPass with false, false has none passing, so it is not.
        /// </summary>
        [Theory]
        [InlineData(JumpCondition.AllPass, true, true, true)]
        [InlineData(JumpCondition.AllPass, true, false, false)]
        [InlineData(JumpCondition.AnyPass, false, true, true)]
        [InlineData(JumpCondition.AnyPass, false, false, false)]
        [InlineData(JumpCondition.AllFail, false, false, true)]
        [InlineData(JumpCondition.AllFail, true, false, false)]
        [InlineData(JumpCondition.AnyFail, true, false, true)]
        [InlineData(JumpCondition.AnyFail, true, true, false)]
        public void JumpFollowsItsConditions(JumpCondition when, bool first, bool second, bool jumps)
        {
            var project = new Project();
            var target = add<TaskSleep>(project);
            var jump = add<TaskJump>(project);
            jump.RefTask = target;
            jump.JumpCondition = when;
            // A task that has not run is Undefined
            condition(jump, target, first ? TaskRunStatus.Undefined : TaskRunStatus.Failed);
            condition(jump, target, second ? TaskRunStatus.Undefined : TaskRunStatus.Succeeded);

            // Run is expected to return 1 when the jump is taken and -1 when it is not, with
            // Succeeded matching that outcome.
            Assert.Equal(jumps ? 1 : -1, jump.Run(project));
            Assert.Equal(jumps, jump.Succeeded);
        }

        [Fact]
        public void JumpLeavesDisabledConditionsOut()
        {
            var project = new Project();
            var target = add<TaskSleep>(project);
            var jump = add<TaskJump>(project);
            jump.RefTask = target;
            condition(jump, target, TaskRunStatus.Undefined);
            // The Failed condition would fail because the target is Undefined. Disabled, it is
            // left out, so only the passing condition counts and the jump is taken.
            condition(jump, target, TaskRunStatus.Failed).Enabled = false;
            Assert.Equal(1, jump.Run(project));
        }

        [Fact]
        public void JumpConditionWithoutItsTaskFails()
        {
            var project = new Project();
            var jump = add<TaskJump>(project);
            jump.RefTask = add<TaskSleep>(project);
            // A condition with no referenced task is expected to fail, so under the default
            // JumpCondition the jump is not taken.
            condition(jump, null, TaskRunStatus.Undefined);
            Assert.Equal(-1, jump.Run(project));
        }

        /// <summary>
        /// A message counts as closable if it has an OK button, a wait time, is shown for the
        /// project run, or runs in batch mode. Only the last row, with none of these, is invalid.
        /// </summary>
        [Theory]
        [InlineData(MessageButtons.OK, null, false, RunMode.Windows, true)]
        [InlineData(MessageButtons.None, 5, false, RunMode.Windows, true)]
        [InlineData(MessageButtons.None, null, true, RunMode.Windows, true)]
        [InlineData(MessageButtons.None, null, false, RunMode.Batch, true)]
        [InlineData(MessageButtons.None, null, false, RunMode.Windows, false)]
        public void MessageMustBeClosable(MessageButtons buttons, int? wait, bool forRun, RunMode mode, bool valid)
        {
            var message = new TaskShowMessage { MessageButtons = buttons, WaitSeconds = wait, ShowForProjectRun = forRun, Mode = mode };

            Assert.Equal(valid, message.IsValid);
            // ErrorMessage is expected to be empty exactly when IsValid holds.
            Assert.Equal(valid, message.ErrorMessage == "");
        }

        [Fact]
        public void EmptyMessageHasADefaultName()
        {
            // A message with no text still gets a default name, which quotes the empty text.
            Assert.Equal("Display \"\" and wait for user input", new TaskShowMessage().DefaultName);
        }
    }
}
