/*
 * Editor panel for a define-folders task's Folders list. BeginEdit stores the task and gives the
 * list box that same list as its data source. The handlers then change task.Folders directly,
 * using the text box as a scratch field that selection and Browse fill and Add reads.
 */
using System;
using System.Windows.Forms;
using Mitano.Model;

namespace Mitano.Controls
{
    /// <summary>
    /// Edits the folder list of a define-folders task: the folder in the text box is added, the
    /// selected one removed; selecting a folder puts it in the text box.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskDefineFolders : ControlTask
    {
        /// <summary>
        /// Set by BeginEdit; every button handler uses it.
        /// </summary>
        private TaskDefineFolders task;

        #region Constructors
        public ControlTaskDefineFolders()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            task = (TaskDefineFolders)Task;
            taskDefineFoldersBindingSource.DataSource = Task;
            listBox1.DataSource = task.Folders;
        }
        #endregion

        #region Events
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and the text box then keeps its text.
            if (listBox1.SelectedIndex >= 0)
                textBox1.Text = (string)listBox1.SelectedItem;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = textBox1.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                textBox1.Text = folderBrowserDialog1.SelectedPath;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Empty text adds nothing; any other text is added as typed, even if it is already in
            // the list.
            if (textBox1.Text.Length == 0)
                return;
            task.Folders.Add(textBox1.Text);
            // Selects the new last item, for example index 2 after a third folder is added. If the
            // index changes, this also runs the selection handler.
            listBox1.SelectedIndex = task.Folders.Count - 1;
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
                return;
            // The selected index is the folder's position in Folders, because the list box shows
            // that list.
            task.Folders.RemoveAt(listBox1.SelectedIndex);
        }
        #endregion
    }
}
