/*
 * Task that, when run, switches another task of the project on or off by setting the RunEnabled of
 * the task named in Ref to EnableTask. EnableTask starts as true, which matches its XML default,
 * so a true value is left out of the saved file.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using Mitano.Controls;
using Mitano.ViewModel;

namespace Mitano.Model
{
    public class TaskDisableTask : TaskRef
    {
        private bool enableTask = true;

        public override Type ResultType
        {
            get { return null; }
        }

        public override Control GetControl()
        {
            return new ControlTaskDisableTask();
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(true)]
        public bool EnableTask
        {
            get { return enableTask; }
            set
            {
                if (enableTask == value) return;
                enableTask = value;
                MakeDirty();
            }
        }
        
        public override int Run(Project Project)
        {
            // A Ref that matches no task throws, naming this task's number and the missing name.
            Task task = Project.GetTask(Ref);
            if (task == null)
            {
                throw new Exception(String.Format("Task {0} could not find referenced task '{1}'", Number, Ref));
            }
            task.RunEnabled = EnableTask;
            return -1;
        }
    }
}
