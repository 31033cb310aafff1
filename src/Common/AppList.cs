/*
 * A BindingList<T> that adds dirty tracking, edit snapshots, sorting and its own change events.
 * Add, Insert, Remove, RemoveAt, RemoveRange, Clear and the int indexer change the list, call
 * MakeDirty and then raise the custom events; every one of those except ItemRemoving also reports
 * through CollectionModified. MakeDirty passes up to Owner unless an edit is open; EndEdit then
 * passes on the deferred state, while CancelEdit restores the properties and items that BeginEdit
 * snapshotted. The first SupportsSortingCore query records the calling thread's
 * SynchronizationContext, and from then on ListChanged and AddingNew are raised through it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace Mitano.Common
{
    /// <summary>
    /// Implements ITypedList so data binding reads T's properties. The non-generic IList and
    /// ICollection members are re-implemented explicitly at the end, so calls through those
    /// interfaces reach this class's tracking methods rather than Collection&lt;T&gt;'s.
    /// </summary>
    [Serializable]
    public class AppList<T> : BindingList<T>, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable, ITrackState, ITypedList
    {
        /// <summary>
        /// Gates only this class's own events and CollectionModified. BindingList still raises
        /// ListChanged on each base add, remove or set while this is true.
        /// </summary>
        private bool suppressEvents = false;
        /// <summary>
        /// Snapshot made by BeginEdit that holds the properties and items CancelEdit restores. Each
        /// BeginEdit replaces it with a new one.
        /// </summary>
        AppList<T> copy;
        private bool isSorted;
        private ListSortDirection sortDirection;
        [NonSerialized]
        private PropertyDescriptor sortProperty;
        [NonSerialized]
        private SynchronizationContext ctx;
        /// <summary>
        /// threadId serves only as a flag for whether the context has been captured: 0 means
        /// SupportsSortingCore has not run yet. Both fields are NonSerialized, so a deserialized
        /// list starts at 0 and captures the context again on its next sorting query.
        /// </summary>
        [NonSerialized]
        private int threadId;
        bool allowSorting = true;
        [System.ComponentModel.DefaultValue(true)]
        [System.Xml.Serialization.XmlIgnore]
        public bool AllowSorting
        {
            get { return allowSorting; }
            set { allowSorting = value; }
        }
        /// <summary>
        /// Besides answering the sorting query, the first call records the current managed thread
        /// id and SynchronizationContext. If there is no context at that moment, ctx stays null for
        /// good, because threadId is already non-zero, and events are then raised directly on
        /// whatever thread changes the list.
        /// </summary>
        protected override bool SupportsSortingCore
        {
            get
            {
                if (threadId == 0)
                {
                    threadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
                    ctx = System.Threading.SynchronizationContext.Current;
                }
                return allowSorting;
            }
        }
        protected override bool IsSortedCore { get { return isSorted; } }
        protected override ListSortDirection SortDirectionCore { get { return sortDirection; } }
        protected override PropertyDescriptor SortPropertyCore { get { return sortProperty; } }

        protected override bool SupportsChangeNotificationCore { get { return true; } }

        #region Events

        /// <summary>
        /// Every one of these except ItemRemoving is followed by a CollectionModified call that
        /// describes the same change, so a single CollectionModified handler sees all of them.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<ListModificationEventArgs> CollectionModified;
        [field: NonSerialized]
        public event EventHandler Cleared;
        [field: NonSerialized]
        public event EventHandler<ListItemEventArgs> ItemAdded;
        [field: NonSerialized]
        public event EventHandler<ListItemEventArgs> ItemChanged;
        [field: NonSerialized]
        public event EventHandler<ListItemEventArgs> ItemModified;
        [field: NonSerialized]
        public event EventHandler<ListItemEventArgs> ItemRemoving;
        [field: NonSerialized]
        public event EventHandler ItemRemoved;
        [field: NonSerialized]
        public event EventHandler<ListRangeEventArgs> RangeAdded;
        [field: NonSerialized]
        public event EventHandler RangeRemoved;
        #endregion

        public AppList()
        {
            init(null);
        }
        public AppList(ITrackState Owner)
        {
            init(Owner);
        }
        /// <summary>
        /// With a null Owner, dirty changes stay on this list and only the Dirty event reports
        /// them.
        /// </summary>
        void init(ITrackState Owner)
        {
            owner = Owner;
            AllowSorting = true;
        }


        /// <summary>
        /// ObjectHelper.ShallowCopy sets this to true on the ITrackState instances it creates.
        /// </summary>
        bool isCopy;
        [System.Xml.Serialization.XmlIgnore]
        public bool IsCopy
        {
            get { return isCopy; }
            set { isCopy = value; }
        }
        [field: NonSerialized]
        public event EventHandler Dirty;

        bool isDirty;
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsDirty
        {
            get { return isDirty; }
            // Assigning true passes up to the owner only when no edit is open; during an edit the
            // flag changes locally, and EndEdit passes it on later. Assigning false never notifies
            // the owner.
            protected set
            {
                isDirty = value;
                if (isEditing || !isDirty)
                    return;

                // bubble dirty flag to parent if exists
                if (Owner != null)
                    Owner.MakeDirty();
            }
        }

        // mark the object as changed
        public virtual void MakeDirty()
        {
            // The flag is set first, so the owner is told before this list's own Dirty event
            // fires. Dirty fires on every call, even when the list was already dirty or an edit is
            // open.
            IsDirty = true;
            if(Dirty!=null)
                Dirty(this, new EventArgs());
        }
        public virtual void MakeClean()
        {
            // Clearing goes through the setter's early return, so neither the owner nor Dirty
            // subscribers hear about it, and child items keep their own flags.
            IsDirty = false;
        }

        /// <summary>
        /// Dirty state at the moment BeginEdit ran; CancelEdit puts IsDirty back to this value.
        /// </summary>
        bool wasDirty;
        [System.Xml.Serialization.XmlIgnore]
        public bool WasDirty
        {
            get { return wasDirty; }
            protected set { wasDirty = value; }
        }

        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit; while it is true, IsDirty changes are
        /// kept from the owner.
        /// </summary>
        bool isEditing;
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsEditing
        {
            get { return isEditing; }
            protected set { isEditing = value; }
        }


        ITrackState owner;
        [System.Xml.Serialization.XmlIgnore]
        public ITrackState Owner { get { return owner; } set { owner = value; } }

        /// <summary>
        /// Writes the field directly, so the list becomes clean without raising Dirty or notifying
        /// any owner. It returns this list so the call can be chained; Add and Insert call it on
        /// ITrackState items.
        /// </summary>
        public ITrackState SetOwner(ITrackState Owner)
        {
            owner = Owner;
            isDirty = false;
            return this;
        }

        /// <summary>
        /// Lock taken by the mutating methods and exposed through SyncRoot. Add, Insert, Clear,
        /// RemoveAt and the int indexer call MakeDirty while holding it, which also reaches the
        /// owner chain and Dirty handlers. Apart from the indexer's ItemModified, the custom events
        /// are raised after the lock is released.
        /// </summary>
        object syncRoot = new object();

        // copy the object and mark edits start
        public virtual void BeginEdit()
        {
            // A second BeginEdit while editing is ignored, so the first snapshot survives nested
            // calls.
            if (IsEditing)
                return;

            IsEditing = true;
            wasDirty = IsDirty;
            // Resolves to the generic ShallowCopy, which creates a new AppList<T> through the
            // parameterless constructor and copies public read-write properties such as
            // AllowSorting and Owner. IsDirty, IsEditing and WasDirty have protected setters and
            // are not copied. The items are added to copy.Items directly below, bypassing
            // notifications.
            copy = ObjectHelper.ShallowCopy(this, null);

            // shallow copy doesn't copy list!
            foreach (T child in this.Items)
                copy.Items.Add(child);

            // Opens an edit on each ITrackState child so its own changes can be cancelled together
            // with the list's. Other items are kept only by reference.
            foreach (T child in this.Items)
            {
                ITrackState trackState = child as ITrackState;
                if (trackState != null)
                    trackState.BeginEdit();
            }
            // The copy shares this list's Owner, so when WasDirty is true this assignment also
            // calls Owner.MakeDirty.
            copy.IsDirty = WasDirty;
        }

        // restore copy and end edits
        public void CancelEdit()
        {
            // Does nothing unless BeginEdit ran, since only then does copy hold a snapshot.
            if (!IsEditing)
                return;

            // Items is cleared and refilled directly, so no ListChanged or custom events fire
            // here. In between, ShallowCopy writes the snapshotted public properties back onto
            // this list.
            this.Items.Clear();
            ObjectHelper.ShallowCopy(copy, this);
            foreach (T child in copy.Items)
                this.Items.Add(child);

            foreach (T child in this.Items)
            {
                ITrackState trackState = child as ITrackState;
                if (trackState != null)
                    trackState.CancelEdit();
            }
            // IsEditing must be false before IsDirty is set. Otherwise the setter's early return
            // would keep a restored true state from reaching the owner.
            IsEditing = false;
            IsDirty = WasDirty;
            // A single Reset notification tells bound controls to reread the list, since the
            // refill above raised none.
            ResetBindings();
        }

        // mark edits end and discard copy
        public virtual void EndEdit()
        {
            // Closes the child edits first and then this list's, keeping whatever changed since
            // BeginEdit.
            if (!IsEditing)
                return;

            foreach (T child in this.Items)
            {
                ITrackState trackState = child as ITrackState;
                if (trackState != null)
                    trackState.EndEdit();
            }
            // Changes made during the edit set isDirty without reaching the owner. Once IsEditing
            // is false, MakeDirty passes them on and raises Dirty; isDirty also reads true here
            // when the list was already dirty before BeginEdit.
            IsEditing = false;

            // if you are dirty, notify your owner
            if (isDirty)
                MakeDirty();

        }

        /// <summary>
        /// Only clears the sort state: the items stay in their sorted order, and the Reset tells
        /// bound views to reread them.
        /// </summary>
        protected override void RemoveSortCore()
        {
            sortDirection = ListSortDirection.Ascending;
            sortProperty = null;
            isSorted = false;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void ApplySortCore(PropertyDescriptor prop,
            ListSortDirection direction)
        {
            // When sorting is off, the requested property and direction are not stored either.
            if (!AllowSorting)
                return;

            sortProperty = prop;
            sortDirection = direction;
            // A null property records the direction but leaves the list unsorted and IsSortedCore
            // false.
            if (sortProperty == null)
                return;

            // Sorts the List<T> behind Items in place; if Items is some other IList<T>, nothing is
            // sorted.
            List<T> itemsList = Items as List<T>;
            if (itemsList == null)
                return;

            // Nulls sort first, whether the item or its property value is null. IComparable values
            // use CompareTo, other unequal values are ordered by their ToString text, and equal
            // ones tie. Example: values 3, null, 1 sort ascending to null, 1, 3 and descending to
            // 3, 1, null, because the whole result is negated. List.Sort is not stable, so tied
            // items may change order.
            itemsList.Sort((lhs, rhs) =>
            {
                object lhValue = (lhs == null) ? null : sortProperty.GetValue(lhs);
                object rhValue = (rhs == null) ? null : sortProperty.GetValue(rhs);
                int result = 0;
                if (lhValue == null)
                {
                    result = (rhValue == null) ? 0 : -1;
                }
                else if (rhValue == null)
                {
                    result = 1;
                }
                else if (lhValue is IComparable)
                {
                    result = ((IComparable)lhValue).CompareTo(rhValue);
                }
                else if (!lhValue.Equals(rhValue))
                {
                    result = lhValue.ToString().CompareTo(rhValue.ToString());
                }
                if (sortDirection == ListSortDirection.Descending)
                {
                    result = -result;
                }
                return result;
            });
            // Sorting does not call MakeDirty; only the Reset notification reports the new order.
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Once a context has been captured, Send runs the base handler on that context's thread
        /// and blocks until it returns.
        /// </summary>
        protected override void OnAddingNew(AddingNewEventArgs e)
        {
            if (ctx == null)
            {
                base.OnAddingNew(e);
                return;
            }
            ctx.Send(delegate(object state)
            {
                BaseAddingNew(e);
            }, null);
        }

        /// <summary>
        /// Lets the delegate above call the base implementation.
        /// </summary>
        private void BaseAddingNew(AddingNewEventArgs e)
        {
            base.OnAddingNew(e);
        }

        /// <summary>
        /// Uses the same marshalling as OnAddingNew. BindingList calls this for every base add,
        /// remove, set and Reset, so those notifications reach bound controls on the captured
        /// context's thread.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            if (ctx == null)
            {
                base.OnListChanged(e);
                return;
            }
            ctx.Send(delegate(object state)
            {
                BaseListChanged(e);
            }, null);
        }

        private void BaseListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
        }

        // gives descendents a way to suppress event firing
        protected bool EventsSuppressed
        {
            get { return suppressEvents; }
        }

        // find the first item whose text matches the name, ignoring case
        public object this[string Name]
        {
            get
            {
                // Returns the first item whose ToString matches Name under an invariant-culture,
                // case-insensitive comparison, skipping null items; with no match it returns null.
                // The scan does not take syncRoot.
                foreach (T item in this)
                {
                    if (item != null && item.ToString().Equals(Name, StringComparison.InvariantCultureIgnoreCase))
                        return item;
                }
                return null;
            }
        }

        /// <summary>
        /// This hides Collection&lt;T&gt;'s indexer, so only calls through an AppList&lt;T&gt;
        /// reference or the explicit IList indexer below reach this setter. An IList&lt;T&gt; or
        /// Collection&lt;T&gt; reference uses the base setter, with none of the checks or events.
        /// </summary>
        public virtual T this[int index]
        {
            get { return base[index]; }
            set
            {
                lock (syncRoot)
                {
                    // note the change only if it has actually changed
                    bool isSame = false;
                    // Equality uses the current item's Equals, so setting an equal value changes
                    // nothing: no write, no event and no MakeDirty. A null slot counts as
                    // unchanged only when the new value is also null.
                    if (base[index] != null)
                    {
                        isSame = base[index].Equals(value);
                    }
                    else if (base[index] == null && value == null)
                    {
                        isSame = true;
                    }
                    if (!isSame)
                    {
                        // The base set replaces the item and raises ListChanged; ItemModified and
                        // MakeDirty follow, all still under the lock.
                        base[index] = value;
                        OnItemModified(new ListItemEventArgs(index));
                        MakeDirty();
                    }
                }
            }
        }

        /// <summary>
        /// The same object the mutators lock, so outside code can lock it to keep them out during a
        /// multi-step read. The ICollection version returns it too.
        /// </summary>
        public object SyncRoot
        {
            get { return syncRoot; }
        }

        /// <summary>
        /// These helpers change the list through BindingList alone. ListChanged still fires, but
        /// there is no MakeDirty, no owner assignment and none of this class's events.
        /// </summary>
        internal void AddInternal(T item)
        {
            base.Add(item);
        }

        internal void InsertInternal(int index, T item)
        {
            base.Insert(index, item);
        }

        internal void ClearInternal()
        {
            base.Clear();
        }

        internal bool RemoveInternal(T item)
        {
            return base.Remove(item);
        }

        internal void RemoveAtInternal(int index)
        {
            base.RemoveAt(index);
        }
        
        /// <summary>
        /// Copies the items, in their current order, into a new array of exactly Count elements;
        /// this is not done under syncRoot.
        /// </summary>
        public T[] ToArray()
        {
            T[] array = new T[Count];
            int x = 0;
            foreach (T item in Items)
            {
                array[x++] = item;
            }
            return array;
        }

        // this is added to IList
        public virtual void Add(T item)
        {
            // Hides Collection<T>.Add, as Clear, Insert, Remove and RemoveAt below hide their base
            // methods. Calls through a base-typed reference reach the base methods and skip the
            // dirty marking and custom events.
            int index;
            // Under the lock the item is added, the list marked dirty and an ITrackState item
            // given this list as Owner. The index is read as Count - 1 before another thread can
            // add. ItemAdded is raised after the lock is released.
            lock (syncRoot)
            {
                AddInternal(item);
                MakeDirty();
                if (item is ITrackState)
                    (item as ITrackState).SetOwner(this);
                index = Count - 1;
            }
            OnItemAdded(new ListItemEventArgs(index));
        }

        // this is added to IList
        public virtual void Clear()
        {
            // The list becomes dirty even when it was already empty. Removed ITrackState items
            // keep this list as their Owner.
            lock (syncRoot)
            {
                ClearInternal();
                MakeDirty();
            }
            OnCleared(EventArgs.Empty);
        }

        /// <summary>
        /// Same steps as Add, with ItemAdded reporting the requested index. An out-of-range index
        /// throws from the base insert before anything is marked dirty.
        /// </summary>
        public virtual void Insert(int index, T item)
        {
            lock (syncRoot)
            {
                InsertInternal(index, item);
                MakeDirty();
                if (item is ITrackState)
                    (item as ITrackState).SetOwner(this);
            }
            OnItemAdded(new ListItemEventArgs(index));
        }
        public virtual bool Remove(T item)
        {
            bool removed;
            // The item is looked up first, so a missing item returns false with no events and no
            // dirty mark, and ItemRemoving can carry the index while the item is still present.
            // The lookup and ItemRemoving both happen outside the lock.
            int index = base.IndexOf(item);
            if (index < 0)
                return false;

            OnItemRemoving(new ListItemEventArgs(index));
            lock (syncRoot)
                removed = RemoveInternal(item);

            // ItemRemoved carries no index, and MakeDirty here runs after the lock is released.
            if (removed)
            {
                MakeDirty();
                OnItemRemoved(EventArgs.Empty);
            }

            return removed;
  
        }

        // this is added to IList
        public virtual void RemoveAt(int index)
        {
            // Unlike Remove, this raises no ItemRemoving. An out-of-range index throws from the
            // base removal before MakeDirty runs.
            lock (syncRoot)
            {
                RemoveAtInternal(index);
                MakeDirty();
            }
            OnItemRemoved(EventArgs.Empty);
        }

        public virtual void RemoveRange(List<T> collection)
        {
            bool removed = false;
            // Each entry removes at most one matching occurrence, and entries not in the list are
            // skipped; removed becomes true if any removal succeeded. Example: a list of A, B, A
            // with [A, C] leaves B, A and raises one RangeRemoved and one Dirty.
            lock (syncRoot)
                for (int x = 0; x < collection.Count; x++)
                    removed |= RemoveInternal(collection[x]);

            if (removed)
            {
                MakeDirty();
                OnRangeRemoved(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Until ResumeEvents is called, the On methods return early, so their events are dropped
        /// rather than queued. Dirty tracking, the Dirty event and ListChanged keep running.
        /// </summary>
        public void SuppressEvents()
        {
            suppressEvents = true;
        }

        // stop suppressing events
        public void ResumeEvents()
        {
            suppressEvents = false;
        }

        // fire off event notifications
        protected virtual void OnCleared(EventArgs e)
        {
            if (suppressEvents)
                return;

            if (Cleared != null)
                Cleared(this, e);

            // Cleared reports -1 for both index and count, since it carries no positions;
            // OnRangeRemoved does the same.
            OnCollectionModified(new ListModificationEventArgs(ListModification.Cleared, -1, -1));
        }

        /// <summary>
        /// Checks the flag itself too, so direct calls from subclasses are also gated.
        /// </summary>
        protected virtual void OnCollectionModified(ListModificationEventArgs e)
        {
            if (suppressEvents)
                return;

            if (CollectionModified != null)
                CollectionModified(this, e);
        }

        protected virtual void OnItemAdded(ListItemEventArgs e)
        {
            if (suppressEvents)
                return;

            if (ItemAdded != null)
                ItemAdded(this, e);

            OnCollectionModified(new ListModificationEventArgs(ListModification.ItemAdded, e.ItemIndex, 1));
        }

        protected virtual void OnItemChanged(ListItemEventArgs e)
        {
            if (suppressEvents)
                return;

            if (ItemChanged != null)
                ItemChanged(this, e);

            // Uses the same ItemModified kind as OnItemModified, so CollectionModified handlers
            // cannot tell the two apart.
            OnCollectionModified(new ListModificationEventArgs(ListModification.ItemModified, e.ItemIndex, 1));
        }

        protected virtual void OnItemModified(ListItemEventArgs e)
        {
            if (suppressEvents)
                return;

            if (ItemModified != null)
                ItemModified(this, e);

            OnCollectionModified(new ListModificationEventArgs(ListModification.ItemModified, e.ItemIndex, 1));
        }

        protected virtual void OnItemRemoving(ListItemEventArgs e)
        {
            if (suppressEvents)
                return;

            if (ItemRemoving != null)
                ItemRemoving(this, e);
        }

        protected virtual void OnItemRemoved(EventArgs e)
        {
            if (suppressEvents)
                return;

            if (ItemRemoved != null)
                ItemRemoved(this, e);

            // The index is -1 because ItemRemoved carries none; the count is 1.
            OnCollectionModified(new ListModificationEventArgs(ListModification.ItemRemoved, -1, 1));
        }

        protected virtual void OnRangeAdded(ListRangeEventArgs e)
        {
            if (suppressEvents)
                return;

            if (RangeAdded != null)
                RangeAdded(this, e);

            OnCollectionModified(new ListModificationEventArgs(ListModification.RangeAdded, e.StartIndex, e.Count));
        }

        protected virtual void OnRangeRemoved(EventArgs e)
        {
            if (suppressEvents)
                return;

            if (RangeRemoved != null)
                RangeRemoved(this, e);

            OnCollectionModified(new ListModificationEventArgs(ListModification.RangeRemoved, -1, -1));
        }

        #region ITypedList Members
        // Binding takes the item type T from here; Mono would otherwise take object from the
        // string indexer
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return TypeDescriptor.GetProperties(typeof(T));
        }

        /// <summary>
        /// T's simple type name serves as the list name; listAccessors is not consulted here or in
        /// GetItemProperties.
        /// </summary>
        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return typeof(T).Name;
        }
        #endregion

        #region IList members
        #region IList Members

        /// <summary>
        /// A value that is not a T, including null, is not added, and -1 is returned. Otherwise the
        /// returned index is Count - 1, read after Add has finished.
        /// </summary>
        int System.Collections.IList.Add(object value)
        {
            if (value is T)
            {
                Add((T)value);
                return Count - 1;
            }
            return -1;
        }

        void System.Collections.IList.Clear()
		{
            Clear();
		}

        /// <summary>
        /// Contains and IndexOf treat null and values of other types as absent.
        /// </summary>
        bool System.Collections.IList.Contains(object value)
        {
            return ((value is T) && Contains((T)value));
        }

        int System.Collections.IList.IndexOf(object value)
        {
            if (!(value is T))
            {
                return -1;
            }
            return IndexOf((T)value);
        }

        /// <summary>
        /// Insert, Remove and the indexer setter below silently ignore values that are not a T,
        /// including null.
        /// </summary>
        void System.Collections.IList.Insert(int index, object value)
        {
            if (value is T)
            {
                Insert(index, (T)value);
            }
        }

        bool System.Collections.IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        bool System.Collections.IList.IsReadOnly
        {
            get
            {
                return false;
            }
        }

        void System.Collections.IList.Remove(object value)
        {
            if (!(value is T))
            {
                return;
            }
            Remove((T)value);
        }

        void System.Collections.IList.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                if (!(value is T))
                {
                    return;
                }
                this[index] = (T)value;
            }
        }

        /// <summary>
        /// A T[] goes to the typed CopyTo. Any other array is handed to the item store's
        /// non-generic CopyTo, so arrays such as object[] can be filled as well.
        /// </summary>
        void System.Collections.ICollection.CopyTo(Array array, int index)
        {
            if (!(array is T[]))
            {
                ((System.Collections.ICollection)Items).CopyTo(array, index);
                return;
            }
            CopyTo((T[])array, index);
        }

        int System.Collections.ICollection.Count
        {
            get { return Count; }
        }

        /// <summary>
        /// Reports false even though the mutators lock SyncRoot, because reads such as enumeration
        /// and indexing take no lock.
        /// </summary>
        bool System.Collections.ICollection.IsSynchronized
        {
            get { return false; }
        }

        object System.Collections.ICollection.SyncRoot
        {
            get { return SyncRoot; }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
        #endregion
    }

}
