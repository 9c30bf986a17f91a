// Stands in for the control suite's sub-item collection (Infragistics.Win.UltraWinListView.UltraListViewSubItemsCollection):
// an item's sub-items, one for each sub-item column of its list view, found by the column's key or index.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>
    /// Creates an item's sub-item for a column the first time it is asked for and keeps it per
    /// column; the key and index lookups find the column through the owning view first.
    /// </summary>
    public class UltraListViewSubItemsCollection
    {
        private readonly UltraListViewItem m_oItem;
        private readonly Dictionary<UltraListViewSubItemColumn, UltraListViewSubItem> m_oSubItems = new Dictionary<UltraListViewSubItemColumn, UltraListViewSubItem>();

        internal UltraListViewSubItemsCollection(UltraListViewItem oItem)
        {
            m_oItem = oItem;
        }

        public UltraListViewSubItem this[string key]
        {
            get { return this[m_oItem.Control.SubItemColumns[key]]; }
        }

        public UltraListViewSubItem this[int index]
        {
            get { return this[m_oItem.Control.SubItemColumns[index]]; }
        }

        public UltraListViewSubItem this[UltraListViewSubItemColumn oColumn]
        {
            get
            {
                UltraListViewSubItem oSubItem;
                if (!m_oSubItems.TryGetValue(oColumn, out oSubItem))
                {
                    oSubItem = new UltraListViewSubItem(m_oItem, oColumn);
                    m_oSubItems[oColumn] = oSubItem;
                }
                return oSubItem;
            }
        }

        internal string TextOf(UltraListViewSubItemColumn oColumn)
        {
            UltraListViewSubItem oSubItem;
            return m_oSubItems.TryGetValue(oColumn, out oSubItem) ? oSubItem.Text : string.Empty;
        }

        internal void Remove(UltraListViewSubItemColumn oColumn)
        {
            m_oSubItems.Remove(oColumn);
        }
    }
}
