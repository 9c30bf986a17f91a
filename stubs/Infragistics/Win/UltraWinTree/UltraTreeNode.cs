// Stands in for the control suite's tree node (Infragistics.Win.UltraWinTree.UltraTreeNode): a WinForms
// TreeNode with typed child nodes and a settable Selected flag.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeNode : TreeNode
    {
        private readonly TreeNodesCollection m_oNodes;
        private bool m_blnSelectWhenAdded;

        public UltraTreeNode()
        {
            m_oNodes = new TreeNodesCollection(base.Nodes);
        }

        public UltraTreeNode(string key, string text) : this()
        {
            Name = key;
            Text = text;
        }

        public new TreeNodesCollection Nodes
        {
            get { return m_oNodes; }
        }

        public string Key
        {
            get { return Name; }
            set { Name = value; }
        }

        public new UltraTreeNode Parent
        {
            get { return base.Parent as UltraTreeNode; }
        }

        public UltraTree Control
        {
            get { return TreeView as UltraTree; }
        }

        /// <summary>
        /// Setting it true makes this the tree's selected node; on a node not yet in a tree it takes effect
        /// when the node is added.
        /// </summary>
        public bool Selected
        {
            get { return TreeView != null ? TreeView.SelectedNode == this : m_blnSelectWhenAdded; }
            set
            {
                if (TreeView == null)
                {
                    m_blnSelectWhenAdded = value;
                    return;
                }
                if (value)
                    TreeView.SelectedNode = this;
                else if (TreeView.SelectedNode == this)
                    TreeView.SelectedNode = null;
            }
        }

        internal void OnAddedToTree()
        {
            if (m_blnSelectWhenAdded && TreeView != null)
            {
                m_blnSelectWhenAdded = false;
                TreeView.SelectedNode = this;
            }
        }
    }
}
