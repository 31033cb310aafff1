using Mitano.Common;
using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskShowHideWindow : ControlTask
    {
        #region Constructors
        public ControlTaskShowHideWindow()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            comboBox1.ValueMember = "Key";
            comboBox1.DisplayMember = "Value";
            comboBox1.DataSource = StringEnum.GetListValues(typeof(ShowHideType));
            taskShowHideWindowBindingSource.DataSource = Task;
        }
        #endregion
    }
}
