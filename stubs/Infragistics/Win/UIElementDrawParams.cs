// Stands in for the control suite's draw parameters (Infragistics.Win.UIElementDrawParams): the element being drawn.
namespace Infragistics.Win
{
    public struct UIElementDrawParams
    {
        public UIElementDrawParams(UIElement element)
            : this()
        {
            Element = element;
        }

        public UIElement Element { get; private set; }
    }
}
