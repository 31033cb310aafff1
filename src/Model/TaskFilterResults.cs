/*
 * Passes on only the first Keep results of a referenced task. The same Result objects are placed
 * in a new list, and the task always continues to the next task.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using Mitano.Controls;
using Mitano.Common;

namespace Mitano.Model
{
    public class TaskFilterResults : TaskRef
    {
        int keep;

        public override Type ResultType
        {
            get { return typeof(Result); }
        }

        public override Control GetControl()
        {
            return new ControlTaskFilterResults();
        }

        protected override void SetDefaultName()
        {
            if (RefTask == null)
            {
                base.SetDefaultName();
                return;
            }
            // For example, "Keep first 3 records of task 4".
            defaultName = string.Format("Keep first {0} records of task {1}", Keep, RefTask.Number);
        }

        [XmlAttribute]
        public int Keep
        {
            get { return keep; }
            set
            {
                if (keep == value)
                    return;
                keep = value;
                MakeDirty();
            }
        }

        public override int Run(Project Project)
        {
            // A reference that cannot be resolved throws, and ThreadWork turns that into a failed
            // task and the end of the run.
            var task = Project.GetTask(Ref);
            if (task == null)
                throw new Exception(string.Format("Task {0} could not find referenced task '{1}'", Number, Ref));

            // A new list is built instead of clearing the old one; it holds the same Result
            // objects as the referenced task.
            Results = new SortableBindingList<Result>();

            // Keep 3 over 2 source results gives 2, and a Keep of 0 or less gives an empty list.
            for (int i = 0; i < keep && i < task.Results.Count; i++)
                Results.Add(task.Results[i]);

            return -1;
        }
    }
}
