// Stands in for the control suite's scroll bar element (Infragistics.Win.UltraWinScrollBar.ScrollThumbUIElement): the thumb of a scroll bar.
// The stand-in controls use the framework's own scroll bars, so no element of this type is made.
using System.Drawing;

namespace Infragistics.Win.UltraWinScrollBar
{
    public class ScrollThumbUIElement : UIElement
    {
        public ScrollThumbUIElement(Rectangle oRect) : base(oRect)
        {
        }
    }
}
