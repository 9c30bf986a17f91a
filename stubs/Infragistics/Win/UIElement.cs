// Stands in for the control suite's UI element (Infragistics.Win.UIElement): a part of a control the mouse can be
// over, with its bounds in the control's coordinates.
using System.Drawing;

namespace Infragistics.Win
{
    public class UIElement
    {
        public UIElement(Rectangle oRect)
        {
            Rect = oRect;
        }

        public Rectangle Rect { get; private set; }
    }
}
