/*
 * Copies every file produced by one task into every folder produced by another, and records how
 * many copies of each file were made. Source and destination are stored as task Guids and looked
 * up through the project each time they are read. An optional file condition can skip a copy, and
 * a file about to be overwritten can first be backed up under a backup folder, with or without a
 * timestamp in its name.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.IO;
using Mitano.Common;
using Mitano.Controls;
using Mitano.ViewModel;

namespace Mitano.Model
{
    public class TaskCopyFiles : Task
    {
        /// <summary>
        /// Guids of the source and destination tasks. Only these are serialized; the Task
        /// properties below resolve them through Project.GetTask.
        /// </summary>
        Guid refSource;
        Guid refDestination;
        FileCondition fileCondition;
        BackupType backupType;
        string backupFolder;

        public override Type ResultType
        {
            get { return typeof(ResultCopyFile); }
        }

        public override Control GetControl()
        {
            return new ControlTaskCopyFiles();
        }

        [XmlAttribute]
        public Guid RefSource
        {
            get { return refSource; }
            set
            {
                if (refSource == value)
                    return;
                refSource = value;
                MakeDirty();
            }
        }
        [XmlIgnore]
        public Task Source
        {
            get { if (Project != null) return Project.GetTask(RefSource); return null; }
            // Assigning null stores Guid.Empty.
            set { RefSource = (value == null ? Guid.Empty : value.Id); }
        }

        [XmlAttribute]
        public Guid RefDestination
        {
            get { return refDestination; }
            set
            {
                if (refDestination == value)
                    return;
                refDestination = value;
                MakeDirty();
            }
        }
        [XmlIgnore]
        public Task Destination
        {
            get { if (Project != null) return Project.GetTask(RefDestination); return null; }
            set { RefDestination = (value == null ? Guid.Empty : value.Id); }
        }

        [XmlAttribute]
        public FileCondition FileCondition
        {
            get { return fileCondition; }
            set
            {
                if (fileCondition == value)
                    return;
                fileCondition = value;
                MakeDirty();
            }
        }

        [XmlAttribute]
        public BackupType BackupType
        {
            get { return backupType; }
            set
            {
                if (backupType == value)
                    return;
                backupType = value;
                MakeDirty();
            }
        }

        [XmlAttribute]
        public string BackupFolder
        {
            get { return backupFolder; }
            set
            {
                if (backupFolder == value)
                    return;
                backupFolder = value;
                MakeDirty();
            }
        }

        public override int Run(Project Project)
        {
            Results.Clear();

            // A missing source or destination throws. ThreadWork catches the exception, marks this
            // task failed and ends the run.
            if (Source == null)
                throw new Exception("Source task not defined");
            if (Destination == null)
                throw new Exception("Destination task not defined");

            // The source's results are cast to ResultFile and the destination's to ResultFolder.
            // Each source file gets one ResultCopyFile whose count is the number of folders it was
            // actually copied to, so three folders with one skipped gives 2.
            foreach (ResultFile rSrc in Source.Results)
            {
                var count = 0;
                foreach (ResultFolder rDest in Destination.Results)
                {
                    if (copyFile(rSrc.Filename, rDest.Folder))
                        count++;
                }
                Results.Add(new ResultCopyFile(rSrc.Filename, count));

            }
            return -1;
        }

        private bool copyFile(string from, string folder)
        {
            var filename = Path.GetFileName(from);
            var dest = folder + "\\" + filename;

            // With Always, the condition check is skipped. Otherwise a failed condition skips this
            // folder, and a failed backup does the same, before any overwrite happens.
            if (FileCondition != Model.FileCondition.Always)
                if (!conditionPassed(from, dest))
                    return false;

            if (BackupType != BackupType.None)
                if (!backupFile(folder + "\\" + filename))
                    return false;

            Console.WriteLine("Copy {0} to {1}", from, folder);
            // The copy overwrites an existing file at the destination.
            File.Copy(from, dest, true);

            return true;
        }

        private bool conditionPassed(string from, string to)
        {
            switch (FileCondition)
            {
                case Model.FileCondition.OnlyIfExists:
                    return File.Exists(to);
                case Model.FileCondition.OnlyIfNotExists:
                    return !File.Exists(to);
                // Copies only when the destination exists and its last write time is earlier than
                // the source's.
                case Model.FileCondition.OnlyIfExistsAndOlder:
                    if (!File.Exists(to))
                        return false;
                    var fiFrom = new FileInfo(from);
                    var fiTo = new FileInfo(to);
                    return fiFrom.LastWriteTimeUtc > fiTo.LastWriteTimeUtc;
                default:
                    return true;
            }
        }

        private bool backupFile(string name)
        {
            // If the destination file does not exist there is nothing to back up, so the copy goes
            // ahead.
            if (!File.Exists(name))
                return true;

            Console.WriteLine("Backup {0}", name);

            var filename = name;
            // Backup types other than the two dated ones keep the plain file name, so each backup
            // replaces the one before it.
            switch (BackupType)
            {
                case Model.BackupType.CopyWithDate:
                    filename = insertDateTime(filename, "yyyy-MM-dd");
                    break;
                case Model.BackupType.CopyWithDateTime:
                    filename = insertDateTime(filename, "yyyy-MM-dd HH.mm");
                    break;
            }

            // The whole original path, with its colon removed, is placed under BackupFolder, so a
            // file in D:\Out is backed up to BackupFolder\D\Out. StoreXml.CreateFolder is called
            // for the backup's folder before the copy.
            var dest = BackupFolder + "\\" + filename.Replace(":", "");
            StoreXml.CreateFolder(Path.GetDirectoryName(dest));
            File.Copy(name, dest, true);
            return true;
        }

        private string insertDateTime(string name, string format)
        {
            // Puts the formatted current time between the file name and its extension, so
            // report.txt becomes "report <formatted time>.txt" in the same folder.
            return string.Format("{0}\\{1} {2}{3}",
                Path.GetDirectoryName(name),
                Path.GetFileNameWithoutExtension(name),
                DateTime.Now.ToString(format),
                Path.GetExtension(name));
        }

        public override string RefersTo
        {
            get
            {
                var src = Source;
                var dest = Destination;
                // Shown as "source number -> destination number", or an empty string until both
                // tasks can be found.
                if (Project != null && src != null && dest != null)
                    return string.Format("{0} -> {1}", src.Number, dest.Number);
                else
                    return "";
            }
        }

        public override void CollectionModified()
        {
            // Task numbers may have changed, so RefersTo is raised again for anything bound to it.
            base.CollectionModified();
            RaisePropertyChanged("RefersTo");
        }
    }
}
