// Stands in for the control suite's cell collection of a row (Infragistics.Win.UltraWinGrid.CellsCollection): the
// row's cells by position, by column key or by column.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class CellsCollection : List<UltraGridCell>
    {
        internal CellsCollection()
        {
        }

        /// <summary>
        /// The cell of the column with the key (the column's name where no band names it); null when none.
        /// </summary>
        public UltraGridCell this[string key]
        {
            get
            {
                foreach (UltraGridCell oCell in this)
                    if (oCell.Column != null && string.Equals(oCell.Column.Key, key, System.StringComparison.OrdinalIgnoreCase))
                        return oCell;
                return null;
            }
        }

        public UltraGridCell this[UltraGridColumn column]
        {
            get { return column == null ? null : this[column.Key]; }
        }
    }
}
