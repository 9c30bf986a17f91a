// Stands in for the control suite's node text element (Infragistics.Win.UltraWinTree.NodeTextUIElement): the
// text of a tree node.
using System.Drawing;

namespace Infragistics.Win.UltraWinTree
{
    public class NodeTextUIElement : UIElement
    {
        public NodeTextUIElement(UltraTreeNode oNode, Rectangle oRect) : base(oRect)
        {
            Node = oNode;
        }

        public UltraTreeNode Node { get; private set; }
    }
}
