/*
 * Lets a task point at another task of the same project by its Guid. The target is resolved
 * through the project on every read, so reordering the project's tasks is reflected at once. The
 * default name embeds the target's number and is recomputed by CollectionModified.
 * TaskFindDuplicates reads the target's results as its input.
 */
using System;
using System.Xml.Serialization;
using Mitano.Common;

namespace Mitano.Model
{
    public abstract class TaskRef : Task
    {
        Guid refId;

        protected override void SetDefaultName()
        {
            if (RefTask == null)
            {
                base.SetDefaultName();
                return;
            }

            // With the target at position 4, the name becomes the configured task name followed by
            // ", for task 4". An unchanged name returns early without raising events.
            String newName = App.Config.GetTaskName(this) + ", for task " + RefTask.Number;
            if (defaultName == newName)
                return;

            defaultName = newName;
            RaisePropertyChanged("DefaultName");
            RaisePropertyChanged("RefersTo");

            // NameOrDefault shows the default only when Name is empty, so only then has its value
            // changed.
            if (string.IsNullOrEmpty(Name))
                RaisePropertyChanged("NameOrDefault");
        }

        public override void CollectionModified()
        {
            SetDefaultName();

            base.CollectionModified();
        }

        // Before Ref: a cancelled edit copies the properties back in this order, and the copy,
        // having no project, reads its RefTask as null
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
                // Null clears the reference to Guid.Empty. Only the id is stored, never the task
                // object.
                Ref = value == null ? Guid.Empty : value.Id;
            }
        }

        [XmlAttribute]
        public Guid Ref 
        {
            get { return refId; }
            set
            {
                if (refId == value)
                    return;
                refId = value;
                MakeDirty();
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

            // Flags the referenced task for detail. That task's RunInit clears DetailRequired, so
            // the flag holds only if it is set after that reset.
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
            return new Controls.ControlTaskRef();
        }

        /// <summary>
        /// A file whose contents equal those of an earlier file is a duplicate.
        /// </summary>
        public override int Run(Project Project)
        {
            Results.Clear();
            var earlier = new System.Collections.Generic.List<System.IO.FileInfo>();
            foreach (ResultFile file in RefTask.Results)
            {
                var info = new System.IO.FileInfo(file.Filename);
                // Lengths are compared first, so the byte comparison runs only for files of equal
                // size. With results A, B and C where B matches A, only B is added, and A stays in
                // earlier as the first copy.
                if (earlier.Exists(e => e.Length == info.Length && sameContents(e.FullName, info.FullName)))
                    Results.Add(new ResultFile(file.Filename));
                else
                    earlier.Add(info);
            }
            return base.Run(Project);
        }

        private static bool sameContents(string a, string b)
        {
            using (var sa = System.IO.File.OpenRead(a))
            using (var sb = System.IO.File.OpenRead(b))
            {
                int ca, cb;
                do
                {
                    ca = sa.ReadByte();
                    cb = sb.ReadByte();
                    // ReadByte returns -1 at the end of a stream, so differing lengths end in a
                    // mismatch, and equal files stop when both reach -1 together.
                    if (ca != cb)
                        return false;
                } while (ca >= 0);
            }
            return true;
        }
    }
}
