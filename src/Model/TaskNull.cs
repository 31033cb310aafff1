/*
 * Placeholder task with an empty Guid, shown as "(Select a task)". It has no control and no result
 * type, and TasksOfType and TasksWithResult put it first in a list when asked to.
 */
using System;
using System.Xml.Serialization;
using Mitano.Common;
using System.Windows.Forms;

namespace Mitano.Model
{
    public class TaskNull : Task
    {
        public TaskNull()
        {
            Id = Guid.Empty;
        }

        public override string NameAndNumber { get { return "(Select a task)"; } }

        public override Control GetControl()
        {
            return null;
        }

        public override Type ResultType
        {
            get { return null; }
        }
    }

}
