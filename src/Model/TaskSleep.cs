/*
 * Task that blocks the running thread for a configured time and reports that through Status.
 * Amount and Units are stored as XML attributes and raise change notifications. Milliseconds turns
 * them into the delay that Run passes to Thread.Sleep.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using Mitano.Controls;
using System.Xml;
using System.Threading;
using Mitano.ViewModel;

namespace Mitano.Model
{
    public class TaskSleep : Task
    {

        private int amount;
        private TaskShortPeriod units;

        public override Control GetControl()
        {
            return new ControlTaskSleep();
        }

        public override Type ResultType
        {
            get { return null; }
        }

        protected override void SetDefaultName()
        {
            // Built from the current values, so Amount 5 with Units Minutes gives "Sleep for 5
            // Minutes".
            defaultName = String.Format("Sleep for {0} {1}", Amount, Units);
        }

        public override int Run(Project Project)
        {
            // defaultName is shown as the status while the thread is blocked, then it is replaced
            // by "Finished" before the base run.
            SetDefaultName();
            Status = defaultName;
            Thread.Sleep(Milliseconds);
            Status = "Finished";
            return base.Run(Project);
        }

        [XmlAttribute]
        public int Amount
        {
            get { return amount; }
            set
            {
                if (amount == value) return;
                amount = value;
                MakeDirty();
                RaisePropertyChanged("Amount");
            }
        }

        [XmlAttribute]
        public TaskShortPeriod Units
        {
            get { return units; }
            set
            {
                if (units == value) return;
                units = value;
                MakeDirty();
                RaisePropertyChanged("Units");
            }
        }

        [XmlIgnore]
        public int Milliseconds
        {
            get
            {
                // Any unit other than Minutes or Hours counts as seconds: Amount 90 gives 90000,
                // and 2 with Hours gives 7200000.
                int unitMs = 1000;
                if (Units==TaskShortPeriod.Minutes)
                {
                    unitMs = 60000;
                }
                else if(Units==TaskShortPeriod.Hours)
                {
                    unitMs = 3600000;
                }
                return Amount*unitMs;
            }
        }
    }
}
