// Stands in for the control suite's enum of a scroll step of the rows (Infragistics.Win.UltraWinGrid.RowScrollAction).
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowScrollAction
    {
        LineUp,
        LineDown,
        PageUp,
        PageDown,
        Top,
        Bottom
    }
}
