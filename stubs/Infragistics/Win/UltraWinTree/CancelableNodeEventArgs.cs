// Stands in for the control suite's cancelable node event arguments (Infragistics.Win.UltraWinTree.CancelableNodeEventArgs).
using System.ComponentModel;

namespace Infragistics.Win.UltraWinTree
{
    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode oNode)
        {
            TreeNode = oNode;
        }

        public UltraTreeNode TreeNode { get; private set; }
    }
}
