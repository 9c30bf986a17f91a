// Stands in for the control suite's grid selection (Infragistics.Win.UltraWinGrid.Selected): the selected rows.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class Selected
    {
        private readonly UltraGrid m_oGrid;

        internal Selected(UltraGrid oGrid)
        {
            m_oGrid = oGrid;
        }

        public SelectedRowsCollection Rows
        {
            get { return new SelectedRowsCollection(m_oGrid); }
        }
    }

    /// <summary>
    /// Stands in for the control suite's selected rows (Infragistics.Win.UltraWinGrid.SelectedRowsCollection), in
    /// grid order.
    /// </summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly List<UltraGridRow> m_oRows = new List<UltraGridRow>();

        internal SelectedRowsCollection(UltraGrid oGrid)
        {
            foreach (DataGridViewRow oRow in oGrid.GridRows)
                if (oRow.Selected)
                    m_oRows.Add(new UltraGridRow(oGrid, oRow));
        }

        public int Count
        {
            get { return m_oRows.Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return m_oRows[index]; }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return m_oRows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
