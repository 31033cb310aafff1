using System;
using System.Xml.Serialization;
using Mitano.Common;

namespace Mitano.Model
{
    public abstract class TaskRef : Task
    {
        Guid id;

        protected override void SetDefaultName()
        {
            if (RefTask == null)
            {
                base.SetDefaultName();
                return;
            }

            String newName = App.Config.GetTaskName(this) + ", for task " + RefTask.Number;
            if (defaultName == newName)
                return;

            defaultName = newName;
            RaisePropertyChanged("DefaultName");
            RaisePropertyChanged("RefersTo");

            if (string.IsNullOrEmpty(Name))
                RaisePropertyChanged("NameOrDefault");
        }

        public override void CollectionModified()
        {
            SetDefaultName();

            base.CollectionModified();
        }

        [XmlAttribute]
        public Guid Ref 
        {
            get { return id; }
            set
            {
                if (id == value)
                    return;
                id = value;
                MakeDirty();
            }
        }

        [XmlIgnore]
        public Task RefTask 
        {
            get
            {
                if (Project != null)
                    return Project.GetTask(Ref);
                else
                    return null;
            }
            set
            {
                Ref = value == null ? Guid.Empty : value.Id;
            }
        }

        bool detailed;

        public override String RefersTo 
        {
            get
            {
                Task task = RefTask;
                return Project != null && task != null ? task.Number.ToString() : "";
            }
        }

        public override void RunStarting(Project Project)
        {
            base.RunStarting(Project);

            if (Detailed)
                if (RefTask != null)
                    RefTask.DetailRequired = true;
        }

        [XmlAttribute]
        public bool Detailed
        {
            get { return detailed; }
            set { 
                if (detailed == value) return;
                detailed = value;
                MakeDirty();
            }
        }
    }

    public class TaskFindDuplicates : TaskRef
    {
        public override Type ResultType { get { return typeof(ResultFile); } }

        public override System.Windows.Forms.Control GetControl()
        {
           throw new NotSupportedException("This task has no settings control.");
        }
    }
}
