// Stands in for the control suite's scroll bar element (Infragistics.Win.UltraWinScrollBar.ScrollTrackSubAreaUIElement): the track of a scroll bar on either side of the thumb.
// The stand-in controls use the framework's own scroll bars, so no element of this type is made.
using System.Drawing;

namespace Infragistics.Win.UltraWinScrollBar
{
    public class ScrollTrackSubAreaUIElement : UIElement
    {
        public ScrollTrackSubAreaUIElement(Rectangle oRect) : base(oRect)
        {
        }
    }
}
