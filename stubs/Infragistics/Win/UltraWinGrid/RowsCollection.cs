// Stands in for the control suite's row collection (Infragistics.Win.UltraWinGrid.RowsCollection): the rows of the
// grid (each DataGridView row, with the data object it shows) or the rows under a group-by row; their band, the
// rows of one kind, reloading from the data source and moving a row.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid m_oGrid;
        private readonly List<UltraGridRow> m_oRows;

        internal RowsCollection(UltraGrid oGrid)
        {
            m_oGrid = oGrid;
        }

        internal RowsCollection(UltraGrid oGrid, List<UltraGridRow> oRows)
        {
            m_oGrid = oGrid;
            m_oRows = oRows;
        }

        private List<UltraGridRow> Items
        {
            get
            {
                if (m_oRows != null)
                    return m_oRows;
                List<UltraGridRow> oRows = new List<UltraGridRow>();
                foreach (DataGridViewRow oRow in m_oGrid.GridRows)
                    oRows.Add(new UltraGridRow(m_oGrid, oRow));
                return oRows;
            }
        }

        public int Count
        {
            get { return m_oRows != null ? m_oRows.Count : m_oGrid.GridRows.Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return m_oRows != null ? m_oRows[index] : new UltraGridRow(m_oGrid, m_oGrid.GridRows[index]); }
        }

        /// <summary>
        /// The band the rows belong to (the stand-in grid shows one).
        /// </summary>
        public UltraGridBand Band
        {
            get { return m_oGrid == null ? null : m_oGrid.DisplayLayout.Bands[0]; }
        }

        /// <summary>
        /// The rows of the kind asked for, here and under the group-by rows here (the bands are not looked at: the
        /// stand-in grid shows one).
        /// </summary>
        public IEnumerable GetRowEnumerator(GridRowType rowType, UltraGridBand band, UltraGridBand lowestLevelBand)
        {
            List<UltraGridRow> oFound = new List<UltraGridRow>();
            Collect(this, rowType, oFound);
            return oFound;
        }

        private static void Collect(RowsCollection oRows, GridRowType rowType, List<UltraGridRow> oFound)
        {
            foreach (UltraGridRow oRow in oRows.Items)
            {
                UltraGridGroupByRow oGroup = oRow as UltraGridGroupByRow;
                if (oGroup != null)
                {
                    if (rowType == GridRowType.GroupByRow)
                        oFound.Add(oGroup);
                    Collect(oGroup.Rows, rowType, oFound);
                }
                else if (rowType == GridRowType.DataRow && oRow.ListObject != null)
                    oFound.Add(oRow);
            }
        }

        /// <summary>
        /// Reloads the rows from the data source (ReloadData) or redraws them.
        /// </summary>
        public void Refresh(RefreshRow action)
        {
            if (m_oGrid == null)
                return;
            if (action == RefreshRow.ReloadData && m_oGrid.DataSource != null)
            {
                CurrencyManager oManager = m_oGrid.BindingContext[m_oGrid.DataSource, m_oGrid.DataMember] as CurrencyManager;
                if (oManager != null)
                    oManager.Refresh();
            }
            m_oGrid.Invalidate();
        }

        /// <summary>
        /// Puts the row at the position: its data object moves in the bound list, an unbound row moves in the grid.
        /// </summary>
        public void Move(UltraGridRow row, int newIndex)
        {
            if (row == null || m_oGrid == null || row.GridRow == null || row.Index < 0 || newIndex < 0)
                return;
            object oItem = row.ListObject;
            if (oItem == null)
            {
                DataGridViewRow oRow = row.GridRow;
                m_oGrid.GridRows.Remove(oRow);
                m_oGrid.GridRows.Insert(System.Math.Min(newIndex, m_oGrid.GridRows.Count), oRow);
                return;
            }
            CurrencyManager oManager = m_oGrid.BindingContext[m_oGrid.DataSource, m_oGrid.DataMember] as CurrencyManager;
            IList oList = oManager == null ? null : oManager.List;
            if (oList == null || oList.IsFixedSize || oList.IsReadOnly || oList is System.ComponentModel.ITypedList)
                return;
            oList.Remove(oItem);
            oList.Insert(System.Math.Min(newIndex, oList.Count), oItem);
            oManager.Refresh();
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
