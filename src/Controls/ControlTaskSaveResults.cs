/*
 * Edits a save-results task. BeginEdit binds the task to the filename box, the detailed checkbox
 * and a format combo filled from the FileFormat string-enum list, then setWriter places the
 * writer's own options control in the group box. Browsing for a file sets the format from the
 * chosen extension, and picking a format in the combo rewrites the filename's extension and places
 * the writer control again. The ignore flag is set in the constructor and cleared on the first
 * Dock change, so combo events raised during setup leave the task alone.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Mitano.Common;

namespace Mitano.Controls
{
    [ToolboxItem(false)]
    public partial class ControlTaskSaveResults : ControlTaskRef
    {
        private Model.TaskSaveResults task;

        /// <summary>
        /// True until the control's Dock first changes; while it is true, combo selection changes
        /// are skipped as setup events.
        /// </summary>
        private bool ignore;
        public ControlTaskSaveResults()
        {
            ignore = true;
            InitializeComponent();
        }

        public override void BeginEdit(Model.Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);

            // Kept as the typed task so the handlers below can read and set Filename, FileFormat
            // and Writer.
            task = (Model.TaskSaveResults)Task;
            comboBox1.ValueMember = "Key";
            comboBox1.DisplayMember = "Value";
            comboBox1.DataSource = StringEnum.GetListValues(typeof (Model.FileFormat));
            // Pointing the binding source at this task makes the designer bindings for Filename,
            // Detailed and FileFormatItem show and edit it.
            taskSaveResultsBindingSource.DataSource = Task;

            setWriter();
        }

        private void setWriter()
        {
            // The previously placed writer control is removed first, so repeated calls never stack
            // controls.
            groupBox1.Controls.Clear();

            ControlResultWriter ctl = (ControlResultWriter) task.Writer.GetControl();
            // A writer without its own options control hides the whole options group.
            if (ctl == null)
            {
                groupBox1.Visible = false;
                return;
            }

            groupBox1.Visible = true;
            groupBox1.Controls.Add(ctl);
            ctl.Dock = DockStyle.Fill;
            ctl.InitResultWriter(task, task.Writer);
        }


        private void button1_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            task.Filename = saveFileDialog1.FileName;
            // ToLower makes the match case-insensitive, so report.CSV selects Csv. Any other
            // extension, e.g. report.txt, leaves FileFormat unchanged.
            switch (Path.GetExtension(task.Filename).ToLower())
            {
                case ".csv":
                    task.FileFormat = Model.FileFormat.Csv;
                    break;
                case ".tab":
                    task.FileFormat = Model.FileFormat.Tab;
                    break;
                case ".xml":
                    task.FileFormat = Model.FileFormat.Xml;
                    break;
            }
            // Filename and FileFormat were set on the task directly, so the bindings must be told
            // to reread it.
            taskSaveResultsBindingSource.ResetBindings(false);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ext = "";
            Model.FileFormat fmt = (Model.FileFormat)((System.Collections.Generic.KeyValuePair<Enum, string>)comboBox1.SelectedItem).Key;
            // Also returns when the selection already equals the task's format, e.g. right after
            // browsing set it, so the filename is not rewritten twice.
            if (ignore || fmt == task.FileFormat)    
                return;      // this is just a setup event

            switch (fmt)
            {
                case Model.FileFormat.Csv:
                    ext = "csv";
                    break;
                case Model.FileFormat.Tab:
                    ext = "tab";
                    break;
                case Model.FileFormat.Xml:
                    ext = "xml";
                    break;
            }
            // Swaps only the extension: out.csv with Xml selected becomes out.xml. Both are set on
            // the task directly, so the bindings must be told to reread it.
            task.FileFormat = fmt;
            task.Filename = Path.ChangeExtension(task.Filename, ext);
            taskSaveResultsBindingSource.ResetBindings(false);
            textBox1.Invalidate();
            textBox1.Focus();
            comboBox1.Focus();
            setWriter();
        }

        /// <summary>
        /// From the first Dock change on, combo selections act on the task.
        /// </summary>
        private void ControlTaskSaveResults_DockChanged(object sender, EventArgs e)
        {
            ignore = false;
        }
    }
}
