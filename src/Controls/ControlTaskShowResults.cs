using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskShowResults : ControlTaskRef
    {
        #region Constructors
        public ControlTaskShowResults()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            taskShowResultsBindingSource.DataSource = Task;
        }
        #endregion
    }
}
