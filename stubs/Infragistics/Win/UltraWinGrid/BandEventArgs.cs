// Stands in for the control suite's band event arguments (Infragistics.Win.UltraWinGrid.BandEventArgs).
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(UltraGridBand band)
        {
            Band = band;
        }

        public UltraGridBand Band { get; private set; }
    }

    public delegate void BandEventHandler(object sender, BandEventArgs e);
}
