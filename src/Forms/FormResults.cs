using System;
using System.Windows.Forms;
using Mitano.Model;

namespace Mitano.Forms
{
    /// <summary>
    /// Lists a task's results in a grid, one column per property of the first result; clicking a
    /// column header sorts by it.
    /// </summary>
    public partial class FormResults : Form
    {
        public FormResults()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the task's results. Called from the run's worker thread, the dialog is shown on
        /// the UI thread with the main form as owner.
        /// </summary>
        public DialogResult ShowDialog(Task Task)
        {
            var ui = App.CurrentApp.UI;
            if (ui != null && ui.Form.InvokeRequired)
                return (DialogResult)ui.Form.Invoke(new Func<IWin32Window, Task, DialogResult>(show), ui.Form, Task);
            return show(null, Task);
        }

        private DialogResult show(IWin32Window Owner, Task Task)
        {
            Text = string.Format("Results of task {0}", Task.NameAndNumber);
            dataGridView1.DataSource = Task.Results;
            return ShowDialog(Owner);
        }
    }
}
