// Stands in for the control suite's sub-item column collection
// (Infragistics.Win.UltraWinListView.UltraListViewSubItemColumnsCollection): the list view's columns after the
// main column, found by index or key.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewSubItemColumnsCollection : IEnumerable<UltraListViewSubItemColumn>
    {
        private readonly UltraListView m_oOwner;
        private readonly List<UltraListViewSubItemColumn> m_oColumns = new List<UltraListViewSubItemColumn>();

        internal UltraListViewSubItemColumnsCollection(UltraListView oOwner)
        {
            m_oOwner = oOwner;
        }

        public int Count
        {
            get { return m_oColumns.Count; }
        }

        public UltraListViewSubItemColumn this[int index]
        {
            get { return m_oColumns[index]; }
        }

        /// <summary>
        /// The column with this key (keys compare without regard to case); KeyNotFoundException when there is none.
        /// </summary>
        public UltraListViewSubItemColumn this[string key]
        {
            get
            {
                int index = IndexOf(key);
                if (index < 0)
                    throw new KeyNotFoundException("No sub-item column has the key '" + key + "'.");
                return m_oColumns[index];
            }
        }

        public int IndexOf(string key)
        {
            return m_oColumns.FindIndex(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public int IndexOf(UltraListViewSubItemColumn oColumn)
        {
            return m_oColumns.IndexOf(oColumn);
        }

        public UltraListViewSubItemColumn Add(string key)
        {
            UltraListViewSubItemColumn oColumn = new UltraListViewSubItemColumn(key);
            AddRange(new[] { oColumn });
            return oColumn;
        }

        public void AddRange(UltraListViewSubItemColumn[] oColumns)
        {
            foreach (UltraListViewSubItemColumn oColumn in oColumns)
            {
                oColumn.Owner = m_oOwner;
                m_oColumns.Add(oColumn);
            }
            m_oOwner.SyncColumns();
        }

        /// <summary>
        /// Removes the column and, with it, the items' sub-items of that column.
        /// </summary>
        public void Remove(UltraListViewSubItemColumn oColumn)
        {
            int index = m_oColumns.IndexOf(oColumn);
            if (index < 0)
                return;
            m_oColumns.RemoveAt(index);
            oColumn.Owner = null;
            m_oOwner.ColumnRemoved(oColumn);
        }

        public IEnumerator<UltraListViewSubItemColumn> GetEnumerator()
        {
            return m_oColumns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
