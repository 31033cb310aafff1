/*
 * Records a form's name, window state and bounds, plus a list of per-control states, and marks
 * itself dirty when a value changes. Save copies from a form only when it is not minimized.
 * Restore applies the values back only when they look valid.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using Mitano.Common;

namespace Mitano.ViewModel
{
    public class FormState : AppBase<FormState>
    {
        /// <summary>
        /// The setters call MakeDirty only on a real change. The constructors write the fields
        /// directly, so building a state doesn't mark it dirty.
        /// </summary>
        string name;
        [XmlAttribute]
        public string Name { get { return name; } set { if (value == name) return; name = value; MakeDirty(); } }

        FormWindowState windowState;
        [XmlAttribute]
        public FormWindowState WindowState { get { return windowState; } set { if (value == windowState) return; windowState = value; MakeDirty(); } }

        int t;
        [XmlAttribute]
        public int Top { get { return t; } set { if (value == t) return; t = value; MakeDirty(); } }

        int l;
        [XmlAttribute]
        public int Left { get { return l; } set { if (value == l) return; l = value; MakeDirty(); } }

        int w;
        [XmlAttribute]
        public int Width{ get { return w; } set { if (value == w) return; w = value; MakeDirty(); } }

        int h;
        [XmlAttribute]
        public int Height { get { return h; } set { if (value == h) return; h = value; MakeDirty(); } }

        public AppList<ControlState> Controls { get; set; }

        public FormState()
        {
            Controls = new AppList<ControlState>(this);
        }

        public FormState(Form Form) : this()
        {
            name = Form.Name;
            windowState = Form.WindowState;
            t = Form.Top;
            l = Form.Left;
            w = Form.Width;
            h = Form.Height;
            isNew = true;
        }

        public FormState(string Name, FormWindowState WindowState, int Top, int Left, int Width, int Height) : this()
        {
            name = Name;
            windowState = WindowState;
            t = Top;
            l = Left;
            w = Width;
            h = Height;
            isNew = true;
        }

        public void SaveWindowState(Form Form)
        {
            // A minimized form keeps the state it had before, so that the next start is not minimized
            if (Form.WindowState == FormWindowState.Minimized) return;
            WindowState = Form.WindowState;
            // A maximized form records only its state. The bounds stay from the last Normal save,
            // as does isNew.
            if (Form.WindowState != FormWindowState.Normal) return;
            Top = Form.Top;
            Left = Form.Left;
            Width = Form.Width;
            Height = Form.Height;
            isNew = false;
        }

        /// <summary>
        /// Set by the capturing constructors and cleared only by a Normal-state save, so a fresh
        /// default isn't applied.
        /// </summary>
        bool isNew;
        public void RestoreWindowState(Form Form, bool RestoreSize)
        {
            if (isNew || Top < -30000 || Left < -30000 || Width == 0 || Height == 0) return;
            // Manual start position makes the form use the Top and Left set below.
            Form.StartPosition = FormStartPosition.Manual;
            Form.WindowState = WindowState;
            Form.Top = Top;
            Form.Left = Left;
            if (RestoreSize)
            {
                Form.Width = Math.Max(50, Width);
                Form.Height = Math.Max(50, Height);
            }
        }

        public ControlState GetControlState(Component Component, bool CreateIfNew)
        {
            if (Component == null) return null;

            // Non-controls and unnamed controls are keyed by their type name, so two unnamed
            // controls of one type share a state.
            string controlName = "";
            if (Component is Control) controlName = ((Control)Component).Name;
            if (String.IsNullOrEmpty(controlName)) controlName = Component.GetType().ToString();

            foreach(ControlState c in Controls)
            {
                if (c.Name == controlName) return c;
            }
            if (!CreateIfNew) return null;
            var result = new ControlState(controlName);
            Controls.Add(result);
            return result;
        }
    }
}
