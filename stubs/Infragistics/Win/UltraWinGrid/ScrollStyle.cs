// Stands in for how the grid scrolls (Infragistics.Win.UltraWinGrid.ScrollStyle).
namespace Infragistics.Win.UltraWinGrid
{
    public enum ScrollStyle
    {
        Default,
        Deferred,
        Immediate
    }
}
