// Stands in for the control suite's node selectable area element
// (Infragistics.Win.UltraWinTree.NodeSelectableAreaUIElement): the part of a tree node row (image and text) a click
// selects the node on.
using System.Drawing;

namespace Infragistics.Win.UltraWinTree
{
    public class NodeSelectableAreaUIElement : UIElement
    {
        public NodeSelectableAreaUIElement(UltraTreeNode oNode, Rectangle oRect) : base(oRect)
        {
            Node = oNode;
            OwnContext = oNode;
        }

        public UltraTreeNode Node { get; private set; }
    }
}
