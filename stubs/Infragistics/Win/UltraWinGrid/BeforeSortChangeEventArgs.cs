// Stands in for the control suite's before-sort-change arguments
// (Infragistics.Win.UltraWinGrid.BeforeSortChangeEventArgs); Cancel keeps the current order.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public class BeforeSortChangeEventArgs : CancelEventArgs
    {
        public BeforeSortChangeEventArgs(UltraGridBand band)
        {
            Band = band;
        }

        public UltraGridBand Band { get; private set; }
    }

    public delegate void BeforeSortChangeEventHandler(object sender, BeforeSortChangeEventArgs e);
}
