using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskProjectOptions : ControlTask
    {
        #region Constructors
        public ControlTaskProjectOptions()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            // Empty boxes write null: Mono's default DBNull cannot be set on an int?
            textBoxNumber2.DataBindings["Value"].DataSourceNullValue = null;
            textBoxNumber3.DataBindings["Value"].DataSourceNullValue = null;
            taskProjectOptionsBindingSource.DataSource = Task;
        }
        #endregion
    }
}
