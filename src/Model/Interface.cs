/*
 * Declares the logging contract and the UI host contract. Logging offers a level check plus writes
 * with an optional exception or a format string. The UI host exposes its form, hidden menu items,
 * a notify window and registration of window-message handlers.
 */
using System;
using System.Windows.Forms;
using Mitano.Common;

namespace Mitano.Model
{
    public delegate void WndProcEventHandler(object sender, WndProcEventArgs e);

    public interface ILog
    {
        bool IsEnabled(LogLevel LogLevel);

        void Write(LogLevel LogLevel, object Message);

        void Write(LogLevel LogLevel, object Message, Exception Exception);

        void WriteFormat(LogLevel LogLevel, string Format, params object[] Args);
    }

    public interface IUI
    {
        void Show();

        void ShowNotifyWindow(bool Visible);

        ToolStripMenuItem AddHidden(string Text, EventHandler EventHandler, object Tag);

        void ClickAll();

        Form Form { get; }

        void RegisterWndProc(WndProcEventHandler Handler);

        void UnregisterWndProc(WndProcEventHandler Handler);
    }
}
