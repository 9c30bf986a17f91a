// Stands in for the control suite's enum of a column's sort direction (Infragistics.Win.UltraWinGrid.SortIndicator).
namespace Infragistics.Win.UltraWinGrid
{
    public enum SortIndicator
    {
        None,
        Ascending,
        Descending,
        Disabled
    }
}
