using System.Windows.Forms;
using Mitano.Model;

namespace Mitano.Forms
{
    public partial class UserMessage : Form
    {
        public DialogResult ShowDialog(Project Project, string Message, MessageButtons Buttons)
        {
            return ShowDialog(Project, Message, Buttons, null);
        }

        public DialogResult ShowDialog(Project Project, string Message, MessageButtons Buttons, int? WaitSeconds)
        {
            throw new System.NotImplementedException();
        }

        public void Show(Project Project, string Message, MessageButtons Buttons, int? WaitSeconds)
        {
            throw new System.NotImplementedException();
        }
    }
}
