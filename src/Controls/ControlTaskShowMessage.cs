using Mitano.Common;
using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskShowMessage : ControlTask
    {
        #region Constructors
        public ControlTaskShowMessage()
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
            comboBox1.DataSource = StringEnum.GetListValues(typeof(MessageButtons));
            // An empty box writes null: Mono's default DBNull cannot be set on an int?
            textBoxNumber1.DataBindings["Value"].DataSourceNullValue = null;
            taskShowMessageBindingSource.DataSource = Task;
        }
        #endregion
    }
}
