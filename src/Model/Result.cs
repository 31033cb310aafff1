using System;

namespace Mitano.Model
{
	public abstract class Result
	{
		protected Result()
		{
		}
	}

	public class ResultFile: Result
	{
		#region XML properties

		public virtual String Filename
		{
			get; set;
		}

		#endregion

		public ResultFile()
		{
		}

		public ResultFile(String Filename): this()
		{
			this.Filename = Filename;
		}

		public static Result Create(Task Task, String Filename)
		{
			if (Task.DetailRequired)
				return new ResultFileDetails(Filename);
			return new ResultFile(Filename);
		}
	}

	public class ResultFileDetails: ResultFile
	{
		#region XML properties
		/// <summary>Declared again so that readers of the properties list it first.</summary>
		public override String Filename
		{
			get; set;
		}

		public long Size
		{
			get; set;
		}

		public DateTime Created
		{
			get; set;
		}

		public DateTime Modified
		{
			get; set;
		}

		#endregion

		public ResultFileDetails()
		{
		}

		/// <summary>
		/// Create a new instance using file information for the file
		/// specified. Report any error by throwing an exception.
		/// </summary>
		/// <param name="Filename">The file to create information for</param>
		public ResultFileDetails(String Filename)
		{
			System.IO.FileInfo FI = new System.IO.FileInfo(Filename);
			
			this.Filename = Filename;
			Size = FI.Length;
			Created = FI.CreationTime;
			Modified = FI.LastWriteTime;
		}

		public ResultFileDetails(String Filename, System.IO.FileInfo FileInfo):
			this(Filename, FileInfo.Length, FileInfo.CreationTime, FileInfo.LastWriteTime)
		{
		}

		public ResultFileDetails(String Filename, long Size, DateTime Created, DateTime Modified):
			this()
		{
			this.Filename = Filename;
			this.Size = Size;
			this.Created = Created;
			this.Modified = Modified;
		}
	}

	public class ResultFolder: Result
	{
		#region XML properties

		public String Folder
		{
			get; set;
		}

		#endregion

		public ResultFolder()
		{
		}

		public ResultFolder(String Folder): this()
		{
			this.Folder = Folder;
		}
	}
}
