using System;
using System.Windows.Forms;
using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskZipFiles : ControlTaskRef
    {
        private TaskZipFiles task;

        #region Constructors
        public ControlTaskZipFiles()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            task = (TaskZipFiles)Task;
            taskZipFilesBindingSource.DataSource = Task;
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = task.Filename;
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            task.Filename = saveFileDialog1.FileName;
        }
    }
}
