/*
 * Finds files in the folders listed as results of a referenced task, filtering by name pattern,
 * attributes, creation and modification age, size range and text content. Run clears old results,
 * turns the settings into a list of checks once, then scans each folder, recursing into subfolders
 * when enabled. A file is kept only if every check passes, and the first failing check stops
 * testing it. Nullable repetition and size values map to plain int XML attributes that are written
 * only when set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Mitano.Controls;

namespace Mitano.Model
{
	public class TaskFindFiles: TaskRef
	{
		private String pattern;

		private String content;
		private bool isRegExp;

		private bool ifArchive;
		private bool ifHidden;

		private bool matchCase;

		private bool includeSubfolders;

		private TaskPeriod periodCreated;
		/// <summary>
		/// Null means no creation-age filter; with a value, PeriodCreated gives its unit.
		/// </summary>
		private int? repetitionCreated;

		private TaskPeriod periodModified;
		private int? repetitionModified;

		/// <summary>
		/// Measured in SizeUnits; a null bound leaves that end of the range open.
		/// </summary>
		private int? minSize;
		private int? maxSize;

		private SizeUnit sizeUnits;

		public override Control GetControl()
		{
			return new ControlTaskFindFiles();
		}

		public override Type ResultType
		{
			get { return typeof(ResultFile); }
		}

		public TaskFindFiles()
		{
			IncludeSubfolders = true;
		}

		#region Task properties
		[XmlAttribute]
		public String Pattern
		{
			get { return pattern; }
			set
			{
				if (pattern == value)
					return;
				pattern = value;
				MakeDirty();
			}
		}

		[XmlAttribute]
		public String Content
		{
			get { return content; }
			set
			{
				if (content == value)
					return;
				content = value;
				MakeDirty();
			}
		}

		[XmlAttribute]
		public bool IsRegExp
		{
			get { return isRegExp; }
			set
			{
				if (isRegExp == value)
					return;
				isRegExp = value;
				MakeDirty();
			}
		}

		[XmlAttribute]
		public bool IfArchive
		{
			get { return ifArchive; }
			set
			{
				if (ifArchive == value)
					return;
				ifArchive = value;
				MakeDirty();
			}
		}

		[XmlAttribute]
		public bool IfHidden
		{
			get { return ifHidden; }
			set
			{
				if (ifHidden == value)
					return;
				ifHidden = value;
				MakeDirty();
			}
		}

		[XmlAttribute]
		public bool MatchCase
		{
			get { return matchCase; }
			set
			{
				if (matchCase == value)
					return;
				matchCase = value;
				MakeDirty();
			}
		}

		[XmlAttribute]
		[DefaultValue(true)]
		public bool IncludeSubfolders
		{
			get { return includeSubfolders; }
			set
			{
				if (includeSubfolders == value)
					return;
				includeSubfolders = value;
				MakeDirty();
			}
		}

		[XmlAttribute]
		public TaskPeriod PeriodCreated
		{
			get { return periodCreated; }
			set
			{
				if (periodCreated == value)
					return;
				periodCreated = value;
				MakeDirty();
			}
		}

		[XmlIgnore]
		public int? RepetitionCreated
		{
			get { return repetitionCreated; }
			set
			{
				if (repetitionCreated == value)
					return;
				repetitionCreated = value;
				MakeDirty();
			}
		}
		/// <summary>
		/// Matched to RepCreated by name, so that attribute is written only when a value is set;
		/// reading it back assigns through RepetitionCreated.
		/// </summary>
		public bool ShouldSerializeRepCreated()
		{
			return repetitionCreated.HasValue;
		}
		[XmlAttribute]
		public int RepCreated
		{
			// Reports 0 when unset, but that 0 is not written because ShouldSerializeRepCreated
			// returns false.
			get { return RepetitionCreated ?? 0; }
			set { RepetitionCreated = value; }
		}

		[XmlAttribute]
		public TaskPeriod PeriodModified
		{
			get { return periodModified; }
			set
			{
				if (periodModified == value)
					return;
				periodModified = value;
				MakeDirty();
			}
		}

		[XmlIgnore]
		public int? RepetitionModified
		{
			get { return repetitionModified; }
			set
			{
				if (repetitionModified == value)
					return;
				repetitionModified = value;
				MakeDirty();
			}
		}
		public bool ShouldSerializeRepModified()
		{
			return repetitionModified.HasValue;
		}
		[XmlAttribute]
		public int RepModified
		{
			get { return RepetitionModified ?? 0; }
			set { RepetitionModified = value; }
		}
		
		[XmlIgnore]
		public int? MinSize
		{
			get { return minSize; }
			set
			{
				if (minSize == value)
					return;
				minSize = value;
				MakeDirty();
			}
		}
		public bool ShouldSerializeMin()
		{
			return minSize.HasValue;
		}
		[XmlAttribute]
		public int Min
		{
			get { return minSize ?? 0; }
			// Writes the field directly, without the equality check and MakeDirty call that the
			// MinSize setter makes.
			set { minSize = value; }
		}

		[XmlIgnore]
		public int? MaxSize
		{
			get { return maxSize; }
			set
			{
				if (maxSize == value)
					return;
				maxSize = value;
				MakeDirty();
			}
		}
		public bool ShouldSerializeMax()
		{
			return maxSize.HasValue;
		}
		[XmlAttribute]
		public int Max
		{
			get { return maxSize ?? 0; }
			set { maxSize = value; }
		}

		[XmlAttribute]
		public SizeUnit SizeUnits
		{
			get { return sizeUnits; }
			set
			{
				if (sizeUnits == value)
					return;
				sizeUnits = value;
				MakeDirty();
			}
		}
		#endregion

		public override int Run(Project Project)
		{
			// Cleared first so results from an earlier run do not accumulate.
			Results.Clear();

			// Built once per run; each CheckPeriod fixes its cutoff from the clock at this moment,
			// so every file in the run is judged against the same cutoff.
			List<Check> Checks = getChecks();

			// The foreach casts each entry to ResultFolder, so an entry of any other result type
			// throws InvalidCastException.
			foreach (ResultFolder F in RefTask.Results)
			{
				processFolder(F.Folder, Checks);
			}

			return base.Run(Project);
		}

		private void processFolder(String folder, List<Check> checks)
		{
			// A folder that no longer exists is skipped rather than failing the run.
			if (!System.IO.Directory.Exists(folder))
				return;
			// Without a pattern every file is listed; otherwise GetFiles applies it as a
			// filesystem wildcard such as *.log.
			String[] Filenames = String.IsNullOrEmpty(Pattern) ? System.IO.Directory.GetFiles(folder) : System.IO.Directory.GetFiles(folder, Pattern);
			FileInfo Info;
			bool Ok;

			foreach (String Filename in Filenames)
			{
				Info = new FileInfo(Filename);
				Ok = true;

				foreach (Check C in checks)
				{
					// Each check receives the file property named by its CheckType; the content
					// check gets the path and opens the file itself.
					switch (C.CheckType)
					{
						case CheckType.Attributes:
							Ok = C.Passes(Info.Attributes);
							break;
						case CheckType.Content:
							Ok = C.Passes(Filename);
							break;
						case CheckType.Created:
							Ok = C.Passes(Info.CreationTime);
							break;
						case CheckType.Modified:
							Ok = C.Passes(Info.LastWriteTime);
							break;
						case CheckType.Size:
							Ok = C.Passes(Info.Length);
							break;
					}
					// Stops at the first failure; getChecks adds the content check last, so the
					// file is read only after every other check has passed.
					if (!Ok)
						break;
				}

				if (Ok)
					Results.Add(ResultFile.Create(this, Filename));
			}

			// Subfolders are searched depth first, after the folder's own files, with the same
			// check list.
			if (!IncludeSubfolders)
				return;
			foreach (String Folder in System.IO.Directory.GetDirectories(folder))
			{
				processFolder(Folder, checks);
			}
		}

		private List<Check> getChecks()
		{
			List<Check> Checks = new List<Check>();

			if (repetitionCreated.HasValue)
			{
				Checks.Add(new CheckPeriod(CheckType.Created, RepetitionCreated.Value, PeriodCreated));
			}

			if (repetitionModified.HasValue)
			{
				Checks.Add(new CheckPeriod(CheckType.Modified, RepetitionModified.Value, PeriodModified));
			}

			// Both flags fold into one attribute check; the Hidden request also sets System, and
			// CheckAttributes accepts either bit for it.
			FileAttributes FA = (FileAttributes)0;
			if (ifArchive)
				FA |= FileAttributes.Archive;
			if (ifHidden)
				FA |= FileAttributes.Hidden | FileAttributes.System;
			if (FA != (FileAttributes)0)
			{
				Checks.Add(new CheckAttributes(CheckType.Attributes, FA));
			}

			if (minSize.HasValue || maxSize.HasValue)
			{
				// The enum's numeric value is used as a power-of-two exponent: a value of 10 gives
				// Factor 1024, turning Min 5 into 5120 bytes. Multiplying int by long yields long,
				// so large sizes do not overflow int.
				long Factor = (long)Math.Pow(2, (int)SizeUnits);

				Checks.Add(new CheckLong(CheckType.Size,
					(minSize.HasValue ? minSize.Value * Factor : (long?)null),
					(maxSize.HasValue ? maxSize.Value * Factor : (long?)null)));
			}

			if (!String.IsNullOrEmpty(Content))
			{
				Checks.Add(new CheckContent(CheckType.Content, Content, MatchCase, IsRegExp));
			}

			return Checks;
		}
	}

	/// <summary>
	/// The base check passes any argument; CheckType tells processFolder which file property to
	/// hand in.
	/// </summary>
	public class Check
	{
		public Check(CheckType CheckType)
		{
			this.CheckType = CheckType;
		}

		public CheckType CheckType { get; set; }

		public virtual bool Passes(object Arg)
		{
			return true;
		}
	}

	public class CheckPeriod: Check
	{
		private DateTime when;

		/// <summary>
		/// The cutoff is now minus the repetition in the given unit; Days with 3 keeps timestamps
		/// within the last 72 hours. An unlisted period leaves the cutoff at now.
		/// </summary>
		public CheckPeriod(CheckType CheckType, int Repetition, TaskPeriod Period):
			base(CheckType)
		{
			when = DateTime.Now;
			switch (Period)
			{
				case TaskPeriod.Minutes:
					when = when.AddMinutes(-Repetition);
					break;
				case TaskPeriod.Hours:
					when = when.AddHours(-Repetition);
					break;
				case TaskPeriod.Days:
					when = when.AddDays(-Repetition);
					break;
				case TaskPeriod.Weeks:
					when = when.AddDays(-Repetition * 7);
					break;
				case TaskPeriod.Months:
					when = when.AddMonths(-Repetition);
					break;
				case TaskPeriod.Years:
					when = when.AddYears(-Repetition);
					break;
			}
		}

		public override bool Passes(object Arg)
		{
			// A missing or non-DateTime argument fails the check.
			if (Arg == null || !(Arg is DateTime))
				return false;

			return ((DateTime)Arg >= when);
		}
	}

	public class CheckLong: Check
	{
		private long? min;
		private long? max;

		public CheckLong(CheckType CheckType, long? Min, long? Max):
			base(CheckType)
		{
			min = Min;
			max = Max;
		}

		/// <summary>
		/// Both bounds are inclusive and either may be open; Min 1024 with no Max passes 1024 and
		/// every larger size.
		/// </summary>
		public override bool Passes(object Arg)
		{
			if (Arg == null || !(Arg is long))
				return false;

			long val = (long)Arg;
			return (!min.HasValue || val >= min.Value)
				&& (!max.HasValue || val <= max.Value);
		}
	}

	public class CheckAttributes: Check
	{
		private FileAttributes fileAttributes;

		public CheckAttributes(CheckType CheckType, FileAttributes FileAttributes):
			base(CheckType)
		{
			fileAttributes = FileAttributes;
		}

		public override bool Passes(object Arg)
		{
			if (Arg == null || !(Arg is FileAttributes))
				return false;

			FileAttributes FA = (FileAttributes)Arg;
			// Every requested flag must be present on the file: Archive needs the archive bit, and
			// Hidden is satisfied by either the hidden or the system bit.
			if ((fileAttributes & FileAttributes.Archive) > 0)
			{
				if ((FA & FileAttributes.Archive) == 0)
					return false;
			}
			if ((fileAttributes & FileAttributes.Hidden) > 0)
			{
				if ((FA & (FileAttributes.Hidden | FileAttributes.System)) == 0)
					return false;
			}
			return true;
		}
	}

	public class CheckContent: Check
	{
		private String content;
		private System.Text.RegularExpressions.Regex regEx;
		private StringComparison comparison;

		public CheckContent(CheckType CheckType, String Content, bool MatchCase, bool IsRegExp):
			base(CheckType)
		{
			// Regex mode adds Multiline so ^ and $ match at line breaks; plain mode keeps the text
			// for an ordinal IndexOf.
			if (IsRegExp)
			{
				System.Text.RegularExpressions.RegexOptions Options = System.Text.RegularExpressions.RegexOptions.Multiline;
				if (!MatchCase)
					Options |= System.Text.RegularExpressions.RegexOptions.IgnoreCase;
				regEx = new System.Text.RegularExpressions.Regex(Content, Options);
			}
			else
			{
				content = Content;
			}
			comparison = MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
		}

		public override bool Passes(object Arg)
		{
			if (Arg == null || !(Arg is String))
				return false;

			String Filename = (String)Arg;
			if (!System.IO.File.Exists(Filename))
				return false;

			// Reads blocks of 4M characters into a buffer twice that size, so each test covers the
			// previous and the current block together and a match crossing a block boundary is
			// still found, provided it is shorter than one block.
			int Blocksize = 1024 * 1024 * 4; // 4 MB
			int Length = 0;
			char[] Buf = new char[Blocksize * 2];
			String asString;

			using (StreamReader SR = new StreamReader(Filename))
			{
				// A short first read, or nothing left to peek, means the whole file is already in
				// the first half and is tested once.
				if ((Length = SR.Read(Buf, 0, Blocksize)) < Blocksize || SR.Peek() < 0)
				{
					// Only one pass
					asString = new String(Buf, 0, Length);
					return check(asString);
				}

				// Later blocks fill the second half; after a failed test that half moves to the
				// front, so the next window is again the previous block plus the new one.
				while ((Length = SR.Read(Buf, Blocksize, Blocksize)) > 0)
				{
					asString = new String(Buf, 0, Blocksize + Length);
					if (check(asString))
						return true;
					Array.Copy(Buf, Blocksize, Buf, 0, Blocksize);
				}
			}

			return false;
		}

		private bool check(String value)
		{
			// Plain text uses IndexOf with the comparison chosen in the constructor, ordinal or
			// ordinal ignoring case.
			if (regEx == null)
				return value.IndexOf(content, comparison) >= 0;
			return regEx.IsMatch(value);
		}
	}
}
