using System;
using System.Windows.Forms;
using Mitano.Model;

namespace Mitano.WinHelper
{
    public partial class AppForm : Form, IUI
    {
        public Form Form { get { return this; } }
        public void ShowNotifyWindow(bool Visible) { }
        public ToolStripMenuItem AddHidden(string Text, EventHandler EventHandler, object Tag) { return null; }
        public void ClickAll() { }
        public void RegisterWndProc(WndProcEventHandler Handler) { }
        public void UnregisterWndProc(WndProcEventHandler Handler) { }
    }
}
