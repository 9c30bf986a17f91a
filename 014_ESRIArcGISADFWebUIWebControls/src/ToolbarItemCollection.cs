/*
 * Ordered list of toolbar items backed by an ArrayList, usable through typed members or through
 * IList, whose add, index, insert and remove members reject anything that is not a ToolbarItem.
 * Add gives each item the collection's parent toolbar. For commands, tools and drop-down boxes it
 * also chooses a name no other item in the list has. If view state tracking has begun, Add makes
 * the item track and marks it dirty. View state is a Hashtable keyed by position whose values are
 * each item's own table. Loading clears the list and rebuilds each item from its saved type name,
 * passing it through Add before restoring its properties.
 */
using System.ComponentModel;
using System;
using System.Collections;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using System.Drawing.Design;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    [global::System.Serializable()]
    [Editor(typeof(ToolbarCollectionEditor), typeof(UITypeEditor))]
    public sealed class ToolbarItemCollection : IList, IStateManager
    {
        /// <summary>
        /// Items in display order; the members below only put ToolbarItem instances in.
        /// </summary>
        private ArrayList m_items;
        private bool m_isTrackingViewState;
        /// <summary>
        /// Left out of serialization; assigning Parent also pushes the new toolbar to every current
        /// item.
        /// </summary>
        [NonSerialized]
        private ToolbarBase m_parent;

        /// <summary>
        /// Collection of toolbar items
        /// </summary>
        public ToolbarItemCollection()
        {
            m_items = new ArrayList();
        }

        #region Properties

        public ToolbarItem this[int index]
        {
            get
            {
                return (ToolbarItem)m_items[index];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ToolbarBase Parent
        {
            get { return m_parent; }
            set
            {
                m_parent = value;
                // Only items already present are updated here; items added later receive the
                // parent in Add.
                for (int i = 0; i < Count; i++)
                {
                    this[i].Parent = m_parent;
                }
            }
        }

        #endregion

        #region IList Members

        object IList.this[int index]
        {
            get
            {
                return m_items[index];
            }
            set
            {
                // The cast throws for anything that is not a ToolbarItem. The stored item keeps
                // its own parent and name.
                m_items[index] = (ToolbarItem)value;
            }
        }

        /// <summary>
        /// Removes all items from the collection.
        /// </summary>
        public void Clear()
        {
            m_items.Clear();
        }

        /// <summary>
        /// Removes an item at a certain index.
        /// </summary>
        /// <param name="index">The index where the item will be removed.</param>
        public void RemoveAt(int index)
        {
            m_items.RemoveAt(index);
        }

        bool IList.Contains(object item)
        {
            // A non-item becomes null, and Contains returns false for null.
            return this.Contains(item as ToolbarItem);
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        void IList.Clear()
        {
            Clear();
        }

        void IList.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        /// <summary>
        /// Keeps the requested name if it is non-blank and unused. Otherwise it appends 0, 1, … up
        /// to Count to the requested name, or to namebase when that name is null or empty. Count
        /// items can block at most Count of the Count + 1 candidates, so one is free. Example: with
        /// items "Tool0" and "Pan", an item of type Tool with name "" gets "Tool1", and one named
        /// "Pan" gets "Pan0".
        /// </summary>
        private string generateName(string namebase, string name)
        {
            if (name != null && name.Trim() != string.Empty && this.Find(name) == null)
                return name;
            if (name != null && name.Length != 0)
                namebase = name ;
            for (int i = 0; i <= this.m_items.Count; i++)
            {
                name = namebase + Convert.ToString(i);
                if (this.Find(name) == null)
                    break;
            }
            return name;
        }
        #endregion

        #region ICollection-like Members

        /// <summary>
        /// Adds an item to the collection. 
        /// </summary>
        /// <param name="item">A ToolbarItem like Command, Tool, ComboBox, or DropDownBox.</param>
        public int Add(ToolbarItem item)
        {
            if (item == null)
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));

            // The parent is assigned first. Only the three listed kinds are renamed; other items
            // keep their names, even duplicate ones.
            item.Parent = m_parent;
            if (item is Command || item is Tool || item is DropDownBox)
                item.Name = generateName(item.GetType().Name, item.Name);
            m_items.Add(item);
            // A late-added item starts tracking, and every value already in its bag is marked
            // dirty.
            if (m_isTrackingViewState)
            {
                IStateManager ism = item as IStateManager;
                if (ism != null)
                {
                    ism.TrackViewState();
                    item.SetDirty();
                }
            }
            // Add always appends, so the returned index is the last position.
            return m_items.Count - 1;
        }

        /// <summary>
        /// Returns true, if the item is already in the collection. False, if the item does not exist in the collection.
        /// </summary>
        public bool Contains(ToolbarItem item)
        {
            if (item == null)
                return false;

            return m_items.Contains(item);
        }

        /// <summary>
        /// Finds an item by name. It returns a null if it could not find the item.
        /// </summary>
        /// <param name="name">The name of the item to be found.</param>
        public ToolbarItem Find(string name)
        {
            // Returns the first item whose name matches exactly, using case-sensitive ordinal
            // comparison. Returns null if none matches or the name is null.
            if (name == null)
                return null;
            ToolbarItem itm = null;
            for (int i = 0; i < this.Count; i++ )
            {
                if (this[i].Name.Equals(name))
                {
                    itm = this[i];
                    break;
                }
            }
            return itm;
        }

        public int IndexOf(ToolbarItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }

            return m_items.IndexOf(item);
        }

        public void Insert(int index, ToolbarItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }
            // Unlike Add, Insert does not assign the parent, generate a name or mark the item
            // dirty; it only starts tracking when the collection already tracks.
            m_items.Insert(index, item);
            if (m_isTrackingViewState)
            {
                ((IStateManager)item).TrackViewState();
            }
        }

        public void Remove(ToolbarItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }

            // Removing an item that is not in the list does nothing.
            int index = IndexOf(item);
            if (index >= 0)
            {
                RemoveAt(index);
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.m_items.GetEnumerator();
        }

        /// <summary>
        /// The number of items in the collection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int Count
        {
            get { return this.m_items.Count; }
        }

        public void CopyTo(Array array, int index)
        {
            m_items.CopyTo(array, index);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsSynchronized
        {
            get { return false; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SyncRoot
        {
            get { return this; }
        }

        #endregion

        #region Implicit IList Expansion Members
        int IList.Add(object item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }

            if (!(item is ToolbarItem))
            {
                throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBeToolbarItem"));
            }

            return Add((ToolbarItem)item);
        }

        int IList.IndexOf(object item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }

            if (!(item is ToolbarItem))
            {
                throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBeToolbarItem"));
            }

            return IndexOf((ToolbarItem)item);
        }

        void IList.Insert(int index, object item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }

            if (!(item is ToolbarItem))
            {
                throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBeToolbarItem"));
            }

            Insert(index, (ToolbarItem)item);
        }

        void IList.Remove(object item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }

            if (!(item is ToolbarItem))
            {
                throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBeToolbarItem"));
            }

            Remove((ToolbarItem)item);
        }
        #endregion

        #region IStateManager Members

        bool IStateManager.IsTrackingViewState
        {
            get { return m_isTrackingViewState; }
        }

        void IStateManager.LoadViewState(object savedState)
        {
            if (savedState == null)
                return ;

            // Keys are the integer positions 0 to Count - 1 written by SaveViewState, so entries
            // are read back in order by index.
            Hashtable items = savedState as Hashtable;
            int count = items.Count;

            // Current items are discarded before rebuilding.
            Clear();
            ToolbarItem itm = null;
            Hashtable hItem = null;
            string sType = "";
            for (int i = 0; i < count; i++ )
            {
                hItem = items[i] as Hashtable;
                sType = hItem["type"] as string ;
                // Entries whose saved type name cannot be resolved are skipped, so the rebuilt
                // list can be shorter than the saved one.
                Type type = Type.GetType(sType);
                if (type == null)
                    continue;
                itm = Activator.CreateInstance(type) as ToolbarItem;
                // Add runs before LoadFromHashtable so the item receives the parent and view state
                // tracking; any name Add generates is then overwritten by the saved name.
                Add(itm);
                itm.LoadFromHashtable(hItem);
            }
        }

        void IStateManager.TrackViewState()
        {
            m_isTrackingViewState = true;
            // Every item is cast to IStateManager; the cast throws for an item that does not
            // implement it.
            for (int i = 0; i < m_items.Count; i++)
            {
                ((System.Web.UI.IStateManager)m_items[i]).TrackViewState();
            }
        }

        object IStateManager.SaveViewState()
        {
            // Never returns null; an empty collection saves an empty table.
            Hashtable items = new Hashtable(this.Count);
            int count = this.Count;
            ToolbarItem itm = null;
            for (int i = 0; i < count; i++)
            {
                itm = (ToolbarItem)m_items[i];
                items.Add(i, itm.SaveToHashtable());
            }
            return items;
        }

        #endregion
    }
}
