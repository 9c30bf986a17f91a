// Stands in for the control suite's sorted column list of a band
// (Infragistics.Win.UltraWinGrid.SortedColumnsCollection): the columns the band's rows are sorted or grouped by,
// in order, each with its sort direction on the column's SortIndicator.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> m_oColumns = new List<UltraGridColumn>();

        public int Count
        {
            get { return m_oColumns.Count; }
        }

        public UltraGridColumn this[int index]
        {
            get { return m_oColumns[index]; }
        }

        public int Add(UltraGridColumn column, bool descending)
        {
            return Add(column, descending, false);
        }

        public int Add(UltraGridColumn column, bool descending, bool groupBy)
        {
            column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
            column.IsGroupByColumn = groupBy;
            if (!m_oColumns.Contains(column))
                m_oColumns.Add(column);
            return m_oColumns.IndexOf(column);
        }

        public void Clear()
        {
            foreach (UltraGridColumn oColumn in m_oColumns)
            {
                oColumn.SortIndicator = SortIndicator.None;
                oColumn.IsGroupByColumn = false;
            }
            m_oColumns.Clear();
        }

        /// <summary>
        /// Drops the columns no longer sorted (SortIndicator None) from the list.
        /// </summary>
        public void RefreshSort(bool regroup)
        {
            m_oColumns.RemoveAll(c => c.SortIndicator == SortIndicator.None && !c.IsGroupByColumn);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return m_oColumns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
