/*
 * Binds text boxes, check boxes, number boxes and three drop-down lists to one task's properties.
 * BeginEdit runs the base setup, fills the lists, then binds the task.
 */
using Mitano.Common;
using Mitano.Model;

namespace Mitano.Controls
{
    /// <summary>
    /// Edits a find-files task: the folders come from the referenced task; the pattern, content,
    /// attributes, dates and sizes select the files.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskFindFiles : ControlTaskRef
    {
        #region Constructors
        public ControlTaskFindFiles()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);

            // Each list displays an entry's Value and passes its Key through SelectedValue into
            // the bound task property.
            comboBox1.ValueMember = "Key";
            comboBox1.DisplayMember = "Value";
            comboBox1.DataSource = StringEnum.GetListValues(typeof(TaskPeriod));
            comboBox2.ValueMember = "Key";
            comboBox2.DisplayMember = "Value";
            comboBox2.DataSource = StringEnum.GetListValues(typeof(TaskPeriod));
            comboBox3.ValueMember = "Key";
            comboBox3.DisplayMember = "Value";
            comboBox3.DataSource = StringEnum.GetListValues(typeof(SizeUnit));

            // The lists are filled before this binding, so each SelectedValue binding can match
            // the task's stored key.
            taskFindFilesBindingSource.DataSource = Task;
        }
        #endregion
    }
}
