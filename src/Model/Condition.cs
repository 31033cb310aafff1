/*
 * Defines conditions that report through Passes whether they hold, each supplying its own editing
 * control. Create builds a condition from a full type name in the executing assembly and attaches
 * it to a task. The task-status condition stores only a task Guid, resolves it through the
 * ancestor project on every read, and passes when that task's run status equals the chosen one.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Mitano.Common;

namespace Mitano.Model
{
	public abstract class Condition: AppBase<Condition>
	{
		private bool enabled;

		public Condition()
		{
			enabled = true;
		}

		[XmlAttribute]
		[System.ComponentModel.DefaultValue(true)]
		public bool Enabled
		{
			get { return enabled; }
			set
			{
				if (enabled == value)
					return;
				enabled = value;
				MakeDirty();
			}
		}

		public String Description { get { return ToString(); } }

		public abstract Control GetControl();

		public abstract bool Passes { get; }

		public static Condition Create(String ClassName, Task Task)
		{
			try
			{
				// CreateInstance returns null for a type name it cannot find. With a task given,
				// the SetOwner call then throws and the error is wrapped below; with a null task,
				// null is returned.
				Condition C = (Condition)Assembly.GetExecutingAssembly().CreateInstance(ClassName);
				if (Task != null)
					C.SetOwner(Task);
				return C;
			}
			catch (Exception E)
			{
				throw new Exception(String.Format("Could not create condition from name '{0}'", ClassName), E);
			}
		}
	}

	public abstract class ConditionTask: Condition
	{
		private Guid refId;

		protected ConditionTask()
		{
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

		[XmlIgnore]
		public Task RefTask
		{
			// Looked up on every read, so it follows later changes to Ref; assigning null stores
			// Guid.Empty.
			get { return AppBase<Project>.GetAncestor(this).GetTask(Ref); }
			set { Ref = (value == null ? Guid.Empty : value.Id); }
		}
	}


	public class ConditionTaskStatus: ConditionTask
	{
		private TaskRunStatus runStatus;

		public override bool Passes
		{
			get
			{
				return RefTask != null && RefTask.RunStatus == runStatus;
			}
		}

		public override string ToString()
		{
			if (RefTask == null)
			{
				return "condition not properly defined - task reference missing";
			}
			return String.Format("if task {0} {1}", RefTask.Number, runStatus.ToString().ToLower());
		}

		[XmlAttribute]
		public TaskRunStatus RunStatus
		{
			get { return runStatus; }
			set
			{
				if (runStatus == value)
					return;
				runStatus = value;
				MakeDirty();
			}
		}

		public override Control GetControl()
		{
			return new Mitano.Controls.ControlConditionTaskStatus();
		}
	}
}
