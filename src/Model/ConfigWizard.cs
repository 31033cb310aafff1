/*
 * Wizard settings that turn a list of ConfigTask entries into live Task objects and, on a form,
 * into a stack of group boxes holding each task's editing control. Edit calls are forwarded to the
 * task list, so that begin, cancel and end stay in step with the wizard's own state. AddControls
 * creates the tasks, builds their controls, links reference tasks to the tasks they name, and then
 * puts every task into edit mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using Mitano.Common;
using Mitano.ViewModel;
using Mitano.Controls;
using System.Drawing;


namespace Mitano.Model
{
    public class ConfigWizard : ConfigItem
    {
        public AppList<ConfigTask> ConfigTasks { get; set; }

        public ConfigWizard()
        {
            ConfigTasks = new AppList<ConfigTask>(this);
            Visible = true;
        }

        /// <summary>
        /// The base begins first and ends last, so the list's edit is nested inside the wizard's
        /// own.
        /// </summary>
        public override void BeginEdit()
        {
            base.BeginEdit();
            ConfigTasks.BeginEdit();
        }

        public override void CancelEdit()
        {
            ConfigTasks.CancelEdit();
            base.CancelEdit();
        }

        public override void EndEdit()
        {
            ConfigTasks.EndEdit();
            base.EndEdit();
        }

        /// <summary>
        /// Creates one task per entry, in list order, without building any controls.
        /// </summary>
        public List<Task> CreateTasks(Project Project) {
            List<Task> tasks = new List<Task>();
            foreach (ConfigTask ctask in ConfigTasks)
            {
                tasks.Add(Task.Create(ctask,Project));
            }
            return tasks;
        }

        public List<Task> AddControls(Control Parent, Project Project)
        {
            List<Task> tasks = new List<Task>();
            int minWidth = 100;
            // The list is walked backwards because controls docked to Top stack in reverse order
            // of adding, so the first entry shows at the top; inserting at 0 keeps the returned
            // list in configuration order.
            for (int ix = ConfigTasks.Count - 1; ix >= 0; ix--)
            {
                ConfigTask ctask = ConfigTasks[ix];
                Task task = Task.Create(ctask, Project);
                // The Tag ties each task to its ConfigTask; findCreatedTask relies on it to
                // resolve references.
                task.Tag = ctask;
                tasks.Insert(0, task);
                // The cast throws if GetControl returns a control that is not a ControlTask; a
                // null control gets no group box.
                ControlTask controlTask = (ControlTask)task.GetControl();
                if (controlTask != null)
                {
                    controlTask.Dock = DockStyle.Top;
                    GroupBox groupBox = new GroupBox();
                    if (minWidth < controlTask.Width)
                    {
                        minWidth = controlTask.Width;
                    }
                    groupBox.Dock = DockStyle.Top;
                    groupBox.AutoSize = true;
                    groupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    groupBox.Text = ctask.Name;
                    // A hidden entry still gets a task and a control; only its group box is made
                    // invisible.
                    groupBox.Visible = !ctask.Hide;
                    groupBox.Controls.Add(controlTask);
                    controlTask.Dock = DockStyle.Top;
                    controlTask.AutoSize = true;
                    controlTask.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    Parent.Controls.Add(groupBox);
                    controlTask.BeginEdit(task, true);
                }
            }
            // Width is the widest task control, at least 100, plus horizontal padding: a 250-pixel
            // control with 10 pixels each side gives 270.
            Parent.FindForm().MinimumSize = new Size(minWidth + Parent.Padding.Left + Parent.Padding.Right, 100);
            // References are resolved after every task exists, because a TaskRef may name a later
            // entry; a name with no match leaves RefTask unset.
            foreach (ConfigTask ctask in ConfigTasks)
            {
                Task created = findCreatedTask(tasks, ctask);
                if (created != null)
                {
                    if (created is TaskRef && !String.IsNullOrEmpty(ctask.Ref))
                    {
                        Task refTask = findRefTask(tasks, ctask.Ref);
                        if (refTask != null)
                        {
                            ((TaskRef)created).RefTask = refTask;
                        }
                    }
                }
            }
            foreach (Task task in tasks)
            {
                task.BeginEdit();
            }
            return tasks;
        }

        /// <summary>
        /// The first ConfigTask whose Id equals the name wins; null results when no Id matches.
        /// </summary>
        private Task findRefTask(List<Task> tasks,string RefName)
        {
            foreach (ConfigTask task in ConfigTasks)
            {
                if(task.Id==RefName)
                {
                    return findCreatedTask(tasks, task);
                }
            }
            return null;
        }

        /// <summary>
        /// Compares by reference, so only the task tagged with this exact ConfigTask object is
        /// found.
        /// </summary>
        private Task findCreatedTask(List<Task> tasks, ConfigTask ctask)
        {
            foreach (Task task in tasks)
            {
                if (task.Tag == ctask)
                {
                    return task;
                }
            }
            return null;
        }

    }
}
