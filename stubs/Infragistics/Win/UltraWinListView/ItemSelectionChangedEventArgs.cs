// Stands in for the control suite's selection-changed arguments (Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs).
using System;

namespace Infragistics.Win.UltraWinListView
{
    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(UltraListViewSelectedItemsCollection oSelectedItems)
        {
            SelectedItems = oSelectedItems;
        }

        public UltraListViewSelectedItemsCollection SelectedItems { get; private set; }
    }
}
