// Stands in for how many items the list view lets the user select (Infragistics.Win.UltraWinListView.SelectionType).
namespace Infragistics.Win.UltraWinListView
{
    public enum SelectionType
    {
        Default,
        None,
        Single,
        Extended
    }
}
