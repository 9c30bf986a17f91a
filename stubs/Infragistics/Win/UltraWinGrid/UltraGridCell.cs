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
    }
}
