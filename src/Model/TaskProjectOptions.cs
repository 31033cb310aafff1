/*
 * Task that copies project-wide run settings onto a Project before running and stores them as XML
 * attributes. The two nullable idle settings are written only when they have values.
 */
namespace Mitano.Model
{
    public class TaskProjectOptions : Task
    {
        public override System.Windows.Forms.Control GetControl()
        {
            return new Controls.ControlTaskProjectOptions();
        }
        public override System.Type ResultType
        {
            get { return null; }
        }

        int failsafe;
        bool failQuietly;
        int? idleCheck;
        int? idleWait;

        public TaskProjectOptions() : base()
        {
            // Failsafe starts at 100, matching its DefaultValue, and IdleCheck at 10; IdleWait
            // starts null.
            failsafe = 100;
            idleCheck = 10;
        }

        public override int Run(Project Project)
        {
            // All four values are copied as they are, so a null IdleCheck or IdleWait is also
            // written to the project. The base Run's result is returned.
            Project.Failsafe = Failsafe;
            Project.FailQuietly = FailQuietly;
            Project.IdleCheck = IdleCheck;
            Project.IdleWait = IdleWait;
            return base.Run(Project);
        }

        /// <summary>
        /// XmlSerializer omits this attribute when the value equals 100.
        /// </summary>
        [System.ComponentModel.DefaultValue(100)]
        [System.Xml.Serialization.XmlAttribute]
        public int Failsafe {
            get
            {
                return failsafe;
            }
            set
            {
                UpdateField(ref failsafe, value, "Failsafe");
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public bool FailQuietly
        {
            get
            {
                return failQuietly;
            }
            set
            {
                UpdateField(ref failQuietly, value, "FailQuietly");
            }
        }
        
        /// <summary>
        /// XmlSerializer cannot write a nullable int as an attribute, so it skips this property and
        /// the IdleCheckValue proxy below carries it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int? IdleCheck
        {
            get
            {
                return idleCheck;
            }
            set
            {
                UpdateField(ref idleCheck, value, "IdleCheck");
            }
        }

        /// <summary>
        /// XmlSerializer calls ShouldSerialize plus the property name to decide whether to write
        /// IdleCheckValue, so a null IdleCheck writes no attribute.
        /// </summary>
        public bool ShouldSerializeIdleCheckValue()
        {
            return IdleCheck.HasValue;
        }

        [System.Xml.Serialization.XmlAttribute]
        public int IdleCheckValue
        {
            get
            {
                // A null value reads as 0. On load, a missing attribute leaves the constructor's
                // value in place, so an IdleCheck saved as null comes back as 10.
                return IdleCheck ?? default(int);
            }
            set
            {
                // Setting through the proxy always supplies a value, so IdleCheck is not null
                // after an attribute is loaded.
                IdleCheck = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public int? IdleWait
        {
            get
            {
                return idleWait;
            }
            set
            {
                UpdateField(ref idleWait, value, "IdleWait");
            }
        }

        public bool ShouldSerializeIdleWaitValue()
        {
            return IdleWait.HasValue;
        }

        [System.Xml.Serialization.XmlAttribute]
        public int IdleWaitValue
        {
            get
            {
                // Follows the same scheme as IdleCheckValue. Since the constructor gives IdleWait
                // no value, a missing attribute leaves it null.
                return IdleWait ?? default(int);
            }
            set
            {
                IdleWait = value;
            }
        }

    }
}
