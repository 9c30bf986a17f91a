// Stands in for the control suite's tree (Infragistics.Win.UltraWinTree.UltraTree): a WinForms TreeView whose
// nodes are UltraTreeNodes, with the selection read through SelectedNodes.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView
    {
        private readonly TreeNodesCollection m_oNodes;
        private readonly SelectedNodesCollection m_oSelectedNodes;

        public UltraTree()
        {
            HideSelection = false;
            m_oNodes = new TreeNodesCollection(base.Nodes);
            m_oSelectedNodes = new SelectedNodesCollection(this);
        }

        /// <summary>
        /// The root nodes.
        /// </summary>
        public new TreeNodesCollection Nodes
        {
            get { return m_oNodes; }
        }

        /// <summary>
        /// The selected node, if any (the tree selects one node at a time).
        /// </summary>
        public SelectedNodesCollection SelectedNodes
        {
            get { return m_oSelectedNodes; }
        }

        public UltraTreeNode ActiveNode
        {
            get { return SelectedNode as UltraTreeNode; }
            set { SelectedNode = value; }
        }
    }
}
