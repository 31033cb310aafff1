using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Mitano.Controls;
using Mitano.Model;

namespace Mitano.Forms
{
    /// <summary>
    /// Edits a task through its control, or the tasks of a wizard through theirs. OK ends the edit;
    /// a task that is not valid shows its ErrorMessage and the dialog stays open. Cancel restores
    /// the old values.
    /// </summary>
    public partial class FormTaskEdit : Form
    {
        ControlTask control;
        List<Task> tasks;

        public FormTaskEdit()
        {
            InitializeComponent();
        }

        public DialogResult ShowDialog(IWin32Window Owner, Task Task)
        {
            Text = Task.NameOrDefault;
            control = (ControlTask)Task.GetControl();
            tasks = new List<Task> { Task };
            taskPanel.Controls.Add(control);
            control.BeginEdit(Task);
            ClientSize = new Size(Math.Max(ClientSize.Width, control.Width + taskPanel.Padding.Horizontal),
                control.Height + taskPanel.Padding.Vertical + panel1.Height);
            control.Dock = DockStyle.Fill;
            return ShowDialog(Owner);
        }

        public DialogResult ShowDialog(IWin32Window Owner, ConfigWizard Wizard, Project Project, out List<Task> Tasks)
        {
            Text = Wizard.Name;
            ClientSize = new Size(ClientSize.Width, 500);
            Tasks = tasks = Wizard.AddControls(taskPanel, Project);
            return ShowDialog(Owner);
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // Hidden fields (a wizard part's reference) are set by the wizard; Mono would check them too
            if (!ValidateChildren(ValidationConstraints.Visible))
                return;
            foreach (var task in tasks)
            {
                try
                {
                    if (control != null)
                        control.EndEdit();
                    else
                        task.EndEdit();
                }
                catch (Exception)
                {
                    MessageBox.Show(this, string.IsNullOrEmpty(task.ErrorMessage) ? "The settings are not valid" : task.ErrorMessage,
                        task.NameOrDefault, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void FormTaskEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                return;
            if (control != null)
                control.CancelEdit();
            else
                foreach (var task in tasks)
                    task.CancelEdit();
        }
    }
}
