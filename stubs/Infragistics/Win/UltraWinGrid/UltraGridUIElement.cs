// Stands in for the control suite's grid element (Infragistics.Win.UltraWinGrid.UltraGridUIElement): the grid's
// main element, whose inner elements are its rows and their cells.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridUIElement : UIElement
    {
        private readonly UltraGrid m_oGrid;

        public UltraGridUIElement(UltraGrid oGrid) : base(oGrid.ClientRectangle)
        {
            m_oGrid = oGrid;
            Control = oGrid;
        }

        /// <summary>
        /// The cell at the point (its context the cell, lying in its row's element whose context is the row); the
        /// row's element where the point is on the row's header; the grid element itself elsewhere inside the grid.
        /// </summary>
        public override UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point))
                return null;
            DataGridView.HitTestInfo oHit = m_oGrid.HitTest(point.X, point.Y);
            if (oHit.RowIndex < 0)
                return this;
            DataGridViewRow oGridRow = m_oGrid.GridRows[oHit.RowIndex];
            UIElement oRowElement = new UIElement(m_oGrid.GetRowDisplayRectangle(oHit.RowIndex, false));
            oRowElement.OwnContext = new UltraGridRow(m_oGrid, oGridRow);
            oRowElement.Parent = this;
            oRowElement.Control = m_oGrid;
            if (oHit.ColumnIndex < 0)
                return oRowElement;
            UIElement oCellElement = new UIElement(m_oGrid.GetCellDisplayRectangle(oHit.ColumnIndex, oHit.RowIndex, false));
            oCellElement.OwnContext = new UltraGridCell(oGridRow.Cells[oHit.ColumnIndex], m_oGrid.ColumnOf(m_oGrid.Columns[oHit.ColumnIndex]));
            oCellElement.Parent = oRowElement;
            oCellElement.Control = m_oGrid;
            return oCellElement;
        }
    }
}
