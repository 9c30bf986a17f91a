// Stands in for the list view's layout (Infragistics.Win.UltraWinListView.UltraListViewStyle).
namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle
    {
        List,
        Details
    }
}
