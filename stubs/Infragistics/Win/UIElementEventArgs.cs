// Stands in for the control suite's element event arguments (Infragistics.Win.UIElementEventArgs).
using System;

namespace Infragistics.Win
{
    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement oElement)
        {
            Element = oElement;
        }

        public UIElement Element { get; private set; }
    }
}
