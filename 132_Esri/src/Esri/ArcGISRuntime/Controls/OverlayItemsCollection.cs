/*
 * An observable collection of overlay items that can be made read-only to outside callers while
 * internal code keeps editing it. Each mutation goes through a guarded override that throws when
 * IsReadOnly is set. The exception is a change made through one of the internal methods, which set
 * IsInternalCall around the base call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// A collection of overlay items
    /// </summary>
    /// <remarks>This collection is used to support bindings to an overlay items collection.</remarks>
    public sealed class OverlayItemsCollection : ObservableCollection<object>, IList, ICollection<object>
    {
        internal OverlayItemsCollection()
        {
        }

        /// <summary>
        /// Both explicit IsReadOnly implementations report the public flag, so list and collection
        /// consumers see the same read-only state that the guard enforces.
        /// </summary>
        bool IList.IsReadOnly
        {
            get
            {
                return IsReadOnly;
            }
        }

        bool ICollection<object>.IsReadOnly
        {
            get
            {
                return IsReadOnly;
            }
        }

        /// <summary>
        /// Flag to set if this Layer should be able to be edited (used internally)
        /// </summary>
        public bool IsReadOnly { get; internal set; }

        /// <summary>
        /// This is true only while an internal method runs, and it lets the guard pass edits made
        /// on behalf of a bound items source.
        /// </summary>
        private bool IsInternalCall { get; set; }

        /// <summary>
        /// Adds straight into Items, bypassing InsertItem, its read-only guard and the per-item
        /// notifications. It then raises one Add event that lists every item of source. Because
        /// source is enumerated twice, it must yield the same items both times.
        /// </summary>
        internal void AddRange(IEnumerable source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            var index = 0;
            foreach (object child in source)
            {
                Items.Add(child);
            }
            IList<object> newItems = new List<object>(index);
            foreach (object child in source)
                newItems.Add(child);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, (IList)newItems));
        }

        internal void AddInternal(object item)
        {
            IsInternalCall = true;
            Add(item);
            IsInternalCall = false;
        }

        internal void InsertInternal(int index, object item)
        {
            IsInternalCall = true;
            InsertItem(index, item);
            IsInternalCall = false;
        }

        internal void MoveInternal(int oldIndex, int newIndex)
        {
            IsInternalCall = true;
            MoveItem(oldIndex, newIndex);
            IsInternalCall = false;
        }

        internal void RemoveAtInternal(int index)
        {
            IsInternalCall = true;
            RemoveItem(index);
            IsInternalCall = false;
        }

        internal void RemoveInternal(object item)
        {
            int index = IndexOf(item);
            IsInternalCall = true;
            RemoveItem(index);
            IsInternalCall = false;
        }

        /// <summary>
        /// Clearing raises a Reset notification from ObservableCollection rather than a Remove that
        /// lists the old items.
        /// </summary>
        internal void ClearInternal()
        {
            IsInternalCall = true;
            ClearItems();
            IsInternalCall = false;
        }

        protected override void InsertItem(int index, object item)
        {
            CheckCanWriteAndRaiseExceptionIfNecessary();
            base.InsertItem(index, item);
        }

        protected override void MoveItem(int oldIndex, int newIndex)
        {
            CheckCanWriteAndRaiseExceptionIfNecessary();
            base.MoveItem(oldIndex, newIndex);
        }

        protected override void RemoveItem(int index)
        {
            CheckCanWriteAndRaiseExceptionIfNecessary();
            base.RemoveItem(index);
        }

        protected override void SetItem(int index, object item)
        {
            CheckCanWriteAndRaiseExceptionIfNecessary();
            base.SetItem(index, item);
        }

        protected override void ClearItems()
        {
            CheckCanWriteAndRaiseExceptionIfNecessary();
            base.ClearItems();
        }

        void CheckCanWriteAndRaiseExceptionIfNecessary()
        {
            // This throws only when the collection is read-only and the call did not come through
            // an internal method; for example, with IsReadOnly true, Add throws but AddInternal
            // succeeds.
            if (IsReadOnly && !IsInternalCall)
                throw new InvalidOperationException("Collection is in non writeable mode");
        }
    }
}
