using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskTempFolders : ControlTask
    {
        #region Constructors
        public ControlTaskTempFolders()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            taskTempFoldersBindingSource.DataSource = Task;
        }
        #endregion
    }
}
