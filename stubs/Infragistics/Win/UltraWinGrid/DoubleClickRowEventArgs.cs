// Stands in for the control suite's double-click-row arguments (Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs).
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
}
