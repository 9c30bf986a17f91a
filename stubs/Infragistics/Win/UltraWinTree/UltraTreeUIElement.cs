// Stands in for the control suite's tree element (Infragistics.Win.UltraWinTree.UltraTreeUIElement): the tree's
// main element, whose inner elements are the nodes' text, plus/minus signs and selectable areas.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeUIElement : UIElement
    {
        private readonly UltraTree m_oTree;

        public UltraTreeUIElement(UltraTree oTree) : base(oTree.ClientRectangle)
        {
            m_oTree = oTree;
            Control = oTree;
        }

        /// <summary>
        /// The node text, plus/minus sign or node row part at the point, each with the node as its context; the tree
        /// element itself elsewhere inside the tree.
        /// </summary>
        public override UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point))
                return null;
            TreeViewHitTestInfo oHit = m_oTree.HitTest(point);
            UltraTreeNode oNode = oHit.Node as UltraTreeNode;
            if (oNode == null)
                return this;
            UIElement oElement;
            if (oHit.Location == TreeViewHitTestLocations.Label)
                oElement = new NodeTextUIElement(oNode, oNode.Bounds);
            else if (oHit.Location == TreeViewHitTestLocations.PlusMinus)
                oElement = new ExpansionIndicatorUIElement(oNode, new Rectangle(oNode.Bounds.X - m_oTree.Indent, oNode.Bounds.Y, m_oTree.Indent, oNode.Bounds.Height));
            else
                oElement = new NodeSelectableAreaUIElement(oNode, new Rectangle(0, oNode.Bounds.Y, Rect.Width, oNode.Bounds.Height));
            oElement.OwnContext = oNode;
            oElement.Parent = this;
            oElement.Control = m_oTree;
            return oElement;
        }
    }
}
