// Stands in for the control suite's list bar item element (Infragistics.Win.UltraWinListBar.ItemUIElement): the
// drawn area of one item.
using System.Drawing;

namespace Infragistics.Win.UltraWinListBar
{
    public class ItemUIElement : UIElement
    {
        public ItemUIElement(Item item, Rectangle rect)
            : base(rect)
        {
            Item = item;
        }

        public Item Item { get; private set; }
    }
}
