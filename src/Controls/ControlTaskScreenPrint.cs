/*
 * Edits a screen-print task. The action combo box lists ScreenPrintAction values, with Key as the
 * bound value and Value as the shown text. Other controls bind Filename and Hide. Browsing for a
 * file also switches the action to saving.
 */
using System;
using System.Windows.Forms;
using Mitano.Common;
using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskScreenPrint : ControlTask
    {
        private TaskScreenPrint task;

        #region Constructors
        public ControlTaskScreenPrint()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            task = (TaskScreenPrint)Task;
            comboBox1.ValueMember = "Key";
            comboBox1.DisplayMember = "Value";
            comboBox1.DataSource = StringEnum.GetListValues(typeof(ScreenPrintAction));
            taskScreenPrintBindingSource.DataSource = Task;
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = task.Filename;
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            task.Filename = saveFileDialog1.FileName;
            // Choosing a file implies saving to it, so the action is set as well; ResetBindings
            // then refreshes both the combo box and the text box from the task.
            task.Action = ScreenPrintAction.SaveToFile;
            taskScreenPrintBindingSource.ResetBindings(false);
        }
    }
}
