// Stands in for the control suite's list view item collection (Infragistics.Win.UltraWinListView.UltraListViewItemsCollection):
// the items of a list view, added by key and value.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>
    /// Keeps the list view's items in a plain list. Adding an item ties it to the owning view,
    /// refreshes its display and tells the owner, while removing one tells the owner only when the
    /// item was there.
    /// </summary>
    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly UltraListView m_oOwner;
        private readonly List<UltraListViewItem> m_oItems = new List<UltraListViewItem>();

        internal UltraListViewItemsCollection(UltraListView oOwner)
        {
            m_oOwner = oOwner;
        }

        public int Count
        {
            get { return m_oItems.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return m_oItems[index]; }
        }

        public UltraListViewItem this[string key]
        {
            get { return m_oItems.Find(i => i.Key == key); }
        }

        public UltraListViewItem Add(string key)
        {
            return Add(key, null);
        }

        public UltraListViewItem Add(string key, object value)
        {
            UltraListViewItem oItem = new UltraListViewItem(key, value);
            Add(oItem);
            return oItem;
        }

        public void Add(UltraListViewItem oItem)
        {
            oItem.Control = m_oOwner;
            m_oItems.Add(oItem);
            oItem.SyncDisplay();
            m_oOwner.ItemAdded(oItem);
        }

        public bool Contains(UltraListViewItem oItem)
        {
            return m_oItems.Contains(oItem);
        }

        public int IndexOf(UltraListViewItem oItem)
        {
            return m_oItems.IndexOf(oItem);
        }

        public void Remove(UltraListViewItem oItem)
        {
            if (m_oItems.Remove(oItem))
                m_oOwner.ItemRemoved(oItem);
        }

        public void Clear()
        {
            foreach (UltraListViewItem oItem in m_oItems.ToArray())
                Remove(oItem);
        }

        public IEnumerator<UltraListViewItem> GetEnumerator()
        {
            return m_oItems.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
