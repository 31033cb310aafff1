/*
 * Base editor control for a task's condition; its virtual InitCondition does nothing unless a
 * subclass overrides it.
 */
using System.Windows.Forms;
using Mitano.Model;

namespace Mitano.Controls
{
    public partial class ControlCondition : System.Windows.Forms.UserControl
    {
        public ControlCondition()
        {
            InitializeComponent();
        }

        public virtual void InitCondition(Condition Condition, Task Task)
        {
        }
    }
}
