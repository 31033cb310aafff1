/*
 * Edits a task through one number box bound to the task's Keep property. BeginEdit runs the base
 * setup first, then binds the task.
 */
using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskFilterResults : ControlTaskRef
    {
        #region Constructors
        public ControlTaskFilterResults()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            // Until this assignment the binding source holds only the designer's type, so the
            // number box shows no task value.
            taskFilterResultsBindingSource.DataSource = Task;
        }
        #endregion
    }
}
