using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// The ordered resource items of a resource manager. Items are found by name; adding, inserting, moving and
    /// removing raise the events the map and other controls listen to; the collection saves itself as the list of
    /// its items' hashtables.
    /// </summary>
    [Serializable]
    public class GISResourceItemCollection<T> : IList, IEnumerable<T>, IStateManager
        where T : GISResourceItem, new()
    {
        private List<T> m_items = new List<T>();
        private bool m_isTrackingViewState;
        [NonSerialized]
        private ResourceManager m_parent;
        private bool m_initialized;

        /// <summary>Raised after an item is added at the end.</summary>
        public event ResourceItemAddedEventHandler ResourceItemAdded;
        /// <summary>Raised after an item is inserted at an index.</summary>
        public event ResourceItemInsertedEventHandler ResourceItemInserted;
        /// <summary>Raised after an item is moved to another index.</summary>
        public event ResourceItemMovedEventHandler ResourceItemMoved;
        /// <summary>Raised before an item is removed.</summary>
        public event ResourceItemRemovingEventHandler ResourceItemRemoving;
        /// <summary>Raised after an item is removed.</summary>
        public event ResourceItemRemovedEventHandler ResourceItemRemoved;

        /// <summary>
        /// Instantiate an empty collection.
        /// </summary>
        public GISResourceItemCollection()
        {
        }

        /// <summary>
        /// Gets or sets the manager that owns the items; setting it hands it to every item.
        /// </summary>
        [Browsable(false)]
        public ResourceManager Parent
        {
            get { return m_parent; }
            set
            {
                m_parent = value;
                foreach (T item in m_items)
                {
                    if (item != null)
                        item.Parent = value;
                }
            }
        }

        /// <summary>
        /// Gets the item at an index.
        /// </summary>
        public T this[int index]
        {
            get { return m_items[index]; }
        }

        /// <summary>
        /// Gets the number of items.
        /// </summary>
        public int Count
        {
            get { return m_items.Count; }
        }

        /// <summary>
        /// Returns the first item of that name, or null.
        /// </summary>
        public T Find(string name)
        {
            foreach (T item in m_items)
            {
                if (item != null && item.Name == name)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Returns the index of an item, or -1.
        /// </summary>
        public int IndexOf(T item)
        {
            return m_items.IndexOf(item);
        }

        /// <summary>
        /// Returns whether the collection holds the item.
        /// </summary>
        public bool Contains(T item)
        {
            return m_items.Contains(item);
        }

        /// <summary>
        /// Adds an item at the end; once the collection is initialized its resource is created and initialized and
        /// ResourceItemAdded is raised.
        /// </summary>
        public int Add(T item)
        {
            if (item == null)
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            item.Parent = m_parent;
            m_items.Add(item);
            trackItem(item);
            if (m_initialized)
            {
                initializeItem(item);
                if (ResourceItemAdded != null)
                    ResourceItemAdded(this, new ResourceItemAddedEventArgs(item));
            }
            return m_items.Count - 1;
        }

        /// <summary>
        /// Inserts an item at an index; once the collection is initialized its resource is created and initialized
        /// and ResourceItemInserted is raised.
        /// </summary>
        public void Insert(int index, T item)
        {
            if (item == null)
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            item.Parent = m_parent;
            m_items.Insert(index, item);
            trackItem(item);
            if (m_initialized)
            {
                initializeItem(item);
                if (ResourceItemInserted != null)
                    ResourceItemInserted(this, new ResourceItemInsertedEventArgs(item, index));
            }
        }

        /// <summary>
        /// Moves an item to another index and raises ResourceItemMoved.
        /// </summary>
        public void Move(T item, int toIndex)
        {
            int fromIndex = m_items.IndexOf(item);
            if (fromIndex < 0 || fromIndex == toIndex)
                return;
            m_items.RemoveAt(fromIndex);
            m_items.Insert(toIndex, item);
            if (m_initialized && ResourceItemMoved != null)
                ResourceItemMoved(this, new ResourceItemMovedEventArgs(item, fromIndex, toIndex));
        }

        /// <summary>
        /// Removes an item: ResourceItemRemoving is raised first (a handler may cancel), then its resource is
        /// disposed and ResourceItemRemoved is raised.
        /// </summary>
        public void Remove(T item)
        {
            int index = m_items.IndexOf(item);
            if (index < 0)
                return;
            RemoveAt(index);
        }

        /// <summary>
        /// Removes the item at an index.
        /// </summary>
        public void RemoveAt(int index)
        {
            T item = m_items[index];
            if (m_initialized && ResourceItemRemoving != null)
            {
                ResourceItemRemovingEventArgs args = new ResourceItemRemovingEventArgs(item);
                ResourceItemRemoving(this, args);
                if (args.Cancel)
                    return;
            }
            m_items.RemoveAt(index);
            if (item != null && item.Resource != null)
                item.DisposeResource();
            if (m_initialized && ResourceItemRemoved != null)
                ResourceItemRemoved(this, new ResourceItemRemovedEventArgs(item));
        }

        /// <summary>
        /// Removes all items.
        /// </summary>
        public void Clear()
        {
            m_items.Clear();
        }

        /// <summary>
        /// Marks the collection initialized: from now on items added, inserted, moved or removed raise events and
        /// new items get their resources at once.
        /// </summary>
        public void OnInit()
        {
            m_initialized = true;
        }

        private void initializeItem(T item)
        {
            if (m_parent == null)
                return;
            item.CreateResource();
            item.InitializeResource();
        }

        private void trackItem(T item)
        {
            if (m_isTrackingViewState)
            {
                ((IStateManager)item).TrackViewState();
                item.SetDirty();
            }
        }

        #region IEnumerable

        /// <summary>
        /// Enumerates the items in order.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        #endregion

        #region IList

        object IList.this[int index]
        {
            get { return m_items[index]; }
            set
            {
                T item = (T)value;
                item.Parent = m_parent;
                m_items[index] = item;
            }
        }

        int IList.Add(object value)
        {
            return Add((T)value);
        }

        bool IList.Contains(object value)
        {
            return Contains(value as T);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf(value as T);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (T)value);
        }

        void IList.Remove(object value)
        {
            Remove(value as T);
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)m_items).CopyTo(array, index);
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        #endregion

        #region IStateManager

        bool IStateManager.IsTrackingViewState
        {
            get { return m_isTrackingViewState; }
        }

        void IStateManager.TrackViewState()
        {
            m_isTrackingViewState = true;
            foreach (T item in m_items)
            {
                if (item != null)
                    ((IStateManager)item).TrackViewState();
            }
        }

        object IStateManager.SaveViewState()
        {
            ArrayList state = new ArrayList(m_items.Count);
            foreach (T item in m_items)
            {
                state.Add(item == null ? null : ((IStateManager)item).SaveViewState());
            }
            return state;
        }

        void IStateManager.LoadViewState(object savedState)
        {
            ArrayList state = savedState as ArrayList;
            if (state == null)
                return;
            m_items.Clear();
            foreach (object itemState in state)
            {
                T item = new T();
                item.Parent = m_parent;
                ((IStateManager)item).LoadViewState(itemState);
                m_items.Add(item);
                if (m_isTrackingViewState)
                    ((IStateManager)item).TrackViewState();
            }
        }

        #endregion
    }
}
