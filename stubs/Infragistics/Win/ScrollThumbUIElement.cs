// Stands in for the control suite's scroll bar part element (Infragistics.Win.ScrollThumbUIElement).
using System.Drawing;

namespace Infragistics.Win
{
    public class ScrollThumbUIElement : UIElement
    {
        public ScrollThumbUIElement(Rectangle oRect) : base(oRect)
        {
        }
    }
}
