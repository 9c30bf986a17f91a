/*
 * An ordered, ASP.NET view-state-aware list of ListItem objects backing a drop-down box. Values
 * can be persisted in two ways. As view state, items are saved as a Hashtable of per-item
 * Hashtables keyed by position. As an XML string, ToString and FromString convert both ways, and
 * the constructor taking a string uses it. After TrackViewState, every item added or inserted is
 * also switched to tracking.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Collections;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using System.Web.UI.WebControls;
using System.Xml;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    [Serializable]
    [TypeConverter(typeof(DropDownBoxItemCollectionConverter))]
    public class DropDownBoxItemCollection : IList, IStateManager
    {
        /// <summary>
        /// This is the backing store, recreated by FromString. Every entry is expected to be a
        /// ListItem, because the indexer and the view-state methods cast without checking.
        /// </summary>
        private ArrayList m_items;
        /// <summary>
        /// Set only by TrackViewState and never cleared; it decides whether new items start
        /// tracking their own view state.
        /// </summary>
        private bool m_isTrackingViewState;

        public DropDownBoxItemCollection()
        {
            m_items = new ArrayList();
        }

        /// <summary>
        /// FromString allocates m_items itself, so this constructor does not need to. Null or empty
        /// input gives an empty collection.
        /// </summary>
        public DropDownBoxItemCollection(string serialized)
        {
            FromString(serialized);
        }

        #region List Methods

        public ListItem this[int index]
        {
            get
            {
                return (ListItem)m_items[index];
            }
        }

        /// <summary>
        /// The setter casts, so assigning a non-ListItem throws InvalidCastException. Unlike Add
        /// and Insert, it does not start view-state tracking on the new item.
        /// </summary>
        object IList.this[int index]
        {
            get
            {
                return (object)m_items[index];
            }
            set
            {
                m_items[index] = (ListItem)value;
            }
        }

        public void Clear()
        {
            m_items.Clear();
        }

        public void RemoveAt(int index)
        {
            m_items.RemoveAt(index);
        }


        /// <summary>
        /// A non-ListItem argument becomes null through the as-cast and so yields false instead of
        /// throwing.
        /// </summary>
        bool IList.Contains(object item)
        {
            return Contains(item as ListItem);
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
        /// A null item is rejected. Duplicates are allowed, and the returned index is the new last
        /// position, for example 2 after adding to a list of two.
        /// </summary>
        public int Add(ListItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }

            m_items.Add(item);
            if (m_isTrackingViewState)
            {
                // ListItem implements IStateManager, so the item is told to track and later
                // changes to it are recorded in view state.
                IStateManager item2 = item;
                if (item2 != null)
                {
                    item2.TrackViewState();
                }
            }
            return m_items.Count - 1;
        }

        public bool Contains(ListItem item)
        {
            if (item == null)
            {
                return false;
            }
            return m_items.Contains(item);
        }

        /// <summary>
        /// Unlike Contains, a null item throws here instead of returning a not-found result; a
        /// missing item returns -1.
        /// </summary>
        public int IndexOf(ListItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }

            return m_items.IndexOf(item);
        }

        public void Insert(int index, ListItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }

            m_items.Insert(index, item);
            if (this.m_isTrackingViewState)
            {
                ((IStateManager)item).TrackViewState();
            }
        }

        /// <summary>
        /// Removes only the first equal occurrence and does nothing when the item is absent.
        /// </summary>
        public void Remove(ListItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }
            int index = IndexOf(item);
            if (index >= 0)
            {
                RemoveAt(index);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        #endregion

        #region ICollection

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public int Count
        {
            get { return m_items.Count; }
        }

        public void CopyTo(Array array, int index)
        {
            m_items.CopyTo(array, index);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public bool IsSynchronized
        {
            get { return false; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public object SyncRoot
        {
            get { return this; }
        }
        #endregion

        #region IList Explicit Implementation

        /// <summary>
        /// The explicit IList members check type and null first, then delegate to the typed
        /// methods, so tracking and index rules match.
        /// </summary>
        int IList.Add(object item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }
            if (!(item is ListItem))
            {
                throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBeListItem"));
            }

            return this.Add((ListItem)item);
        }

        int IList.IndexOf(object item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }
            if (!(item is ListItem))
            {
                throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBeListItem"));
            }

            return this.IndexOf((ListItem)item);
        }

        void IList.Insert(int index, object item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }
            if (!(item is ListItem))
            {
                throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBeListItem"));
            }

            Insert(index, (ListItem)item);
        }

        void IList.Remove(object item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
            }
            if (!(item is ListItem))
            {
                throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBeListItem"));
            }

            this.Remove((ListItem)item);
        }

        #endregion

        #region  IStateManager Explicit Implementation

        bool IStateManager.IsTrackingViewState
        {
            get
            {
                return m_isTrackingViewState;
            }
        }

        /// <summary>
        /// Rebuilds the list from the Hashtable produced by SaveViewState. Null leaves the current
        /// items untouched.
        /// </summary>
        void IStateManager.LoadViewState(object savedState)
        {
            if (savedState == null)
            {
                return;
            }

            Hashtable items = savedState as Hashtable;
            // The count is read before Clear and used with int keys 0..count-1. This matches
            // SaveViewState, which stores each entry under its boxed position.
            int count = items.Count;
            Clear();

            ListItem item = null;
            Hashtable hashTemp = null;

            for (int i = 0; i < count; i++)
            {
                hashTemp = items[i] as Hashtable;
                item = new ListItem();
                item.Text = hashTemp["text"] as string;
                item.Value = hashTemp["value"] as string;
                // The unboxing cast expects a bool under "selected"; SaveViewState always stores
                // one.
                item.Selected = (bool)(hashTemp["selected"]);
                // Items go through Add, so they start tracking again if tracking is already on.
                this.Add(item);
            }
        }

        /// <summary>
        /// Turns tracking on for the collection and for every current item; items added later are
        /// covered by Add and Insert.
        /// </summary>
        void IStateManager.TrackViewState()
        {
            m_isTrackingViewState = true;
            for (int i = 0; i < m_items.Count; i++)
            {
                ((IStateManager)m_items[i]).TrackViewState();
            }
        }

        /// <summary>
        /// Saves one three-entry Hashtable per item under its index. For example, two items give
        /// keys 0 and 1, each holding text, value and selected.
        /// </summary>
        object IStateManager.SaveViewState()
        {
            Hashtable state = new Hashtable(Count);
            int count = Count;
            ListItem item = null;
            for (int i = 0; i < count; i++)
            {
                item = (ListItem)m_items[i];
                Hashtable hashTemp = new Hashtable(3);
                hashTemp.Add("text", item.Text);
                hashTemp.Add("value", item.Value);
                hashTemp.Add("selected", item.Selected);
                state.Add(i, hashTemp);
            }
            return state;
        }

        #endregion

        #region Operations

        /// <summary>
        /// An empty collection gives an empty string, which FromString turns back into an empty
        /// list. One item with Text "A", Value "1" and Selected false gives Items containing
        /// ListItem Text="A" Value="1" Selected="False".
        /// </summary>
        public override string ToString()
        {
            if (this.Count <= 0)
            {
                return string.Empty;
            }

            XmlDocument doc = new XmlDocument();
            XmlElement parent = doc.CreateElement("Items");

            XmlElement child;
            ListItem li;
            for (int i = 0; i < this.Count; i++)
            {
                li = this[i];
                child = doc.CreateElement("ListItem");
                child.SetAttribute("Text", li.Text);
                child.SetAttribute("Value", li.Value);
                child.SetAttribute("Selected", li.Selected.ToString());
                parent.AppendChild(child);
            }

            doc.AppendChild(parent);
            return doc.InnerXml;
        }

        /// <summary>
        /// Replaces the current contents instead of appending to them. Malformed XML makes LoadXml
        /// throw, and m_items is then already empty.
        /// </summary>
        public void FromString(string serialized)
        {
            m_items = new ArrayList();
            if (serialized == null || serialized.Length < 1)
            {
                return;
            }

            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTDs referenced by the input are not
            // fetched.
            doc.XmlResolver = null;
            doc.LoadXml(serialized);

            // Matches ListItem elements at any depth, and the root element's name is not checked.
            XmlNodeList items = doc.GetElementsByTagName("ListItem");

            XmlAttribute att;
            ListItem li;
            for (int i = 0; i < items.Count; i++)
            {
                li = new ListItem();
                att = items[i].Attributes["Text"];
                // A missing attribute leaves the ListItem's default value for that field.
                if (att != null)
                {
                    li.Text = att.Value;
                }

                att = items[i].Attributes["Value"];
                if (att != null)
                {
                    li.Value = att.Value;
                }

                att = items[i].Attributes["Selected"];
                if (att != null)
                {
                    // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
                    // FormatException on other text.
                    li.Selected = Convert.ToBoolean(att.Value);
                }
                Add(li);
            }
        }
        #endregion
    }
}
