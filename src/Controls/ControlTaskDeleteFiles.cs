/*
 * Edits a task by running the base editor setup and then pointing this control's binding source at
 * the task, so its bound fields read and write that task.
 */
using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskDeleteFiles : ControlTaskRef
    {
        #region Constructors
        public ControlTaskDeleteFiles()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            taskDeleteFilesBindingSource.DataSource = Task;
        }
        #endregion
    }
}
