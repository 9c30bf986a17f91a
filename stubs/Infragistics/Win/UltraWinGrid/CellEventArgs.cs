// Stands in for the control suite's grid cell event arguments (Infragistics.Win.UltraWinGrid.CellEventArgs).
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public delegate void CellEventHandler(object sender, CellEventArgs e);
}
