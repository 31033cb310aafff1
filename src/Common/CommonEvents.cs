/*
 * Defines a contract for objects that track unsaved changes and edit sessions under an owner, plus
 * the kinds of change a list can report.
 */
using System;

namespace Mitano.Common
{
    public interface ITrackState
    {
        bool IsDirty { get; }
        bool IsEditing { get; }
        bool IsCopy { get; set; }
        
        ITrackState Owner { get; }

        void MakeDirty();
        void MakeClean();
        void BeginEdit();
        void EndEdit();
        void CancelEdit();

        ITrackState SetOwner(ITrackState Owner);

        event EventHandler Dirty;
    }

    public enum ListModification
    {
        /// <summary>
        /// Cleared is zero, so a default-initialized ListModification reads as Cleared.
        /// </summary>
        Cleared = 0,
        ItemAdded,
        ItemModified,
        ItemChanged,
        ItemRemoving,
        ItemRemoved,
        RangeAdded,
        RangeRemoved
    }
}
