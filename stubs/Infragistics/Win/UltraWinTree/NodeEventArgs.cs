// Stands in for the control suite's node event arguments (Infragistics.Win.UltraWinTree.NodeEventArgs).
using System;

namespace Infragistics.Win.UltraWinTree
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode oNode)
        {
            TreeNode = oNode;
        }

        public UltraTreeNode TreeNode { get; private set; }
    }
}
