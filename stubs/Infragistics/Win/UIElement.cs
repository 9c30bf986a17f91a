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

        /// <summary>
        /// The object the element shows (a tree node, a grid row or cell); null where it shows none.
        /// </summary>
        internal object OwnContext { get; set; }

        public object GetContext()
        {
            return GetContext(null, true);
        }

        public object GetContext(System.Type type)
        {
            return GetContext(type, true);
        }

        /// <summary>
        /// The object of the given type (any type for null) this element or, when asked, one it lies in shows.
        /// </summary>
        public object GetContext(System.Type type, bool checkParentElementContexts)
        {
            for (UIElement oElement = this; oElement != null; oElement = checkParentElementContexts ? oElement.Parent : null)
            {
                object oContext = oElement.OwnContext;
                if (oContext != null && (type == null || type.IsInstanceOfType(oContext)))
                    return oContext;
            }
            return null;
        }

        /// <summary>
        /// The innermost element at the point (in the control's coordinates): this one, or null when the point lies
        /// outside it.
        /// </summary>
        public virtual UIElement ElementFromPoint(Point point)
        {
            return Rect.Contains(point) ? this : null;
        }
    }
}
