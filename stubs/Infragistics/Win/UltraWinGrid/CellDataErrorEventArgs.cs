// Stands in for the control suite's cell data error arguments (Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs):
// whether the grid reports the error further, keeps the cell in edit mode or leaves it.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class CellDataErrorEventArgs : EventArgs
    {
        public CellDataErrorEventArgs(bool forceExit)
        {
            ForceExit = forceExit;
            RaiseErrorEvent = true;
            StayInEditMode = !forceExit;
        }

        public bool ForceExit { get; private set; }

        public bool RaiseErrorEvent { get; set; }

        public bool StayInEditMode { get; set; }
    }

    public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);
}
