/*
 * A task that sends the run to its referenced task when its enabled conditions meet the chosen
 * rule: any pass, any fail, all pass or all fail. It returns the target's task number to make the
 * jump, or continues normally otherwise. Its default name describes the target and the rule, using
 * the wording of the only condition when just one is enabled.
 */
using System;
using System.Xml.Serialization;
using Mitano.Common;
using System.Windows.Forms;
using Mitano.Controls;

namespace Mitano.Model
{
    public class TaskJump : TaskRef
    {
        bool passedAll;
        bool failedAll;
        JumpCondition jumpCondition;

        public override Control GetControl()
        {
            return new ControlTaskJump();
        }

        public override Type ResultType
        {
            get { return null; }
        }

        public TaskJump()
        {
            Conditions = new AppList<Condition>(this);
        }

        public override int Run(Project Project)
        {
            succeeded = true;

            // Without a target, the task is a successful no-op that continues to the next task.
            if (RefTask == null)
                return -1;

            passedAll = true;
            failedAll = true;
            // Conditions are checked in order and disabled ones are skipped. AnyPass and AnyFail
            // jump at the first condition that matches, without checking the rest.
            foreach (Condition condition in Conditions)
            {
                if (!condition.Enabled)
                    continue;
                if (condition.Passes)
                {
                    failedAll = false;
                    if (jumpCondition == JumpCondition.AnyPass)
                        return RefTask.Number;
                }
                else
                {
                    passedAll = false;
                    if (jumpCondition == JumpCondition.AnyFail)
                        return RefTask.Number;
                }
            }

            // With no enabled conditions, passedAll and failedAll both stay true, so AllPass and
            // AllFail always jump while AnyPass and AnyFail never do.
            if ((passedAll && jumpCondition == JumpCondition.AllPass) || (failedAll && jumpCondition == JumpCondition.AllFail))
                return RefTask.Number;

            // A jump counts as success; no jump marks the task as not succeeded and falls back to
            // base.Run.
            succeeded = false;
            return base.Run(Project);
        }

        protected override void SetDefaultName()
        {
            if (RefTask == null)
            {
                base.SetDefaultName();
                return;
            }

            if (EnabledConditions == 0)
            {
                defaultName = string.Format("Jump to task {0}", RefTask.Number);
                return;
            }

            if (EnabledConditions == 1)
            {
                defaultName = string.Format("Jump to task {0}, {1}", RefTask.Number, FirstCondition.Description);
                return;
            }

            // With two or more enabled conditions, the name states the rule and the condition
            // count, for example "Jump to task 5, if all 3 conditions pass".
            var format = "Jump to task {0}";
            if (JumpCondition == JumpCondition.AllFail)
                format += ", if all {1} conditions fail";
            else if (JumpCondition == JumpCondition.AllPass)
                format += ", if all {1} conditions pass";
            else if (JumpCondition == JumpCondition.AnyFail)
                format += ", if any of the {1} conditions fail";
            else if (JumpCondition == JumpCondition.AnyPass)
                format += ", if any of the {1} conditions pass";

            defaultName = string.Format(format, RefTask.Number, EnabledConditions);
        }

        private int EnabledConditions
        {
            get
            {
                var count = 0;
                foreach (var cond in Conditions)
                    if (cond.Enabled)
                        count++;
                return count;
            }
        }

        private Condition FirstCondition
        {
            get
            {
                foreach (var cond in Conditions)
                    if (cond.Enabled)
                        return cond;
                return null;
            }
        }

        public AppList<Condition> Conditions { get; set; }

        [XmlAttribute]
        public JumpCondition JumpCondition
        {
            get { return jumpCondition; }
            set
            {
                if (jumpCondition == value)
                    return;
                jumpCondition = value;
                MakeDirty();
            }
        }
    }

}
