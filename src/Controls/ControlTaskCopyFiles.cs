using System;
using System.Windows.Forms;
using Mitano.Common;
using Mitano.Model;

namespace Mitano.Controls
{
    /// <summary>
    /// Edits a copy-files task: the task whose files are copied, the task whose folders receive
    /// them, when a file is copied and how an existing file is backed up.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskCopyFiles : ControlTask
    {
        private TaskCopyFiles task;

        #region Constructors
        public ControlTaskCopyFiles()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            task = (TaskCopyFiles)Task;

            comboBox1.ValueMember = "Id";
            comboBox1.DisplayMember = "NameAndNumber";
            comboBox1.DataSource = Task.Project.TasksOfType(typeof(Task), Task, task.Source == null).ToArray();
            new ConstraintGuid(comboBox1).Optional = false;

            comboBox2.ValueMember = "Id";
            comboBox2.DisplayMember = "NameAndNumber";
            comboBox2.DataSource = Task.Project.TasksWithResult(typeof(ResultFolder), Task, task.Destination == null).ToArray();
            new ConstraintGuid(comboBox2).Optional = false;

            comboBox3.ValueMember = "Key";
            comboBox3.DisplayMember = "Value";
            comboBox3.DataSource = StringEnum.GetListValues(typeof(FileCondition));

            comboBox4.ValueMember = "Key";
            comboBox4.DisplayMember = "Value";
            comboBox4.DataSource = StringEnum.GetListValues(typeof(BackupType));

            taskCopyFilesBindingSource.DataSource = Task;
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = task.BackupFolder;
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                return;
            task.BackupFolder = folderBrowserDialog1.SelectedPath;
            // BackupFolder was set on the task directly, so the bindings must reread it.
            taskCopyFilesBindingSource.ResetBindings(false);
        }
    }
}
