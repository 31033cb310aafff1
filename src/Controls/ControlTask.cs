/*
 * Edits a Task's name and run modes on a form. BeginEdit must come first: it stores the task,
 * opens the task's edit session, binds the name box and hooks the form's keys. EndEdit and
 * CancelEdit then close that session. The buttons and Alt-W/Alt-B flip RunMode bits.
 */
using Mitano.Model;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Mitano.Controls
{
    [ToolboxItem(false)]
    public partial class ControlTask : System.Windows.Forms.UserControl
    {
        private Task task;

        public ControlTask()
        {
            InitializeComponent();
        }

        public virtual void BeginEdit(Task Task)
        {
            BeginEdit(Task, false);
        }

        public virtual void BeginEdit(Task Task, bool IsWizard)
        {
            task = Task;
            // Its own context binds this control's fields when it is not the first on its form (Mono)
            BindingContext = new BindingContext();
            task.BeginEdit();
            taskBindingSource.DataSource = Task;

            taskNamePanel.Visible = !IsWizard;

            // The control must already be on a form here; KeyPreview lets the form catch
            // Alt-W/Alt-B before the focused child does.
            ParentForm.KeyPreview = true;
            ParentForm.KeyDown += new KeyEventHandler(ParentForm_KeyDown);
            setupButtons();
        }

        public virtual void EndEdit()
        {
            task.EndEdit();
        }

        public virtual void CancelEdit()
        {
            task.CancelEdit();
        }
        #region Events

        private void ParentForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.W)
            {
                taskStripButton1_Click(null, null);
                return;
            }
            if (e.Alt && e.KeyCode == Keys.B)
            {
                taskStripButton2_Click(null, null);
            }
        }
        private void setupButtons()
        {
            // The buttons mirror Mode: with Mode = Windows only, button 1 is checked and reads
            // "Task enabled for Windows (Alt-W)", while button 2 reads "Task disabled for Batch
            // (Alt-B)".
            taskStripButton1.Checked = (task.Mode & RunMode.Windows) > 0;
            taskStripButton1.Text = string.Format("Task {0}abled for Windows (Alt-W)", taskStripButton1.Checked ? "en" : "dis");
            taskStripButton2.Checked = (task.Mode & RunMode.Batch) > 0;
            taskStripButton2.Text = string.Format("Task {0}abled for Batch (Alt-B)", taskStripButton2.Checked ? "en" : "dis");
        }

        private void taskStripButton1_Click(object sender, EventArgs e)
        {
            // XOR flips only the Windows bit, so Windows|Batch becomes Batch; setupButtons then
            // syncs Checked from Mode.
            task.Mode ^= RunMode.Windows;
            setupButtons();
        }

        private void taskStripButton2_Click(object sender, EventArgs e)
        {
            task.Mode ^= RunMode.Batch;
            setupButtons();
        }

        private void ControlTask_KeyDown(object sender, KeyEventArgs e)
        {

        }

        #endregion
    }
}
