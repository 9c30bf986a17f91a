// Stands in for the control suite's before-nodes-deleted arguments
// (Infragistics.Win.UltraWinTree.BeforeNodesDeletedEventArgs): the nodes about to go, whether the user is asked,
// and a Cancel that keeps them.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinTree
{
    public class BeforeNodesDeletedEventArgs : CancelEventArgs
    {
        public BeforeNodesDeletedEventArgs(UltraTreeNode[] nodes, bool displayPromptMsg)
        {
            Nodes = nodes;
            DisplayPromptMsg = displayPromptMsg;
        }

        public UltraTreeNode[] Nodes { get; private set; }

        public bool DisplayPromptMsg { get; set; }
    }

    public delegate void BeforeNodesDeletedEventHandler(object sender, BeforeNodesDeletedEventArgs e);
}
