using System.Windows.Forms;
using Mitano.Model;

namespace Mitano.Forms
{
    public partial class FormResults : Form
    {
        public DialogResult ShowDialog(Task Task)
        {
            throw new System.NotImplementedException();
        }
    }
}
