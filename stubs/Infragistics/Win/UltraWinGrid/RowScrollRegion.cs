// Stands in for the control suite's row scroll region (Infragistics.Win.UltraWinGrid.RowScrollRegion): the grid's
// vertical scroll position, the rows it shows and scrolling by lines or pages.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowScrollRegion
    {
        private readonly UltraGrid m_oGrid;

        internal RowScrollRegion(UltraGrid oGrid)
        {
            m_oGrid = oGrid;
        }

        /// <summary>
        /// Index of the first row shown; 0 at the top.
        /// </summary>
        public int ScrollPosition
        {
            get { return m_oGrid.FirstDisplayedScrollingRowIndex < 0 ? 0 : m_oGrid.FirstDisplayedScrollingRowIndex; }
            set
            {
                if (value >= 0 && value < m_oGrid.GridRows.Count)
                    m_oGrid.FirstDisplayedScrollingRowIndex = value;
            }
        }

        /// <summary>
        /// The first row shown; setting it scrolls that row to the top.
        /// </summary>
        public UltraGridRow FirstRow
        {
            get
            {
                int i = m_oGrid.FirstDisplayedScrollingRowIndex;
                return i < 0 || i >= m_oGrid.GridRows.Count ? null : new UltraGridRow(m_oGrid, m_oGrid.GridRows[i]);
            }
            set
            {
                if (value != null)
                    ScrollPosition = value.Index;
            }
        }

        public IList<VisibleRow> VisibleRows
        {
            get
            {
                List<VisibleRow> oRows = new List<VisibleRow>();
                int iFirst = m_oGrid.FirstDisplayedScrollingRowIndex;
                if (iFirst < 0)
                    return oRows;
                int iShown = m_oGrid.DisplayedRowCount(true);
                for (int i = iFirst; i < m_oGrid.GridRows.Count && oRows.Count < iShown; i++)
                    if (m_oGrid.GridRows[i].Visible)
                        oRows.Add(new VisibleRow(new UltraGridRow(m_oGrid, m_oGrid.GridRows[i])));
                return oRows;
            }
        }

        public void Scroll(RowScrollAction action)
        {
            int iPage = System.Math.Max(1, m_oGrid.DisplayedRowCount(false));
            switch (action)
            {
                case RowScrollAction.LineUp: ScrollPosition = ScrollPosition - 1; break;
                case RowScrollAction.LineDown: ScrollPosition = ScrollPosition + 1; break;
                case RowScrollAction.PageUp: ScrollPosition = System.Math.Max(0, ScrollPosition - iPage); break;
                case RowScrollAction.PageDown: ScrollPosition = System.Math.Min(m_oGrid.GridRows.Count - 1, ScrollPosition + iPage); break;
                case RowScrollAction.Top: ScrollPosition = 0; break;
                case RowScrollAction.Bottom: ScrollPosition = m_oGrid.GridRows.Count - 1; break;
            }
        }

        /// <summary>
        /// Scrolls just enough to show the row.
        /// </summary>
        public void ScrollRowIntoView(UltraGridRow row)
        {
            if (row == null || row.Index < 0 || row.Index >= m_oGrid.GridRows.Count)
                return;
            int iFirst = m_oGrid.FirstDisplayedScrollingRowIndex;
            int iShown = m_oGrid.DisplayedRowCount(false);
            if (row.Index < iFirst)
                ScrollPosition = row.Index;
            else if (row.Index >= iFirst + iShown)
                ScrollPosition = System.Math.Max(0, row.Index - iShown + 1);
        }
    }
}
