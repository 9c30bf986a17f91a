// Stands in for the control suite's initialize-layout arguments
// (Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs): the grid's layout, raised once the grid is bound.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; private set; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
}
