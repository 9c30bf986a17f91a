// Stands in for the control suite's enum of what a column's auto-size measures (Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode).
namespace Infragistics.Win.UltraWinGrid
{
    public enum ColumnAutoSizeMode
    {
        Default,
        None,
        VisibleRows,
        SiblingRowsOnly,
        AllRowsInBand
    }
}
