// Stands in for the control suite's enum of which rows a column's auto-size measures (Infragistics.Win.UltraWinGrid.PerformAutoSizeType).
namespace Infragistics.Win.UltraWinGrid
{
    public enum PerformAutoSizeType
    {
        None,
        VisibleRows,
        AllRowsInBand
    }
}
