// Stands in for the control suite's selection-changed handler (Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler).
namespace Infragistics.Win.UltraWinListView
{
    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);
}
