/*
 * Shows, hides or changes the main window of other running processes through the Win32 ShowWindow
 * call. Run scans every process and matches it by program file name or by window-title prefix.
 * adjustWindow then applies the configured ShowHideType. Hiding to the task bar also registers the
 * window with the app's UI, so that a menu item can restore it later through restoreMenuItem_Click. Each setter
 * marks the task dirty only when the value really changes.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Mitano.ViewModel;
using System.Xml;

namespace Mitano.Model
{
    public class TaskShowHideWindow : Task
    {
        private string window;
        private Boolean isThis;
        private Boolean applyToAll;
        private ShowHideType showHideType;
        private string filename;

        [DllImport("USER32.DLL", EntryPoint = "ShowWindow")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        public override Type ResultType
        {
            get { return null; }
        }

        public override Control GetControl()
        {
            return new Controls.ControlTaskShowHideWindow();
        }

        [XmlAttribute]
        public string Window
        {
            get { return window; }
            set
            {
                if (window == value) return;
                window = value;
                MakeDirty();
            }
        }

        [XmlAttribute]
        public Boolean IsThis
        {
            get { return isThis; }
            set
            {
                if (isThis == value) return;
                isThis = value;
                MakeDirty();
            }
        }
        [XmlAttribute]
        public Boolean ApplyToAll
        {
            get { return applyToAll; }
            set
            {
                if (applyToAll == value) return;
                applyToAll = value;
                MakeDirty();
            }
        }
        [XmlAttribute]
        public ShowHideType ShowHideType
        {
            get { return showHideType; }
            set
            {
                if (showHideType == value) return;
                showHideType = value;
                MakeDirty();
            }
        }
        [XmlAttribute]
        public string Filename
        {
            get { return filename; }
            set
            {
                if (filename == value) return;
                filename = value;
                MakeDirty();
            }
        }

        /// <summary>
        /// Both matches ignore case, and each applies only when its setting is non-empty; a window
        /// titled "Notepad - a.txt" matches Window "notepad".
        /// </summary>
        public override int Run(Project Project)
        {
            foreach (Process process in Process.GetProcesses())
            {
                Boolean success = false;
                if (!String.IsNullOrEmpty(Filename) &&
                    process.ProcessName.Equals(System.IO.Path.GetFileNameWithoutExtension(Filename), StringComparison.InvariantCultureIgnoreCase))
                {
                    success = adjustWindow(process);
                }

                if (!String.IsNullOrEmpty(window) && process.MainWindowTitle.StartsWith(Window, StringComparison.InvariantCultureIgnoreCase))
                {
                    success = adjustWindow(process);
                }

                // adjustWindow always returns true, so without ApplyToAll the scan stops at the
                // first matched process.
                if (success && !ApplyToAll)
                {
                    break;
                }
            }
            return -1;
        }

        private bool adjustWindow(Process process)
        {
            // HideToTaskBar hides the window and gives its title, handle and restore handler to
            // the UI; any other type is cast to its number and passed straight in as the
            // ShowWindow command.
            switch (ShowHideType)
            {
                case ShowHideType.HideToTaskBar:
                    ShowWindow(process.MainWindowHandle, (int)ShowHideType.Hide);
                    App.CurrentApp.UI.AddHidden(process.MainWindowTitle, restoreMenuItem_Click, process.MainWindowHandle);
                    break;
                default:
                    ShowWindow(process.MainWindowHandle, (int)ShowHideType);
                    break;
            }
            return true;
        }

        /// <summary>
        /// Expects the sender to be a ToolStripMenuItem whose Tag holds the hidden window's handle
        /// as an IntPtr; the casts throw otherwise.
        /// </summary>
        private void restoreMenuItem_Click(object sender, EventArgs args)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            ShowWindow((IntPtr)menuItem.Tag, (int)ShowHideType.Restore);
        }

    }
}
