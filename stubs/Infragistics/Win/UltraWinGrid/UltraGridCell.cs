// Stands in for the control suite's grid cell (Infragistics.Win.UltraWinGrid.UltraGridCell).
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridCell
    {
        private readonly DataGridViewCell m_oCell;

        internal UltraGridCell(DataGridViewCell oCell, UltraGridColumn oColumn)
        {
            m_oCell = oCell;
            Column = oColumn;
        }

        public UltraGridColumn Column { get; private set; }

        public object Value
        {
            get { return m_oCell.Value; }
            set { m_oCell.Value = value; }
        }

        public string Text
        {
            get { return m_oCell.FormattedValue == null ? string.Empty : m_oCell.FormattedValue.ToString(); }
        }

        /// <summary>
        /// The value the cell held before the row's pending edit: the data row's original version where the grid
        /// shows a table, else the current value.
        /// </summary>
        public object OriginalValue
        {
            get
            {
                System.Data.DataRowView oView = m_oCell.OwningRow == null ? null : m_oCell.OwningRow.DataBoundItem as System.Data.DataRowView;
                if (oView != null && m_oCell.OwningColumn != null && !string.IsNullOrEmpty(m_oCell.OwningColumn.DataPropertyName)
                    && oView.Row.HasVersion(System.Data.DataRowVersion.Original))
                    return oView.Row[m_oCell.OwningColumn.DataPropertyName, System.Data.DataRowVersion.Original];
                return m_oCell.Value;
            }
        }

        /// <summary>
        /// The cell's own look (its colours are drawn over its row's).
        /// </summary>
        public Appearance Appearance
        {
            get
            {
                UltraGrid oGrid = m_oCell.DataGridView as UltraGrid;
                return oGrid == null ? new Appearance() : oGrid.AppearanceOf(m_oCell);
            }
        }

        internal DataGridViewCell GridCell
        {
            get { return m_oCell; }
        }

        public UltraGridRow Row
        {
            get
            {
                UltraGrid oGrid = m_oCell.DataGridView as UltraGrid;
                return oGrid == null || m_oCell.OwningRow == null ? null : new UltraGridRow(oGrid, m_oCell.OwningRow);
            }
        }

        /// <summary>
        /// Makes this the grid's active cell.
        /// </summary>
        public bool Activate()
        {
            if (m_oCell.DataGridView == null || !m_oCell.Visible)
                return false;
            m_oCell.DataGridView.CurrentCell = m_oCell;
            return m_oCell.DataGridView.CurrentCell == m_oCell;
        }
    }
}
