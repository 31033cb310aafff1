/*
 * Adds a drop-down for picking the referenced task. Its items are candidate tasks shown by
 * NameAndNumber, and the chosen Id is bound to the TaskRef's Ref. In wizard mode the picker panel
 * is hidden.
 */
using System.Collections.Generic;
using Mitano.Model;
using Mitano.Common;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlTaskRef : ControlTask
    {
        #region Constructors
        public ControlTaskRef()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            // Task must be a TaskRef; the last argument tells TasksOfType whether a referenced
            // task is not set yet.
            BeginEdit(Task, Task.Project.TasksOfType(typeof(Task), Task, ((Task as TaskRef).RefTask == null)), IsWizard);
        }
        public virtual void BeginEdit(Task Task, List<Task> Tasks, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            refComboBox1.ValueMember = "Id";
            refComboBox1.DisplayMember = "NameAndNumber";
            // An array, so that its items are shown by Task's properties and not by the first item's
            refComboBox1.DataSource = Tasks.ToArray();
            new ConstraintGuid(refComboBox1).Optional = false;

            // The binding is set after the items, so Ref can select a matching Id.
            taskRefBindingSource.DataSource = Task;

            panel2.Visible = !IsWizard;
            // The control shrinks by the hidden panel's height, so with designer sizes 224 − 28 =
            // 196.
            if (IsWizard) Height = Height - panel2.Height;
        }
        #endregion

        #region Properties
        [System.ComponentModel.DefaultValueAttribute("Using results from task:")]
        [System.ComponentModel.Browsable(true)]
        public string RefLabel
        {
            get
            {
                return refLabel.Text;
            }
            set
            {
                refLabel.Text = value;
            }
        }
        #endregion
    }
}
