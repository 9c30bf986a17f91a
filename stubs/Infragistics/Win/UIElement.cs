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

        /// <summary>
        /// The control the element is part of.
        /// </summary>
        public System.Windows.Forms.Control Control { get; set; }

        /// <summary>
        /// The element this one lies in; null for the control's main element.
        /// </summary>
        public UIElement Parent { get; set; }

        /// <summary>
        /// The nearest element of the given type this one lies in, or null.
        /// </summary>
        public UIElement GetAncestor(System.Type type)
        {
            for (UIElement oElement = Parent; oElement != null; oElement = oElement.Parent)
                if (type.IsInstanceOfType(oElement))
                    return oElement;
            return null;
        }
    }
}
