/*
 * Holds an ordered list of tasks and runs them on a background thread, one after another, by task
 * number. Each task's Run returns a code that picks what comes next: continue, jump to a task
 * number, stop the run, or exit the application. Pause, Resume and StopTasks act on that thread
 * from outside. An optional idle mode uses a timer to pause the run while the user is active and
 * to resume it once the machine has been idle long enough. The run-state fields (running, paused,
 * currentTask, runThread) are shared between the run thread, the timer callback and the caller's
 * thread. Projects load from and save to XML through StoreXml, using the extra types listed in
 * App.Config.Types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Mitano.Common;
using System.Xml.Schema;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using Mitano.ViewModel;
using System.Threading;
using Mitano.Forms;

namespace Mitano.Model
{
    [XmlRoot("RalneLor")]
    public class Project : AppBase<Project>
    {
        static readonly ILog log = LogManager.GetLogger(typeof(Project));

        /// <summary>
        /// Task number, counted from 1, of the next task the run loop will execute; ThreadWork
        /// rewrites it after every task.
        /// </summary>
        internal int NextTaskNumber;
        Thread runThread;
        Task currentTask;
        string currentStatus;
        /// <summary>
        /// Context captured by RunTasks, so that IdleWait changes made on the run thread are
        /// handled on the thread that started the run.
        /// </summary>
        SynchronizationContext ctx;

        public AppList<Task> Tasks { get; set; }

        #region project events

        #region ProjectSaving
        public event ProjectSaveEventHandler ProjectSaving;
        #endregion ProjectSaving

        #region ProjectSaved
        public event ProjectSaveEventHandler ProjectSaved;
        #endregion ProjectSaved

        #region ProjectRunStarted
        public event ProjectEventHandler ProjectRunStarted;
        #endregion ProjectRunStarted

        #region ProjectRunChanged
        public event ProjectEventHandler ProjectRunChanged;
        #endregion ProjectRunChanged

        #region ProjectRunEnded
        public event ProjectEventHandler ProjectRunEnded;
        #endregion ProjectRunEnded

        #region ProjectRunCancelled
        public event ProjectEventHandler ProjectRunCancelled;
        #endregion ProjectRunCancelled

        #endregion project events

        public Project()
        {
            // The project owns this list. Sorting is turned off because list position decides task
            // order and numbering, and every edit to the list makes each task refresh through
            // Tasks_CollectionModified.
            Tasks = new AppList<Task>(this);
            Tasks.CollectionModified += new EventHandler<ListModificationEventArgs>(Tasks_CollectionModified);
            Tasks.AllowSorting = false;

            // A task may run at most 100 times in one run before the failsafe in runTask stops it;
            // idle checks default to every 10 minutes.
            Failsafe = 100;

            IdleCheck = 10;
        }

        public static Project Open(string Filename)
        {
            // Filename is marked XmlIgnore and is not stored in the file, so it is set here after
            // a load that did not return null.
            var prj = StoreXml.Create<Project>(Filename, App.Config.Types);
            if (prj != null)
            {
                prj.Filename = Filename;
            }

            return prj;
        }

        public Project Save(string Filename)
        {
            // The project and every task are marked clean before writing, and the same event args
            // go to ProjectSaving before the write and to ProjectSaved after it. Returns this so
            // calls can be chained.
            IsDirty = false;
            foreach (var task in Tasks)
                task.MakeClean();
            this.Filename = Filename;

            var e = new ProjectSaveEventArgs(Filename);
            if (ProjectSaving != null)
                ProjectSaving(this, e);
            StoreXml.Save<Project>(this, Filename, App.Config.Types);
            if (ProjectSaved != null)
                ProjectSaved(this, e);

            return this;
        }

        public void RunTasks(RunMode Mode)
        {
            // Removing the handler before adding it means repeated runs never leave it subscribed
            // more than once.
            PropertyChanged -= new PropertyChangedEventHandler(Project_PropertyChanged);
            PropertyChanged += new PropertyChangedEventHandler(Project_PropertyChanged);

            ctx = SynchronizationContext.Current;
            // With no current context, a plain SynchronizationContext is used; its Send runs the
            // callback straight away on the calling thread.
            if (ctx == null)
                ctx = new SynchronizationContext();

            runThread = new Thread(new ParameterizedThreadStart(ThreadWork));
            runThread.Start(Mode);
        }

        void Project_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to IdleWait affects the run; it turns idle mode on or off while the
            // run is in progress.
            if (e.PropertyName != "IdleWait")
                return;

            if (ctx == null)
                return;

            //We know that object constructs are on the main thread
            ctx.Send(delegate(Object state)
            {
                handleIdleChange();
            }, null);
        }

        void handleIdleChange()
        {
            // Idle changes are ignored when no run is in progress, including the reset of IdleWait
            // at the start of ThreadWork, which happens before running is set.
            if (!running)
                return;

            if (IdleWait == null)
                idleOnlyRemove();
            else
                idleOnlySet();
        }


        bool paused;
        public bool Pause()
        {
            // The return value is the paused state after the call, so a call that has no effect
            // still reports whether the run is paused.
            if (paused)
                return paused;

            if (!running)
                return paused;

            if (runThread == null)
                return paused;

            paused = true;
            log.Write(LogLevel.Information, "Paused");
            // The thread is suspended wherever it is. The current task's status is saved and
            // replaced with "Paused" so that Resume can put it back.
            runThread.Suspend();
            if (currentTask != null) { 
                currentStatus = currentTask.Status;
                currentTask.Status = "Paused";
            }
            if (ProjectRunChanged != null)
                ProjectRunChanged(this, new EventArgs());

            return paused;
        }

        public bool Resume()
        {
            // Returns true when the run is not paused after the call; a call that has no effect
            // returns the state unchanged.
            if (!paused)
                return !paused;

            if (!running)
                return !paused;

            if (runThread == null)
                return !paused;

            paused = false;
            log.Write(LogLevel.Information, "Resumed");
            // Puts back the status saved by Pause before the thread continues.
            if (currentTask != null)
                currentTask.Status = currentStatus;
            runThread.Resume();
            if (ProjectRunChanged != null)
                ProjectRunChanged(this, new EventArgs());

            return !paused;
        }

        RunMode mode;
        bool running;
        [XmlIgnore]
        public RunMode Mode { get { return mode; } }
        [XmlIgnore]
        public bool Running { get { return running; } }
        [XmlIgnore]
        public bool Paused { get { return paused; } }
        [XmlIgnore]
        public string Filename { get; set; }
        [XmlIgnore]
        public int Failsafe { get; set; }
        [XmlIgnore]
        public bool FailQuietly { get; set; }
        /// <summary>
        /// The error that ended the last run, if a task threw one.
        /// </summary>
        [XmlIgnore]
        public Exception RunError { get; private set; }

        int? idleCheck;
        [XmlIgnore]
        public int? IdleCheck
        {
            get { return idleCheck; }
            set
            {
                if (idleCheck == value)
                    return;
                idleCheck = value;
                RaisePropertyChanged("IdleCheck");
            }
        }

        int? idleWait;
        [XmlIgnore]
        public int? IdleWait
        {
            get { return idleWait; }
            set
            {
                if (idleWait == value)
                    return;
                idleWait = value;
                RaisePropertyChanged("IdleWait");
            }
        }

        /// <summary>
        /// Body of the run thread; data is the RunMode passed to RunTasks.
        /// </summary>
        void ThreadWork(Object data)
        {
            // Clearing IdleWait starts each run without idle mode; a task may set it again during
            // the run.
            IdleWait = null;
            RunError = null;
            running = true;
            paused = false;
            currentTask = null;
            try
            {
                if (ProjectRunStarted != null)
                    ProjectRunStarted(this, new EventArgs());
                log.WriteFormat(LogLevel.Information, "Run of '{0}' started", Filename);

                mode = (RunMode)data;

                // Resets every task's status and run count, then calls RunInit on all tasks before
                // RunStarting on any of them.
                initTasks();

                NextTaskNumber = 1;
                // The loop ends when the next number is past the last task, for example when the
                // last task finishes with -1 or a jump targets a number greater than Tasks.Count.
                while (NextTaskNumber <= Tasks.Count)
                {
                    currentTask = Tasks[NextTaskNumber - 1];
                    currentTask.Status = "";
                    NextTaskNumber = runTask(currentTask);

                    // A task that reported no outcome counts as succeeded, and a task that left no
                    // status gets a "Completed" status from its run count.
                    if (!currentTask.Succeeded.HasValue)
                        currentTask.SetSucceeded(true);
                    if (string.IsNullOrEmpty(currentTask.Status))
                        setStatus(currentTask);

                    // Return codes: -3 exits the application, -2 stops the run, -1 moves to the
                    // task after this one, and any other value is the number of the task to run
                    // next. For example, a 3 makes the loop run Tasks[2].
                    if (NextTaskNumber == -3)
                    {
                        Application.Exit();
                        break;
                    }
                    else if (NextTaskNumber == -2)
                        break; //User exited
                    else if (NextTaskNumber == -1)
                        NextTaskNumber = currentTask.Number + 1; //Continue to next task
                     //Otherwise, NextTaskNumber is where we jump to
                }

                endTasks();

                running = false;
                if (ProjectRunEnded != null)
                    ProjectRunEnded(this, new EventArgs());
                log.WriteFormat(LogLevel.Information, "Run of '{0}' completed", Filename);
            }
            catch (ThreadAbortException)
            {
                idleOnlyRemove();
                if (currentTask != null)
                    currentTask.Status = "Cancelled";
            }
            catch (Exception ex)
            {
                // A task that throws ends the run, not the program
                RunError = ex;
                log.Write(LogLevel.Error, string.Format("Run of '{0}' failed", Filename), ex);
                if (currentTask != null)
                {
                    currentTask.SetSucceeded(false);
                    currentTask.Status = "Failed: " + ex.Message;
                }
                running = false;
                endTasks();
                if (ProjectRunEnded != null)
                    ProjectRunEnded(this, new EventArgs());
            }
            running = false;
            paused = false;
        }

        private int runTask(Task task)
        {
            // A task runs only when it is enabled, allowed to run, and its mode shares at least
            // one bit with the run mode; otherwise the loop moves on with -1.
            if (task.Enabled && task.RunEnabled && (Mode & task.Mode) > 0)
            {
                // RunCount is set back to 0 by initTasks, so Failsafe caps how often one task runs
                // within a single run. With Failsafe 100, the 101st attempt finds RunCount at 100
                // and is refused.
                if (task.RunCount < Failsafe)
                {
                    task.RunCount++;
                    return task.Run(this);
                }
                else
                {
                    // FailQuietly skips the task that went over the limit and carries on;
                    // otherwise a message is shown and the run stops with -2.
                    if (FailQuietly)
                        return -1;

                    new UserMessage().ShowDialog(
                        this,
                        string.Format("Task {0} executed more often than the project failsafe of {1}.\r\nIf necessary, override with a 'Set project options' task", task.Number, Failsafe),
                        MessageButtons.OK);
                    return -2;
                }
            }
            else return -1;
        }

        private void setStatus(Task task)
        {
            // A RunCount of 1 gives "Completed" and a RunCount of 3 gives "Completed 3 times".
            task.Status = (task.RunCount == 1 ? "Completed" : string.Format("Completed {0} times", task.RunCount));
        }

        private void initTasks()
        {
            foreach (var task in Tasks)
            {
                task.Status = "";
                task.RunCount = 0;
                task.RunInit(this);
            }
            foreach (var task in Tasks)
                task.RunStarting(this);
        }

        private void endTasks()
        {
            foreach (var task in Tasks)
                task.RunEnded(this);

            // Ending the run also stops any idle-check timer.
            idleOnlyRemove();
        }

        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            log.WriteFormat(LogLevel.Information, "Run of '{0}' completed", Filename);
        }

        public void StopTasks()
        {
            if (runThread == null)
                return;

            // A suspended thread is resumed first so that it can run far enough to take the abort.
            if (paused)
                runThread.Resume();
            runThread.Abort();
            runThread = null;
            running = false;
            paused = false;

            if (ProjectRunCancelled != null)
                ProjectRunCancelled(this, new EventArgs());
            log.WriteFormat(LogLevel.Information, "Run of '{0}' stopping", Filename);
        }

        public Mitano.Model.Task GetTask(Guid Id)
        {
            // Task lookup by Guid; returns null when no task in the project has that Id.
            foreach (Task task in Tasks)
                if (task.Id.Equals(Id))
                    return task;
            return null;
        }

        public Parameter GetParameter(string Name)
        {
            // Returns the first parameter, in task order, whose name matches while ignoring case
            // under the invariant culture.
            foreach (Task task in Tasks)
                if (task is IHasParameters)
                    foreach (Parameter param in (task as IHasParameters).Parameters)
                        if (string.Equals(param.Name, Name, StringComparison.InvariantCultureIgnoreCase))
                            return param;
            return null;
        }

        public bool CanDefineParameter(string Name, Guid Id)
        {
            foreach (Task task in Tasks)
                if (task is IHasParameters)
                    foreach (Parameter param in (task as IHasParameters).Parameters)
                        if (Name.Equals(param.Name, StringComparison.InvariantCultureIgnoreCase) && !Id.Equals(param.Id))
                            return false;
            return true;
        }

        public int MoveTask(Task Task, int Direction)
        {
            // Direction is added to the current index. A move past either end returns the old
            // index and leaves the list alone, so index 0 with Direction -1 stays at 0.
            var pos = Tasks.IndexOf(Task);
            var newPos = pos + Direction;
            if (newPos < 0 || newPos >= Tasks.Count)
                return pos;

            Tasks.Remove(Task);
            Tasks.Insert(newPos, Task);
            return newPos;
        }

        private void Tasks_CollectionModified(object sender, ListModificationEventArgs e)
        {
            // Any add, remove or move changes task numbers, so every task is told to refresh
            // whatever depends on them.
            foreach (Task task in Tasks)
                task.CollectionModified();
        }

        public List<Task> TasksOfType(Type type, Task ExcludingTask, bool AddNull)
        {
            var tasks = new List<Task>();
            // With AddNull, a TaskNull placeholder comes first in the list so a selector can offer
            // "no task".
            if (AddNull)
                tasks.Add(new TaskNull());
            foreach (var task in Tasks)
                if (type.IsAssignableFrom(task.GetType()) && task != ExcludingTask)
                    tasks.Add(task);
            return tasks;
        }


        public List<Task> TasksWithResult(Type type, Task ExcludingTask, bool AddNull)
        {
            var tasks = new List<Task>();
            if (AddNull)
                tasks.Add(new TaskNull());
            foreach (var task in Tasks)
                if (task.ResultType == type && task != ExcludingTask)
                    tasks.Add(task);
            return tasks;
        }

        public string GetCommandLine()
        {
            // Builds "<program>.com -r <project>". The program path is this assembly's location
            // with its extension changed to "com", and each part is quoted when it contains a
            // space.
            return string.Format("{0} -r {1}", quotify(Path.ChangeExtension(Assembly.GetExecutingAssembly().Location, "com")), quotify(Filename));
        }

        private string quotify(string s)
        {
            // Only spaces cause quoting; a string without a space is returned as it is.
            if (s.IndexOf(' ') < 0)
                return s;
            return "\"" + s + "\"";
        }

        System.Threading.Timer idleTimer;

        private void idleOnlySet()
        {
            // IdleCheck is in minutes, so the default of 10 gives 600000 ms. The run is paused at
            // once, and the timer's ticks decide when it resumes.
            var interval = IdleCheck.Value * 60 * 1000;
            if (idleTimer == null)
                idleTimer = new System.Threading.Timer(idleTimer_Tick, null, interval, interval);
            idleTimer.Change(interval, interval);
            log.WriteFormat(LogLevel.Information, "Checking for {0} minutes of idle time every {1} minutes", IdleWait, IdleCheck);
            Pause();
        }

        private void idleOnlyRemove()
        {
            if (idleTimer == null)
                return;
            // The timer is stopped before it is disposed, and the field is cleared so that
            // idleOnlySet creates a new timer next time.
            idleTimer.Change(Timeout.Infinite, Timeout.Infinite);
            idleTimer.Dispose();
            idleTimer = null;
        }

        /// <summary>
        /// Runs on a timer thread. While paused, enough idle time resumes the run and switches to
        /// checking every 5 seconds so that returning activity is caught quickly. While running, a
        /// lack of idle time pauses again and goes back to the IdleCheck interval. If IdleWait is
        /// null, neither comparison holds.
        /// </summary>
        private void idleTimer_Tick(object state)
        {
            var currIdleMinutes = GetIdleTime();

            if (paused)
            {
                if (currIdleMinutes >= IdleWait)
                {
                    Resume();
                    idleTimer.Change(5000, 5000);
                }
            }
            else
            {
                if (currIdleMinutes < IdleWait)
                {
                    Pause();
                    int interval = IdleCheck.Value * 60 * 1000;
                    idleTimer.Change(interval, interval);
                }
            }
        }

        static int GetIdleTime()
        {
            var lastInput = new NativeMethods.LASTINPUTINFO();
            lastInput.cbSize = (uint)Marshal.SizeOf(lastInput);
            NativeMethods.GetLastInputInfo(ref lastInput);
            // Milliseconds since the last input are rounded to whole seconds and then cut down to
            // whole minutes. For example, 119700 ms gives (119700+500)/1000 = 120 s, which is 2
            // minutes.
            return (((Environment.TickCount - (int)lastInput.dwTime + 500) / 1000) / 60);
        }
    }

    public class ProjectSaveEventArgs : EventArgs
    {
        public String Filename { get; set; }
        public ProjectSaveEventArgs(string Filename)
        {
            this.Filename = Filename;
        }
    }
}
