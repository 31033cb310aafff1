/*
 * Lets the user edit a USB-wait task. BeginEdit fills the combo with the current drives and binds
 * the task. Picking a drive copies its serial and volume label into the task.
 */
using System;
using System.Collections.Generic;
using Mitano.Model;

namespace Mitano.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlWaitUSB : ControlTask
    {
        private TaskWaitUSB task;

        #region Constructors
        public ControlWaitUSB()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void BeginEdit(Task Task, bool IsWizard)
        {
            base.BeginEdit(Task, IsWizard);
            task = (TaskWaitUSB)Task;
            comboBox1.DataSource = new List<DriveItem>(DriveItem.CurrentDevices);
            // Binding a list selects its first drive, so clear the selection and leave the choice
            // to the user.
            comboBox1.SelectedIndex = -1;
            taskWaitUSBBindingSource.DataSource = Task;
        }
        #endregion

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var drive = comboBox1.SelectedItem as DriveItem;
            if (drive == null)
                return;
            task.Serial = drive.Serial;
            task.Volume = drive.VolumeLabel;
            // The task was changed directly rather than through its bound controls, so reload the
            // controls from it.
            taskWaitUSBBindingSource.ResetBindings(false);
        }
    }
}
