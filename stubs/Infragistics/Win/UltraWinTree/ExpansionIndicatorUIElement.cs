// Stands in for the control suite's expansion indicator element (Infragistics.Win.UltraWinTree.ExpansionIndicatorUIElement):
// the plus/minus sign of a tree node.
using System.Drawing;

namespace Infragistics.Win.UltraWinTree
{
    public class ExpansionIndicatorUIElement : UIElement
    {
        public ExpansionIndicatorUIElement(UltraTreeNode oNode, Rectangle oRect) : base(oRect)
        {
            Node = oNode;
        }

        public UltraTreeNode Node { get; private set; }
    }
}
