/*
 * Shows the recent-file list as the drop-down items of a split button, newest first. Delete and
 * Hide do nothing here.
 */
using System.Windows.Forms;

namespace Mitano.ViewModel
{
    class MruToolStripSplitButton : MruHandler
    {
        ToolStripSplitButton destination;

        public MruToolStripSplitButton(ViewAppMRU Mru, ToolStripSplitButton Destination, bool DesignMode)
            : base(Mru) { destination = Destination; }

        public override void Delete(int Index) { }

        public override void MoveToTop(int Index)
        {
            // An out-of-range index is ignored. Otherwise the item moves to position 0.
            if (Index < 0 || Index >= destination.DropDownItems.Count) return;
            var item = destination.DropDownItems[Index];
            destination.DropDownItems.Remove(item);
            destination.DropDownItems.Insert(0, item);
        }

        public override void AddFile(string File)
        {
            var item = new ToolStripMenuItem(File, null, new System.EventHandler(RecentFile_Click));
            destination.DropDownItems.Insert(0, item);
        }

        public override void Hide() { }

        /// <summary>
        /// The item's text is the file name, as AddFile set it. Any other object gives "".
        /// </summary>
        public override string GetFilename(object Object)
        {
            if (!(Object is ToolStripDropDownItem)) return "";
            return ((ToolStripDropDownItem)Object).Text;
        }
    }
}
