// Stands in for the control suite's scroll bar part element (Infragistics.Win.ScrollArrowUIElement).
using System.Drawing;

namespace Infragistics.Win
{
    public class ScrollArrowUIElement : UIElement
    {
        public ScrollArrowUIElement(Rectangle oRect) : base(oRect)
        {
        }
    }
}
