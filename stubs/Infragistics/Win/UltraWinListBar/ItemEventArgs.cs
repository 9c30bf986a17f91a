// Stands in for the control suite's list bar item arguments (Infragistics.Win.UltraWinListBar.ItemEventArgs).
using System;

namespace Infragistics.Win.UltraWinListBar
{
    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(Item item)
        {
            Item = item;
        }

        public Item Item { get; private set; }
    }

    public delegate void ItemEventHandler(object sender, ItemEventArgs e);
}
