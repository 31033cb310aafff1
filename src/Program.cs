using System;
using System.Windows.Forms;
using Mitano.Model;
using Mitano.WinHelper;

namespace Mitano
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new AppForm());
            return 0;
        }
    }
}
