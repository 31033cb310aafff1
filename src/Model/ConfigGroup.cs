/*
 * Holds a configuration group with child lists of groups, wizards and tasks, all created in the
 * constructor with this group passed in. Edit calls are forwarded to the three lists: BeginEdit
 * runs the base first, while CancelEdit and EndEdit visit the lists before the base.
 */
using System.Drawing.Design;
using System.Xml.Serialization;
using Mitano.Common;

namespace Mitano.Model
{
	public class ConfigGroup: ConfigItem
	{
		/// <summary>
		/// XmlSerializer calls ShouldSerialize methods by property name, so empty child lists are
		/// left out of the output.
		/// </summary>
		public bool ShouldSerializeConfigGroups()
		{
			return ConfigGroups.Count > 0;
		}

		public AppList<ConfigGroup> ConfigGroups { get; set; }

		public bool ShouldSerializeConfigWizards()
		{
			return ConfigWizards.Count > 0;
		}
		
		public AppList<ConfigWizard> ConfigWizards { get; set; }

		public bool ShouldSerializeConfigTasks()
		{
			return ConfigTasks.Count > 0;
		}

		public AppList<ConfigTask> ConfigTasks { get; set; }

		public ConfigGroup()
		{
			ConfigGroups = new AppList<ConfigGroup>(this);
			ConfigWizards = new AppList<ConfigWizard>(this);
			ConfigTasks = new AppList<ConfigTask>(this);
			Visible = true;
		}

		public override void BeginEdit()
		{
			base.BeginEdit();
			ConfigGroups.BeginEdit();
			ConfigWizards.BeginEdit();
			ConfigTasks.BeginEdit();
		}

		public override void CancelEdit()
		{
			ConfigGroups.CancelEdit();
			ConfigWizards.CancelEdit();
			ConfigTasks.CancelEdit();
			base.CancelEdit();
		}

		public override void EndEdit()
		{
			ConfigGroups.EndEdit();
			ConfigWizards.EndEdit();
			ConfigTasks.EndEdit();
			base.EndEdit();
		}
	}
}
