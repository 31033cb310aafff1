/*
 * Binds the edited project-options task to the designer's binding source, whose controls edit
 * Failsafe, FailQuietly, IdleCheck and IdleWait, after the base BeginEdit runs.
 */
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
            taskProjectOptionsBindingSource.DataSource = Task;
        }
        #endregion
    }
}
