// Stands in for the control suite's track bar tick area element (Infragistics.Win.UltraWinEditors.TickmarkAreaUIElement).
using System.Drawing;

namespace Infragistics.Win.UltraWinEditors
{
    public class TickmarkAreaUIElement : UIElement
    {
        public TickmarkAreaUIElement(Rectangle rect, TickmarkType type)
            : base(rect)
        {
            TickmarkType = type;
        }

        public TickmarkType TickmarkType { get; private set; }
    }
}
