// Stands in for the control suite's row scroll region arguments
// (Infragistics.Win.UltraWinGrid.RowScrollRegionEventArgs): raised after the rows were scrolled.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowScrollRegionEventArgs : EventArgs
    {
        public RowScrollRegionEventArgs(int firstDisplayedRowIndex)
        {
            FirstDisplayedRowIndex = firstDisplayedRowIndex;
        }

        public int FirstDisplayedRowIndex { get; private set; }
    }

    public delegate void RowScrollRegionEventHandler(object sender, RowScrollRegionEventArgs e);
}
