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

        /// <summary>
        /// A row the grid shows no DataGridView row for (a group-by row).
        /// </summary>
        protected UltraGridRow()
        {
        }

        /// <summary>
        /// The group-by row this row lies under; null at the top level.
        /// </summary>
        protected internal UltraGridRow m_oParent;

        public int Index
        {
            get { return m_oRow == null ? -1 : m_oRow.Index; }
        }

        /// <summary>
        /// The data source item the row shows (a DataRowView for a table).
        /// </summary>
        public object ListObject
        {
            get { return m_oRow == null ? null : m_oRow.DataBoundItem; }
        }

        public CellsCollection Cells
        {
            get
            {
                CellsCollection oCells = new CellsCollection();
                if (m_oRow == null)
                    return oCells;
                foreach (DataGridViewCell oCell in m_oRow.Cells)
                    oCells.Add(new UltraGridCell(oCell, m_oGrid.ColumnOf(oCell.OwningColumn)));
                return oCells;
            }
        }

        public bool Selected
        {
            get { return m_oRow != null && m_oRow.Selected; }
            set { if (m_oRow != null) m_oRow.Selected = value; }
        }

        public virtual object Tag
        {
            get { return m_oRow.Tag; }
            set { m_oRow.Tag = value; }
        }

        /// <summary>
        /// The stand-in grid shows data rows only: it draws no group-by rows.
        /// </summary>
        public virtual bool IsDataRow
        {
            get { return true; }
        }

        public virtual bool IsGroupByRow
        {
            get { return false; }
        }

        /// <summary>
        /// True when the row is not shown.
        /// </summary>
        public bool HiddenResolved
        {
            get { return m_oRow != null && !m_oRow.Visible; }
        }

        /// <summary>
        /// The group-by row the row lies under; null for a row at the top level.
        /// </summary>
        public UltraGridRow ParentRow
        {
            get { return m_oParent; }
        }

        public void ExpandAncestors()
        {
        }

        /// <summary>
        /// Writes the row's pending edits to the data source; true when nothing is left pending.
        /// </summary>
        public bool Update()
        {
            if (m_oRow != null && m_oGrid.CurrentRow == m_oRow && m_oGrid.IsCurrentRowDirty)
                return m_oGrid.EndEdit();
            return true;
        }

        /// <summary>
        /// True once the row has left the grid.
        /// </summary>
        public bool IsDeleted
        {
            get { return m_oRow != null && (m_oRow.DataGridView == null || m_oRow.Index < 0); }
        }

        /// <summary>
        /// True while the row holds edits not yet written.
        /// </summary>
        public bool DataChanged
        {
            get { return m_oRow != null && !IsDeleted && m_oGrid.IsRowChanged(m_oRow); }
        }

        /// <summary>
        /// The band the row belongs to (the stand-in grid shows one).
        /// </summary>
        public UltraGridBand Band
        {
            get { return m_oGrid == null ? null : m_oGrid.DisplayLayout.Bands[0]; }
        }

        /// <summary>
        /// Data rows have no child rows to show.
        /// </summary>
        public virtual bool Expanded
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Removes the row (and its data item) from the grid, after asking when displayPrompt is set; true when
        /// removed.
        /// </summary>
        public bool Delete(bool displayPrompt)
        {
            if (m_oRow == null || IsDeleted || m_oRow.IsNewRow)
                return false;
            if (displayPrompt && MessageBox.Show(m_oGrid, "Delete the row?", m_oGrid.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return false;
            m_oGrid.GridRows.Remove(m_oRow);
            return true;
        }

        /// <summary>
        /// The row's own look (its colours are drawn over the grid's).
        /// </summary>
        /// <summary>
        /// Removes the row after asking, as the suite's Delete() does.
        /// </summary>
        public bool Delete()
        {
            return Delete(true);
        }

        /// <summary>
        /// The row's element in the region: its rectangle, lying in the grid's element; null when the row is not
        /// shown.
        /// </summary>
        public UIElement GetUIElement(RowScrollRegion rsr)
        {
            if (m_oRow == null || m_oRow.Index < 0 || !m_oRow.Displayed)
                return null;
            UIElement oElement = new UIElement(m_oGrid.GetRowDisplayRectangle(m_oRow.Index, false));
            oElement.OwnContext = this;
            oElement.Parent = new UltraGridUIElement(m_oGrid);
            oElement.Control = m_oGrid;
            return oElement;
        }

        public virtual Appearance Appearance
        {
            get { return m_oGrid.AppearanceOf(m_oRow); }
            set
            {
                Appearance oLook = m_oGrid.AppearanceOf(m_oRow);
                oLook.BackColor = value == null ? System.Drawing.Color.Empty : value.BackColor;
                oLook.ForeColor = value == null ? System.Drawing.Color.Empty : value.ForeColor;
                m_oGrid.InvalidateRow(m_oRow.Index);
            }
        }

        internal DataGridViewRow GridRow
        {
            get { return m_oRow; }
        }
    }
}
