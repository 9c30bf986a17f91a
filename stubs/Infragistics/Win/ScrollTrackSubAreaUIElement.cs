// Stands in for the control suite's scroll bar part element (Infragistics.Win.ScrollTrackSubAreaUIElement).
using System.Drawing;

namespace Infragistics.Win
{
    public class ScrollTrackSubAreaUIElement : UIElement
    {
        public ScrollTrackSubAreaUIElement(Rectangle oRect) : base(oRect)
        {
        }
    }
}
