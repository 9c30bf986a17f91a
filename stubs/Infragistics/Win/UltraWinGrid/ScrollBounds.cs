// Stands in for how far the grid scrolls (Infragistics.Win.UltraWinGrid.ScrollBounds).
namespace Infragistics.Win.UltraWinGrid
{
    public enum ScrollBounds
    {
        Default,
        ScrollToLastItem,
        ScrollToFill
    }
}
