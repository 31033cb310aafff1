/*
 * The main window binds a Project's tasks to a grid and drives the project's menus, toolbar
 * buttons and runs. The constructor opens a project from the command line or the recent-files
 * list, and falls back to a new one, so `project` is set once construction ends. setProject moves
 * the project's event subscriptions from the old project to the new one. Run events from the
 * worker thread are posted back with BeginInvoke to updateButtons and runEnded. In batch mode,
 * RunBatch creates the handle without showing the window, and runEnded ends the message loop with
 * ExitCode set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Mitano.Forms;
using Mitano.Model;
using Mitano.ViewModel;

namespace Mitano.WinHelper
{
    /// <summary>
    /// The main window: the project's tasks in a list, their editing and the project's runs. In
    /// batch mode it is created but not shown, and the run ends the program.
    /// </summary>
    public partial class AppForm : Form, IUI
    {
        static readonly ILog log = LogManager.GetLogger(typeof(AppForm));

        /// <summary>
        /// Set once in the constructor; its Mode decides whether errors and version notices go to
        /// the console or to message boxes, and whether a finished run ends the program.
        /// </summary>
        RunArgs runArgs;
        /// <summary>
        /// Null only until the constructor's first setProject; grid events can fire before that,
        /// which is why the SelectionChanged handler checks it.
        /// </summary>
        Project project;
        /// <summary>
        /// Menu items made by AddHidden; each one removes itself from this list when clicked.
        /// </summary>
        List<ToolStripMenuItem> hidden = new List<ToolStripMenuItem>();
        /// <summary>
        /// Subscribers that receive every window message after the base form has handled it.
        /// </summary>
        event WndProcEventHandler wndProcHandlers;

        /// <summary>
        /// The program's exit code: 1 when a batch run ended with an error.
        /// </summary>
        public int ExitCode { get; private set; }

        /// <summary>
        /// Delegates to the main constructor with an empty argument list.
        /// </summary>
        public AppForm() : this(new RunArgs(new string[0], false))
        {
        }

        public AppForm(RunArgs RunArgs)
        {
            runArgs = RunArgs;
            App.CurrentApp.UI = this;
            InitializeComponent();
            // Without this, the grid would add a column for every public property of the bound
            // tasks, beside the designer's columns.
            dataGridView1.AutoGenerateColumns = false;
            // The tray icon shows the same icon as the window.
            notifyIcon1.Icon = Icon;
            openLastMenuItem.Checked = App.CurrentApp.Options.OpenLastProject;
            minimizeToTrayMenuItem.Checked = App.CurrentApp.Options.MinimizeToTray;

            var latest = App.CurrentApp.MRU.LatestFile;
            // A file named on the command line takes precedence over the last project; the last
            // project is opened only if its file still exists.
            if (runArgs.OpenFile)
                openProject(runArgs.Filename);
            else if (App.CurrentApp.Options.OpenLastProject && latest != null && File.Exists(latest))
                openProject(latest);
            // Reached with no project when no file was opened or opening failed, because
            // openProject then leaves `project` unchanged.
            if (project == null)
                setProject(new Project());
        }

        #region IUI
        public Form Form { get { return this; } }

        /// <summary>
        /// Besides showing the icon, its visibility marks the window as sitting in the tray;
        /// AppForm_Resize reads it.
        /// </summary>
        public void ShowNotifyWindow(bool Visible)
        {
            notifyIcon1.Visible = Visible;
        }

        public ToolStripMenuItem AddHidden(string Text, EventHandler EventHandler, object Tag)
        {
            // The call is marshalled with Invoke, not BeginInvoke, so that a caller on another
            // thread still gets the created item back.
            if (InvokeRequired)
                return (ToolStripMenuItem)Invoke(new Func<string, EventHandler, object, ToolStripMenuItem>(AddHidden), Text, EventHandler, Tag);

            var item = new ToolStripMenuItem(Text);
            item.Tag = Tag;
            // The caller's handler is attached before the removal handler, so it runs first while
            // the item is still in the menu.
            item.Click += EventHandler;
            item.Click += delegate
            {
                hidden.Remove(item);
                windowsMenu.DropDownItems.Remove(item);
            };
            hidden.Add(item);
            windowsMenu.DropDownItems.Add(item);
            return item;
        }

        public void ClickAll()
        {
            // Iterates over a copy because each click removes its item from `hidden`; iterating
            // the live list would throw once it changed.
            foreach (var item in hidden.ToArray())
                item.PerformClick();
        }

        public void RegisterWndProc(WndProcEventHandler Handler)
        {
            wndProcHandlers += Handler;
        }

        public void UnregisterWndProc(WndProcEventHandler Handler)
        {
            wndProcHandlers -= Handler;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // A local copy keeps the delegate from becoming null between the check and the call if
            // a handler unregisters on another thread.
            var handlers = wndProcHandlers;
            if (handlers != null)
                handlers(this, new WndProcEventArgs(m));
        }
        #endregion

        #region Project
        void setProject(Project Project)
        {
            // The old project's handlers are detached so that its later events no longer update
            // this window.
            if (project != null)
            {
                project.Dirty -= project_Changed;
                project.ProjectSaved -= project_Saved;
                project.ProjectRunStarted -= project_RunChanged;
                project.ProjectRunChanged -= project_RunChanged;
                project.ProjectRunEnded -= project_RunEnded;
                project.ProjectRunCancelled -= project_RunEnded;
            }
            project = Project;
            project.Dirty += project_Changed;
            project.ProjectSaved += project_Saved;
            // Run start and run progress share one handler, and a run that ends or is cancelled
            // shares another.
            project.ProjectRunStarted += project_RunChanged;
            project.ProjectRunChanged += project_RunChanged;
            project.ProjectRunEnded += project_RunEnded;
            project.ProjectRunCancelled += project_RunEnded;
            dataGridView1.DataSource = project.Tasks;
            // Asked here, on the window's thread, so that the list raises its changes on it
            var sortable = ((IBindingList)project.Tasks).SupportsSorting;
            updateTitle();
            updateButtons();
        }

        bool openProject(string Filename)
        {
            try
            {
                // Made absolute before opening, so the recent-files list and error messages hold
                // the full path.
                Filename = Path.GetFullPath(Filename);
                setProject(Project.Open(Filename));
                viewAppMRU1.AddFile(Filename);
                return true;
            }
            catch (Exception ex)
            {
                log.Write(LogLevel.Error, string.Format("Could not open '{0}'", Filename), ex);
                // A failed open also sets the exit code, including an open attempted at startup.
                ExitCode = 1;
                // The inner exception's message is preferred when there is one.
                showError(string.Format("Could not open '{0}': {1}", Filename, ex.InnerException != null ? ex.InnerException.Message : ex.Message));
                return false;
            }
        }

        bool saveProject(bool SaveAs)
        {
            var filename = project.Filename;
            // The dialog is skipped when the project already has a file and Save As was not
            // chosen; cancelling it returns false with nothing written.
            if (SaveAs || string.IsNullOrEmpty(filename))
            {
                if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
                    return false;
                filename = saveFileDialog1.FileName;
            }
            try
            {
                project.Save(filename);
                viewAppMRU1.AddFile(filename);
                return true;
            }
            catch (Exception ex)
            {
                log.Write(LogLevel.Error, string.Format("Could not save '{0}'", filename), ex);
                showError(string.Format("Could not save '{0}': {1}", filename, ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Asks before unsaved changes are lost; false when the user cancels.
        /// </summary>
        bool confirmChanges()
        {
            if (!project.IsDirty)
                return true;
            switch (MessageBox.Show(this, "Save the changes to the project?", "Tasks", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // A failed or cancelled save returns false, so the close, new or open that
                    // asked is cancelled as well.
                    return saveProject(false);
                case DialogResult.No:
                    return true;
                // Covers Cancel and dismissing the box.
                default:
                    return false;
            }
        }

        void project_Changed(object sender, EventArgs e)
        {
            // Dirty can be raised off the window's thread; BeginInvoke posts the title update
            // without waiting for it.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(updateTitle));
            else
                updateTitle();
        }

        void project_Saved(object sender, ProjectSaveEventArgs e)
        {
            updateTitle();
        }

        /// <summary>
        /// For example, an unsaved change to "C:\work\build.tasks" gives "build.tasks* - Tasks",
        /// and a project that was never saved gives "New project - Tasks".
        /// </summary>
        void updateTitle()
        {
            var name = string.IsNullOrEmpty(project.Filename) ? "New project" : Path.GetFileName(project.Filename);
            Text = string.Format("{0}{1} - Tasks", name, project.IsDirty ? "*" : "");
        }

        void showError(string Message)
        {
            // In batch mode the window is never shown, so a modal box would wait with nothing to
            // see; the message goes to standard error instead.
            if (runArgs.Mode == RunMode.Batch)
                Console.Error.WriteLine(Message);
            else
                MessageBox.Show(this, Message, "Tasks", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region Tasks
        Task currentTask
        {
            // Null when there is no current row or when the row's bound item is not a Task.
            get { return dataGridView1.CurrentRow == null ? null : dataGridView1.CurrentRow.DataBoundItem as Task; }
        }

        void selectTask(int Index)
        {
            // Out-of-range indexes are ignored, for example -1 when the list is empty.
            if (Index < 0 || Index >= dataGridView1.Rows.Count)
                return;
            // Making the row's first cell current moves the current row, which currentTask reads.
            dataGridView1.CurrentCell = dataGridView1.Rows[Index].Cells[0];
        }

        void addTask()
        {
            object selected;
            // Adding has two steps: choosing what to add, then editing it; cancelling either
            // dialog returns before anything is added.
            using (var add = new FormTaskAdd())
            {
                if (add.ShowDialog(this) != DialogResult.OK)
                    return;
                selected = add.SelectedTask;
            }

            try
            {
                using (var edit = new FormTaskEdit())
                {
                    // A wizard can produce several tasks, and all of them are appended in order;
                    // any other selection is cast to ConfigTask and makes a single task.
                    if (selected is ConfigWizard)
                    {
                        List<Task> tasks;
                        if (edit.ShowDialog(this, (ConfigWizard)selected, project, out tasks) != DialogResult.OK)
                            return;
                        foreach (var task in tasks)
                            project.Tasks.Add(task);
                    }
                    else
                    {
                        var task = Task.Create((ConfigTask)selected, project);
                        if (edit.ShowDialog(this, task) != DialogResult.OK)
                            return;
                        project.Tasks.Add(task);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Write(LogLevel.Error, "Could not add the task", ex);
                showError(ex.Message);
            }
            // Selects the last row; with five tasks that is index 4. A cancel inside the try
            // returns before this line and leaves the selection as it was.
            selectTask(project.Tasks.Count - 1);
            dataGridView1.Refresh();
        }

        void editTask()
        {
            var task = currentTask;
            // Tasks are not edited while a run is in progress; the dialog's result is ignored and
            // the grid is redrawn either way.
            if (task == null || project.Running)
                return;
            using (var edit = new FormTaskEdit())
                edit.ShowDialog(this, task);
            dataGridView1.Refresh();
        }

        void moveTask(int Direction)
        {
            var task = currentTask;
            if (task == null || project.Running)
                return;
            // Direction is -1 for up and 1 for down; the index MoveTask returns is used to select
            // the moved task again.
            selectTask(project.MoveTask(task, Direction));
            dataGridView1.Refresh();
        }
        #endregion

        #region Runs
        void runProject(RunMode Mode)
        {
            // A second start while a run is active is ignored.
            if (project.Running)
                return;
            project.RunTasks(Mode);
            // Updated at once rather than waiting for the run's start event.
            updateButtons();
        }

        /// <summary>
        /// Runs the project in batch mode; the program ends with the run.
        /// </summary>
        public void RunBatch()
        {
            // The run's worker thread reaches this thread through the window's handle
            CreateHandle();
            runProject(RunMode.Batch);
        }

        void project_RunChanged(object sender, EventArgs e)
        {
            // Always posted rather than called directly, because run events are raised on the
            // run's thread.
            BeginInvoke(new MethodInvoker(updateButtons));
        }

        void project_RunEnded(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(runEnded));
        }

        void runEnded()
        {
            // The order matters: the controls and grid are refreshed and the error is recorded in
            // ExitCode before the loop or the window ends.
            updateButtons();
            dataGridView1.Refresh();
            if (project.RunError != null)
            {
                ExitCode = 1;
                showError(string.Format("The run ended with an error: {0}", project.RunError.Message));
            }
            if (runArgs.Mode == RunMode.Batch)
                Application.ExitThread();
            else if (runArgs.CloseAfterRun)
                Close();
        }

        void updateButtons()
        {
            // For example, during a paused run only Resume and Stop are enabled; when no run is
            // active, Run, Add, New and Open are enabled, and the editing commands also need a
            // current task.
            bool running = project.Running;
            runMenuItem.Enabled = runButton.Enabled = !running;
            pauseMenuItem.Enabled = pauseButton.Enabled = running && !project.Paused;
            resumeMenuItem.Enabled = resumeButton.Enabled = running && project.Paused;
            stopMenuItem.Enabled = stopButton.Enabled = running;
            addMenuItem.Enabled = addButton.Enabled = !running;
            bool selected = !running && currentTask != null;
            editMenuItem.Enabled = editButton.Enabled = selected;
            removeMenuItem.Enabled = removeButton.Enabled = selected;
            moveUpMenuItem.Enabled = moveUpButton.Enabled = selected;
            moveDownMenuItem.Enabled = moveDownButton.Enabled = selected;
            enableMenuItem.Enabled = selected;
            newMenuItem.Enabled = openMenuItem.Enabled = !running;
        }
        #endregion

        #region Events
        private void AppForm_Shown(object sender, EventArgs e)
        {
            // A run requested on the command line starts only once the window is visible, in
            // window mode.
            if (runArgs.Run)
                runProject(RunMode.Windows);
        }

        private void AppForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!confirmChanges())
                e.Cancel = true;
        }

        private void AppForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A run still active when the window closes is stopped.
            if (project.Running)
                project.StopTasks();
            // Clicks every hidden item so that each one's handler runs and removes it; the tray
            // icon is then hidden.
            ClickAll();
            ShowNotifyWindow(false);
        }

        private void AppForm_Resize(object sender, EventArgs e)
        {
            // Not while in the tray: Mono reads a window restored from it as minimized until it is shown
            if (WindowState != FormWindowState.Minimized || !App.CurrentApp.Options.MinimizeToTray || notifyIcon1.Visible)
                return;
            // The window leaves the taskbar and is reached again through the tray icon.
            Hide();
            ShowNotifyWindow(true);
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // The window is shown before its state is set back to Normal; the icon is hidden and
            // the window is brought to the front.
            Show();
            WindowState = FormWindowState.Normal;
            ShowNotifyWindow(false);
            Activate();
        }

        private void newMenuItem_Click(object sender, EventArgs e)
        {
            if (confirmChanges())
                setProject(new Project());
        }

        private void openMenuItem_Click(object sender, EventArgs e)
        {
            if (confirmChanges() && openFileDialog1.ShowDialog(this) == DialogResult.OK)
                openProject(openFileDialog1.FileName);
        }

        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            saveProject(false);
        }

        private void saveAsMenuItem_Click(object sender, EventArgs e)
        {
            saveProject(true);
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void viewAppMRU1_RecentFileSelected(object sender, RecentFileEventArgs e)
        {
            // An entry is removed from the list only when opening it fails, not when the user
            // cancels at the unsaved-changes prompt.
            if (confirmChanges() && !openProject(e.Filename))
                viewAppMRU1.RemoveFile(e.Filename);
        }

        private void addMenuItem_Click(object sender, EventArgs e)
        {
            addTask();
        }

        private void editMenuItem_Click(object sender, EventArgs e)
        {
            editTask();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row, which has no task to edit.
            if (e.RowIndex >= 0)
                editTask();
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the command states in step with the current task.
            if (project != null)
                updateButtons();
        }

        private void removeMenuItem_Click(object sender, EventArgs e)
        {
            var task = currentTask;
            // Does nothing during a run or with no current task.
            if (task != null && !project.Running)
                project.Tasks.Remove(task);
            dataGridView1.Refresh();
        }

        private void moveUpMenuItem_Click(object sender, EventArgs e)
        {
            moveTask(-1);
        }

        private void moveDownMenuItem_Click(object sender, EventArgs e)
        {
            moveTask(1);
        }

        private void enableMenuItem_Click(object sender, EventArgs e)
        {
            var task = currentTask;
            // There is no run check here; updateButtons disables this item while a run is active.
            if (task != null)
                task.Enabled = !task.Enabled;
            dataGridView1.Refresh();
        }

        private void runMenuItem_Click(object sender, EventArgs e)
        {
            runProject(RunMode.Windows);
        }

        private void pauseMenuItem_Click(object sender, EventArgs e)
        {
            project.Pause();
        }

        private void resumeMenuItem_Click(object sender, EventArgs e)
        {
            project.Resume();
        }

        private void stopMenuItem_Click(object sender, EventArgs e)
        {
            project.StopTasks();
        }

        private void commandLineMenuItem_Click(object sender, EventArgs e)
        {
            // A project that has never been saved must be saved first, and cancelling the save
            // cancels the dialog.
            if (string.IsNullOrEmpty(project.Filename) && !saveProject(false))
                return;
            using (var form = new FormCommand())
                form.ShowDialog(project);
        }

        private void openLastMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the item's check state into the options.
            App.CurrentApp.Options.OpenLastProject = openLastMenuItem.Checked;
        }

        private void minimizeToTrayMenuItem_Click(object sender, EventArgs e)
        {
            App.CurrentApp.Options.MinimizeToTray = minimizeToTrayMenuItem.Checked;
        }

        private void addAddInMenuItem_Click(object sender, EventArgs e)
        {
            if (openAddInDialog.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                // The changed configuration is written to its file right away; failures are logged
                // and shown.
                App.Config.AddAddIn(openAddInDialog.FileName);
                StoreXml.Save(App.Config, App.Config.Filename);
            }
            catch (Exception ex)
            {
                log.Write(LogLevel.Error, "Could not add the add-in", ex);
                showError(ex.Message);
            }
        }

        private void removeAddInMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Rebuilt each time the submenu opens, so it lists the add-ins configured at that
            // moment.
            removeAddInMenuItem.DropDownItems.Clear();
            foreach (ConfigAddIn addIn in App.Config.ConfigAddIns)
            {
                var item = removeAddInMenuItem.DropDownItems.Add(addIn.Name);
                item.Tag = addIn;
                item.Click += removeAddIn_Click;
            }
            // With no add-ins, the placeholder item keeps the submenu from being empty.
            if (removeAddInMenuItem.DropDownItems.Count == 0)
                removeAddInMenuItem.DropDownItems.Add(noAddInMenuItem);
        }

        private void removeAddIn_Click(object sender, EventArgs e)
        {
            // The sender's Tag holds the ConfigAddIn assigned when the submenu was built.
            App.Config.RemoveAddIn((ConfigAddIn)((ToolStripItem)sender).Tag);
            StoreXml.Save(App.Config, App.Config.Filename);
        }

        private void showAllMenuItem_Click(object sender, EventArgs e)
        {
            ClickAll();
        }

        private void versionChecker1_AppNewVersionAvailable(NewVersionEventArgs e)
        {
            var message = string.Format("Version {0} of this program is available; this is version {1}.",
                e.AppXml.GetAttribute("Version"), e.AppXml.GetAttribute("Current"));
            // In batch mode the notice is written to standard output rather than shown in a box.
            if (runArgs.Mode == RunMode.Batch)
                Console.WriteLine(message);
            else
                MessageBox.Show(this, message, "Tasks", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
