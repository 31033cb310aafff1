/*
 * Deletes every file listed in a referenced task's results, either to the Recycle Bin (the
 * default) or permanently. A file that cannot be deleted is counted and skipped rather than
 * stopping the task. Its own results list only the files that were deleted, and its status reports
 * progress every 50 files and then the final counts.
 */
using System;
using System.Xml.Serialization;
using Mitano.Common;
using System.Windows.Forms;
using Mitano.Controls;
using System.IO;
using System.ComponentModel;

namespace Mitano.Model
{
    public class TaskDeleteFiles : TaskRef
    {
        /// <summary>
        /// Per-run counters: deleted and failed files, files seen since the last status update, and
        /// the total to process.
        /// </summary>
        int deleted;
        int failed;
        int progress;
        int count;
        bool deleteToRecycleBin;

        public override Type ResultType
        {
            get { return typeof(ResultFile); }
        }

        public override Control GetControl()
        {
            return new ControlTaskDeleteFiles();
        }

        public TaskDeleteFiles()
        {
            // The constructor default matches DefaultValue(true), so the attribute is written only
            // when the option is turned off.
            deleteToRecycleBin = true;
        }

        public override int Run(Project Project)
        {
            // The task counts as unsuccessful until the loop finishes; with no referenced task it
            // stops at once through base.Run.
            succeeded = false;
            deleted = failed = progress = 0;
            Results.Clear();
            var counter = 0;

            if (RefTask == null)
                return base.Run(Project);

            count = RefTask.Results.Count;

            foreach (ResultFile file in RefTask.Results)
            {
                counter++;
                // The status is updated once every 50 files, so 120 files give updates at 50 and
                // 100 before the final summary.
                if (++progress >= 50)
                {
                    progress = 0;
                    Status = string.Format("Processed {0} of {1}", counter, count);
                }

                try
                {
                    // Deleting to the Recycle Bin goes through the Visual Basic FileSystem API,
                    // which shows a dialog only on errors.
                    if (deleteToRecycleBin)
                        Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(file.Filename, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                    else
                        File.Delete(file.Filename);

                    deleted++;
                    Results.Add(new ResultFile(file.Filename));
                }
                catch { failed++; }
            }
            succeeded = true;
            Status = failed == 0 ? string.Format("Deleted {0} files", deleted) : string.Format("Deleted {0} files, {1} failed", deleted, failed);
            return base.Run(Project);
        }

        [XmlAttribute]
        [DefaultValue(true)]
        public bool DeleteToRecycleBin
        {
            get { return deleteToRecycleBin; }
            set { UpdateField(ref deleteToRecycleBin, value, "DeleteToRecycleBin"); }
        }
    }
}
