/*
 * Provides the shared behaviour of project tasks: serializable settings whose setters mark the
 * task dirty and raise PropertyChanged, a position-based number, display names with a computed
 * fallback, and per-run state. The owning Project is found by walking the Owner chain. Number,
 * NameAndNumber and ToString all derive from the task's index in that project's Tasks list.
 * RunInit clears per-run state, so RunStatus reads Undefined until a subclass sets succeeded in
 * Run. Create builds a task by reflection from a ConfigTask, attaches it to the project and
 * applies each configured property as a string.
 */
using System;
using Mitano.Common;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Mitano.Model
{
    public abstract class Task : AppBase<Task>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(WinHelper.AppForm));

        public abstract Control GetControl();
        public abstract Type ResultType { get; }
        string name;
        RunMode mode;
        bool enabled;
        [XmlAttribute]
        protected bool? succeeded = null;
        bool runEnabled;
        [XmlAttribute]
        string comment;
        string status;

        [XmlAttribute, DefaultValue("")]
        public string Name
        {
            get { return name; }
            set 
            { 
                if (name == value) return;
                name = value;
                MakeDirty();
                RaisePropertyChanged("Name");
            }
        }

        [XmlIgnore]
        public int Number 
        {
            get
            {
                // IndexOf gives -1 for a task missing from the list, so that case, like having no
                // project, yields 0; the task at index 2 is number 3.
                return Project != null ? Project.Tasks.IndexOf(this) + 1 : 0;
            }
        }

        [XmlAttribute, DefaultValue(RunMode.Both)]
        public RunMode Mode
        {
            get { return mode; }
            set
            {
                if (mode == value) return;
                mode = value;
                MakeDirty();
                RaisePropertyChanged("Mode");
            }
        }

        [XmlAttribute]
        public Guid Id { get; set; }

        [XmlAttribute, DefaultValue(true)]
        public bool Enabled
        {
            get { return enabled; }
            set 
            {
                if (enabled == value) return;
                enabled = value;
                MakeDirty();
                RaisePropertyChanged("Enabled");
            }
        }

        [XmlIgnore]
        public bool? Succeeded { get { return succeeded; } }

        [XmlIgnore]
        public TaskRunStatus RunStatus 
        { 
            get
            {
                // Maps the three-state succeeded field: null gives Undefined, false gives Failed
                // and true gives Succeeded.
                if (succeeded.HasValue)
                {
                    if (!(bool)succeeded)
                        return TaskRunStatus.Failed;
                    else
                        return TaskRunStatus.Succeeded;
                }
                else
                    return TaskRunStatus.Undefined;
            }
        }

        [XmlIgnore]
        public bool RunEnabled { get { return runEnabled; } set { runEnabled = value; } }

        public string Comment
        {
            get
            {
                return comment;
            }
            set
            {
                if (comment == value) return;
                comment = value;
                MakeDirty();
                RaisePropertyChanged("Comment");
            }
        }

        [XmlIgnore]
        public string Status
        {
            get
            {
                return status;
            }
            set
            {
                // Unlike the other setters, this one raises the change event without marking the
                // task dirty, so a status change alone does not call for saving.
                if (status == value) return;
                status = value;
                RaisePropertyChanged("Status");
            }
        }

        protected string defaultName;

        [Browsable(false)]
        public string DefaultName 
        { 
            get 
            {
                // The default name is computed on first read and kept until SetDefaultName runs
                // again.
                if (String.IsNullOrEmpty(defaultName))
                    SetDefaultName();

                return defaultName;
            } 
        }

        [XmlIgnore]
        public string NameOrDefault
        {
            get
            {
                if (!String.IsNullOrEmpty(Name)) return Name;
                return DefaultName;
            }
        }

        [XmlIgnore]
        public SortableBindingList<Result> Results { get; set; }

        [XmlIgnore]
        public object Tag { get; set; }

        [XmlIgnore]
        public int RunCount { get; set; }

        public Task()
        {
            log.WriteFormat(LogLevel.Detail, "Task created: {0}", GetType());
            Results = new SortableBindingList<Result>();
            Id = Guid.NewGuid();
            // Enabled goes through its setter, and since the field starts false, this marks the
            // new task dirty; the SetOwner call in Create later clears that flag.
            Enabled = true;
            RunEnabled = true;
            Mode = RunMode.Both;
        }

        public override void EndEdit()
        {
            // base.EndEdit throws on broken rules, so the default name is refreshed only after a
            // valid edit, and only when Name is empty.
            base.EndEdit();

            if (string.IsNullOrEmpty(Name))
                SetDefaultName();
        }

        public virtual void CollectionModified()
        {
        }

        protected virtual void SetDefaultName() { defaultName = App.Config.GetTaskName(this); }

        internal void SetSucceeded(bool? Value)
        {
            succeeded = Value;
        }

        public virtual int Run(Project Project)
        {
            // The subclasses shown end their Run by returning this value.
            return -1;
        }

        public virtual void RunInit(Project Project)
        {
            // Resets per-run state, so a rerun starts with an Undefined status, a zero count and
            // no detail request.
            DetailRequired = false;
            RunEnabled = true;
            RunCount = 0;
            succeeded = null;
        }

        public virtual void RunStarting(Project Project)
        {
        }

        public virtual void RunEnded(Project Project)
        {
        }

        public Project Project 
        {
            get
            {
                // Starts at Owner rather than at the task itself, and returns the nearest Project
                // up the chain, or null when the chain ends without one.
                ITrackState Current = Owner; // Save a stack pointer only

                while (Current != null)
                {
                    // Well, this one is easy, the type is correct, so we just return it!
                    if (Current is Project)
                        return Current as Project;

                    // Go up the chain
                    Current = Current.Owner;
                }

                return null; // Found no project
            }
        }

        [XmlIgnore]
        public bool DetailRequired { get; set; }

        [XmlIgnore]
        public virtual String RefersTo
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the task number and name.
        /// </summary>
        public override string ToString()
        {
            return NameAndNumber;
        }

        /// <summary>
        /// Gets name and number
        /// </summary>
        public virtual string NameAndNumber
        {
            get
            {
                // For example, the task at index 2 with no Name shows "3: " followed by its
                // default name.
                return String.Format("{0}: {1}", Number, NameOrDefault);
            }
        }

        #region Task Specific
        public static Task Create(ConfigTask ConfigTask, Project Project)
        {
            try
            {
                // A failure here, in the cast, or in SetProperty's enum or type conversions is
                // rethrown wrapped with the class name. SetProperty itself silently skips names
                // that have no public settable property.
                Task task = (Task)ConfigTask.Assembly.CreateInstance(ConfigTask.Class);

                // Connect to project
                if (Project != null)
                    task.SetOwner(Project);

                // First we need to set all the properties
                foreach (ConfigProperty Property in ConfigTask.Properties)
                    task.SetProperty(Property.Name, Property.Value);

                return task;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Could not create task from name '{0}'", ConfigTask.Class), ex);
            }
        }
        #endregion
    }
}
