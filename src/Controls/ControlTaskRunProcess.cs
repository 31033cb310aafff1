/*
 * Edits a run-process task: designer controls bind Filename, Arguments, WaitForFinish and
 * WaitMessage through the binding source, and the Browse button picks a program file for the task.
 */
using System;
using System.Windows.Forms;
using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskRunProcess : ControlTask
    {
        private TaskRunProcess task;

        #region Constructors
        public ControlTaskRunProcess()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            task = (TaskRunProcess)Task;
            taskRunProcessBindingSource.DataSource = Task;
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = task.Filename;
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            task.Filename = openFileDialog1.FileName;
            // The file name is written to the task directly, so the bindings are reset to make the
            // text box show it.
            taskRunProcessBindingSource.ResetBindings(false);
        }
    }
}
