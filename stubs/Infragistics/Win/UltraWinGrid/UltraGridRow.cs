// Stands in for the control suite's grid row (Infragistics.Win.UltraWinGrid.UltraGridRow): the row's cells and
// the data object it shows (ListObject).
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        private readonly DataGridViewRow m_oRow;
        private readonly UltraGrid m_oGrid;

        internal UltraGridRow(UltraGrid oGrid, DataGridViewRow oRow)
        {
            m_oGrid = oGrid;
            m_oRow = oRow;
        }

        public int Index
        {
            get { return m_oRow.Index; }
        }

        /// <summary>
        /// The data source item the row shows (a DataRowView for a table).
        /// </summary>
        public object ListObject
        {
            get { return m_oRow.DataBoundItem; }
        }

        public IList<UltraGridCell> Cells
        {
            get
            {
                List<UltraGridCell> oCells = new List<UltraGridCell>();
                foreach (DataGridViewCell oCell in m_oRow.Cells)
                    oCells.Add(new UltraGridCell(oCell, m_oGrid.ColumnOf(oCell.OwningColumn)));
                return oCells;
            }
        }

        public bool Selected
        {
            get { return m_oRow.Selected; }
            set { m_oRow.Selected = value; }
        }
    }
}
