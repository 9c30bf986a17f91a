// Written from its callers.
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Sorts the items of a list view by the text of one column; clicking a column header sets
    /// SortColumn and toggles Order.
    /// </summary>
    [ComVisible(false)]
    public class RevListViewColumnSorter : IComparer
    {
        private int m_iSortColumn = 0;
        private SortOrder m_eOrder = SortOrder.None;
        private readonly CaseInsensitiveComparer m_comparer = new CaseInsensitiveComparer();

        public int SortColumn
        {
            get { return m_iSortColumn; }
            set { m_iSortColumn = value; }
        }

        public SortOrder Order
        {
            get { return m_eOrder; }
            set { m_eOrder = value; }
        }

        public int Compare(object x, object y)
        {
            ListViewItem itemX = x as ListViewItem;
            ListViewItem itemY = y as ListViewItem;
            if (itemX == null || itemY == null || m_eOrder == SortOrder.None)
                return 0;

            string strX = m_iSortColumn < itemX.SubItems.Count ? itemX.SubItems[m_iSortColumn].Text : string.Empty;
            string strY = m_iSortColumn < itemY.SubItems.Count ? itemY.SubItems[m_iSortColumn].Text : string.Empty;
            int iResult = m_comparer.Compare(strX, strY);
            return m_eOrder == SortOrder.Ascending ? iResult : -iResult;
        }
    }
}
