/*
 * Produces temporary folder paths, chosen by four flags, as ResultFolder results. Paths come from
 * environment variables and the current temp path. In all-users mode the current user's temp path
 * is rewritten once for each folder beside the current profile, and that mode replaces the single
 * current-user entry.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Serialization;
using Mitano.Controls;

namespace Mitano.Model
{
	public class TaskTempFolders: Task
	{
		private bool systemTemp;

		private bool windowsTemp;

		private bool currentUserTemp;

		private bool allUsersTemp;

		public override Control GetControl()
		{
			return new ControlTaskTempFolders();
		}

		public override Type ResultType
		{
			get { return typeof(ResultFolder); }
		}

		/// <summary>
		/// Numbers 1 to 4 pick the folder kind; any other number returns an empty string. Case 4
		/// replaces the user name in the temp path with "(user)".
		/// </summary>
		public string GetFolderName(int i)
		{
			switch (i)
			{
				case 1:
					return System.Environment.GetEnvironmentVariable("HOMEDRIVE") + @"\Temp\";
				case 2: // The system temp folder
					return System.Environment.GetEnvironmentVariable("TEMP", System.EnvironmentVariableTarget.Machine) + @"\";
				case 3: // The current user's temp folder
					return System.IO.Path.GetTempPath();
				case 4: // The current user's temp folder (generic)
					return GetFolderName(3).Replace(System.Environment.GetEnvironmentVariable("USERNAME"), "(user)");
			}
			return "";
		}

		public override int Run(Project Project)
		{
			Results.Clear();
			// SystemTemp maps to folder 1, the home drive's Temp, and WindowsTemp to folder 2, the
			// machine-level TEMP variable.
			if (SystemTemp)
				Results.Add(new ResultFolder(GetFolderName(1)));
			if (WindowsTemp)
				Results.Add(new ResultFolder(GetFolderName(2)));
			if (AllUsersTemp)
				addAllUsers();
			else if (CurrentUserTemp)
				Results.Add(new ResultFolder(GetFolderName(3)));
			return base.Run(Project);
		}

		private void addAllUsers()
		{
			// Wrapping the user name in backslashes limits the replacement to a whole path
			// segment: with user name x, ...\x\AppData\Local\Temp\ becomes
			// ...\*\AppData\Local\Temp\, and * is then filled with each profile folder name.
			String Sample = @"\" + System.Environment.GetEnvironmentVariable("USERNAME") + @"\";
			String SampleFolder = System.IO.Path.GetTempPath().Replace(Sample, @"\*\");

			foreach (String DirFullName in System.IO.Directory.GetDirectories(System.Environment.GetEnvironmentVariable("USERPROFILE") + @"\.."))
			{
				Results.Add(new ResultFolder(SampleFolder.Replace("*", System.IO.Path.GetFileName(DirFullName))));
			}
		}

		[XmlAttribute]
		public bool SystemTemp
		{
			get { return systemTemp; }
			set { UpdateField(ref systemTemp, value, "SystemTemp"); }
		}

		[XmlAttribute]
		public bool WindowsTemp
		{
			get { return windowsTemp; }
			set { UpdateField(ref windowsTemp, value, "WindowsTemp"); }
		}

		[XmlAttribute]
		public bool CurrentUserTemp
		{
			get { return currentUserTemp; }
			set { UpdateField(ref currentUserTemp, value, "CurrentUserTemp"); }
		}

		[XmlAttribute]
		public bool AllUsersTemp
		{
			get { return allUsersTemp; }
			set { UpdateField(ref allUsersTemp, value, "AllUsersTemp"); }
		}
	}
}
