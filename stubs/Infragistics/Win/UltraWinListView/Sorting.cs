// Stands in for the sort order of a list view column (Infragistics.Win.UltraWinListView.Sorting).
namespace Infragistics.Win.UltraWinListView
{
    public enum Sorting
    {
        None,
        Ascending,
        Descending
    }
}
