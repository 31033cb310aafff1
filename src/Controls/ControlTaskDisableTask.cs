/*
 * Task-reference editor with an "Enable task?" checkbox bound to EnableTask; BeginEdit does the
 * base setup, then points that checkbox's binding source at the same task.
 */
using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskDisableTask : ControlTaskRef
    {
        #region Constructors
        public ControlTaskDisableTask()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void  BeginEdit(Task Task, bool IsWizard)
        {
 	        base.BeginEdit(Task, IsWizard);
            taskDisableTaskBindingSource.DataSource = Task;
        }
        #endregion
    }
}
