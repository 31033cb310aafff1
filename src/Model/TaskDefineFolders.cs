/*
 * Task whose results are the configured folders, one ResultFolder per entry, in list order. Any
 * change to the folder list marks the task dirty through the CollectionModified handler.
 */
using System;
using Mitano.Common;
using System.Xml.Serialization;
using Mitano.Controls;
using Mitano.ViewModel;
using System.Windows.Forms;

namespace Mitano.Model
{
    public class TaskDefineFolders : Task
    {
        public AppList<string> Folders { get; set; }

        public TaskDefineFolders()
        {
            // Subscribed in the constructor, so edits to this list after creation mark the task
            // dirty.
            this.Folders = new AppList<string>();
            this.Folders.CollectionModified += Folders_CollectionModified;
        }

        // The folder list takes part in the task's edit, so that a cancelled edit restores it
        public override void BeginEdit()
        {
            base.BeginEdit();
            Folders.BeginEdit();
        }

        public override void CancelEdit()
        {
            Folders.CancelEdit();
            base.CancelEdit();
        }

        public override void EndEdit()
        {
            Folders.EndEdit();
            base.EndEdit();
        }

        public override Type ResultType
        {
            get { return typeof(ResultFolder); }
        }

        /// <summary>
        /// Called when the list is modified, marks the task as dirty
        /// </summary>
        void Folders_CollectionModified(object sender, ListModificationEventArgs e)
        {
            MakeDirty();
        }

        public override int Run(Project Project)
        {
            // Earlier results are cleared first, so each run leaves exactly one result per folder
            // instead of a growing list.
            Results.Clear();
            foreach (string folder in Folders)
            {
                Results.Add(new ResultFolder(folder));
            }
            return -1;
        }

        public override Control GetControl()
        {
            return new ControlTaskDefineFolders();
        }
    }
}
