/*
 * Event data for list changes. One class carries a single item index, one a start index with a
 * count, and one adds a ListModification kind to such a range. Each value is fixed in the
 * constructor because every setter is private.
 */
using System;

namespace Mitano.Common
{
    public class ListItemEventArgs : EventArgs
    {
        public int ItemIndex { get; private set; }

        public ListItemEventArgs(int ItemIndex)
        {
            this.ItemIndex = ItemIndex;
        }
    }

    public class ListRangeEventArgs : EventArgs
    {
        public int StartIndex { get; private set; }
        public int Count { get; private set; }

        public ListRangeEventArgs(int StartIndex, int Count)
        {
            this.StartIndex = StartIndex;
            this.Count = Count;
        }
    }

    public class ListModificationEventArgs : EventArgs
    {
        /// <summary>
        /// The kind of change that StartIndex and Count describe.
        /// </summary>
        public ListModification Modification { get; private set; }
        public int StartIndex { get; private set; }
        public int Count { get; private set; }

        public ListModificationEventArgs(ListModification Modification, int StartIndex, int Count)
        {
            this.Modification = Modification;
            this.StartIndex = StartIndex;
            this.Count = Count;
        }
    }
}
