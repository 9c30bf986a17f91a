// Stands in for the control suite's selected-node list (Infragistics.Win.UltraWinTree.SelectedNodesCollection):
// the tree's selected node, read as a list of none or one.
namespace Infragistics.Win.UltraWinTree
{
    public class SelectedNodesCollection
    {
        private readonly UltraTree m_oTree;

        internal SelectedNodesCollection(UltraTree oTree)
        {
            m_oTree = oTree;
        }

        public int Count
        {
            get { return m_oTree.SelectedNode != null ? 1 : 0; }
        }

        public UltraTreeNode this[int index]
        {
            get
            {
                if (index != 0 || m_oTree.SelectedNode == null)
                    throw new System.ArgumentOutOfRangeException("index");
                return (UltraTreeNode)m_oTree.SelectedNode;
            }
        }

        public System.Collections.Generic.IEnumerator<UltraTreeNode> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        public bool Contains(UltraTreeNode oNode)
        {
            return oNode != null && m_oTree.SelectedNode == oNode;
        }

        /// <summary>
        /// Leaves the tree with no selected node.
        /// </summary>
        public void Clear()
        {
            m_oTree.SelectedNode = null;
        }
    }
}
