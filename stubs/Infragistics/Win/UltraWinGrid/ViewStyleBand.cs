// Stands in for how the grid lays out its bands (Infragistics.Win.UltraWinGrid.ViewStyleBand).
namespace Infragistics.Win.UltraWinGrid
{
    public enum ViewStyleBand
    {
        Default,
        Horizontal,
        Vertical,
        OutlookGroupBy
    }
}
