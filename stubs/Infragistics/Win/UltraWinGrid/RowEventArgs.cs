// Stands in for the control suite's grid row event arguments (Infragistics.Win.UltraWinGrid.RowEventArgs).
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public delegate void RowEventHandler(object sender, RowEventArgs e);
}
