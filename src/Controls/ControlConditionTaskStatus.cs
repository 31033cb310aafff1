/*
 * Editor panel for a task-status condition. InitCondition fills the task list and the status list,
 * then makes the condition the binding source, so the two combo boxes read and write its Ref and
 * RunStatus. InitCondition needs the combo boxes that the constructor's InitializeComponent
 * creates.
 */
using Mitano.Common;
using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlConditionTaskStatus : ControlCondition
    {
        #region Constructors
        public ControlConditionTaskStatus()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void InitCondition(Condition Condition, Task Task)
        {
            base.InitCondition(Condition, Task);
            comboBox1.ValueMember = "Id";
            comboBox1.DisplayMember = "NameAndNumber";
            // The last argument is true only while the condition has no RefTask yet.
            comboBox1.DataSource = Task.Project.TasksOfType(typeof(Task), Task, ((ConditionTaskStatus)Condition).RefTask == null).ToArray();
            comboBox2.ValueMember = "Key";
            comboBox2.DisplayMember = "Value";
            comboBox2.DataSource = StringEnum.GetListValues(typeof(TaskRunStatus));
            // Done after both lists are filled, so the bound SelectedValue values have items to
            // match.
            conditionTaskStatusBindingSource.DataSource = Condition;
        }
        #endregion
    }
}
