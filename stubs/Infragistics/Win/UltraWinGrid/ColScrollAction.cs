// Stands in for the control suite's enum of a scroll step of the columns (Infragistics.Win.UltraWinGrid.ColScrollAction).
namespace Infragistics.Win.UltraWinGrid
{
    public enum ColScrollAction
    {
        Left,
        Right,
        PageLeft,
        PageRight,
        FirstColumn,
        LastColumn
    }
}
