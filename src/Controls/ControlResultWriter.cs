using System.ComponentModel;
using System.Windows.Forms;
using Mitano.Model;

namespace Mitano.Controls
{
    /// <summary>
    /// The options of a result writer, shown by ControlTaskSaveResults in its options group.
    /// </summary>
    [ToolboxItem(false)]
    public class ControlResultWriter : UserControl
    {
        public virtual void InitResultWriter(TaskSaveResults Task, ResultWriter Writer)
        {
        }
    }
}
