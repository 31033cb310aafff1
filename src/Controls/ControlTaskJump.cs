/*
 * Edits a jump task. A combo box lists the JumpCondition values, and a binding source binds the
 * task. A list view mirrors task.Conditions, one item per condition, with each item's Tag holding
 * its Condition. The add button's drop-down gets one entry per configured condition type; picking
 * one creates a condition and appends it to both the task and the list. Selecting an item hosts
 * that condition's own editor in the group box. BeginEdit must run before any handler, since they
 * all use task.
 */
using System;
using System.Windows.Forms;
using Mitano.Common;
using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskJump : ControlTaskRef
    {
        private TaskJump task;

        #region Constructors
        public ControlTaskJump()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            task = (TaskJump)Task;
            // Items are shown by their Value text, while the bound value is their Key.
            comboBox1.ValueMember = "Key";
            comboBox1.DisplayMember = "Value";
            comboBox1.DataSource = StringEnum.GetListValues(typeof(JumpCondition));
            taskJumpBindingSource.DataSource = Task;

            // Cleared first so that calling BeginEdit again does not duplicate entries.
            addButton.DropDownItems.Clear();
            foreach (ConfigCondition configCondition in App.Config.ConfigConditions)
                addButton.DropDownItems.Add(configCondition.Name, null, addItem_Click).Tag = configCondition;

            listView1.Items.Clear();
            foreach (Condition condition in task.Conditions)
                addListItem(condition);
        }
        #endregion

        private ListViewItem addListItem(Condition condition)
        {
            var item = new ListViewItem(condition.Description);
            item.Tag = condition;
            item.Checked = condition.Enabled;
            // Keeps the item's text in step with the condition's description each time the
            // condition raises Dirty.
            condition.Dirty += delegate { item.Text = condition.Description; };
            return listView1.Items.Add(item);
        }

        private Condition selectedCondition
        {
            // Only the first selected item counts; the result is null when nothing is selected.
            get { return listView1.SelectedItems.Count > 0 ? (Condition)listView1.SelectedItems[0].Tag : null; }
        }

        private void addItem_Click(object sender, EventArgs e)
        {
            // The Tag was set in BeginEdit to the ConfigCondition for this menu entry.
            var configCondition = (ConfigCondition)((ToolStripItem)sender).Tag;
            var condition = Condition.Create(configCondition.Class, task);
            task.Conditions.Add(condition);
            // Selecting the new item raises SelectedIndexChanged, which shows the new condition's
            // editor.
            addListItem(condition).Selected = true;
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            var condition = selectedCondition;
            if (condition == null)
                return;
            task.Conditions.Remove(condition);
            // Removes the same item whose Tag selectedCondition returned, so the model and the
            // list stay matched.
            listView1.Items.Remove(listView1.SelectedItems[0]);
        }

        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Items with no Tag have no condition to update, so they are skipped.
            if (e.Item.Tag != null)
                ((Condition)e.Item.Tag).Enabled = e.Item.Checked;
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old editor is cleared first so that at most one condition editor is hosted; with
            // no selection, the box stays empty and remove is disabled.
            groupBox1.Controls.Clear();
            removeButton.Enabled = selectedCondition != null;
            if (selectedCondition == null)
                return;

            var ctl = (ControlCondition)selectedCondition.GetControl();
            groupBox1.Controls.Add(ctl);
            ctl.Dock = DockStyle.Fill;
            ctl.InitCondition(selectedCondition, task);
        }
    }
}
