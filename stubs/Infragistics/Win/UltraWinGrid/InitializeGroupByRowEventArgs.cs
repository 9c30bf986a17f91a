// Stands in for the control suite's initialize-group-by-row arguments
// (Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventArgs).
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class InitializeGroupByRowEventArgs : EventArgs
    {
        public InitializeGroupByRowEventArgs(UltraGridGroupByRow row)
        {
            Row = row;
        }

        public UltraGridGroupByRow Row { get; private set; }
    }

    public delegate void InitializeGroupByRowEventHandler(object sender, InitializeGroupByRowEventArgs e);
}
