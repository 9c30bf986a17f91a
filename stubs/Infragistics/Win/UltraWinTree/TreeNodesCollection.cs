// Stands in for the control suite's node collection (Infragistics.Win.UltraWinTree.TreeNodesCollection): a typed
// view over a WinForms TreeNodeCollection.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// Wraps a WinForms TreeNodeCollection and reads each node back as an UltraTreeNode, so a node
    /// of another type would make the int indexer or the enumerator throw; Add and Insert call
    /// OnAddedToTree on the node once it has been placed, and key lookups go through the WinForms
    /// name lookup of this one level.
    /// </summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly TreeNodeCollection m_oNodes;

        private readonly UltraTreeNode m_oParentNode;

        internal TreeNodesCollection(TreeNodeCollection oNodes) : this(oNodes, null)
        {
        }

        internal TreeNodesCollection(TreeNodeCollection oNodes, UltraTreeNode oParentNode)
        {
            m_oNodes = oNodes;
            m_oParentNode = oParentNode;
        }

        /// <summary>
        /// The node these nodes are under; null for the tree's root nodes.
        /// </summary>
        public UltraTreeNode ParentNode
        {
            get { return m_oParentNode; }
        }

        /// <summary>
        /// The tree of the root nodes; set by the tree.
        /// </summary>
        internal UltraTree Tree { get; set; }

        /// <summary>
        /// The tree the nodes are in.
        /// </summary>
        public UltraTree Control
        {
            get { return Tree ?? (m_oParentNode == null ? null : m_oParentNode.TreeView as UltraTree); }
        }

        public void AddRange(UltraTreeNode[] oNodes)
        {
            foreach (UltraTreeNode oNode in oNodes)
                Add(oNode);
        }

        public bool Exists(string key)
        {
            return m_oNodes.ContainsKey(key);
        }

        public int Count
        {
            get { return m_oNodes.Count; }
        }

        public UltraTreeNode this[int index]
        {
            get { return (UltraTreeNode)m_oNodes[index]; }
        }

        public UltraTreeNode this[string key]
        {
            get { return m_oNodes[key] as UltraTreeNode; }
        }

        public UltraTreeNode Add(UltraTreeNode oNode)
        {
            m_oNodes.Add(oNode);
            oNode.OnAddedToTree();
            return oNode;
        }

        public UltraTreeNode Add(string key, string text)
        {
            return Add(new UltraTreeNode(key, text));
        }

        public UltraTreeNode Insert(int index, UltraTreeNode oNode)
        {
            m_oNodes.Insert(index, oNode);
            oNode.OnAddedToTree();
            return oNode;
        }

        public void Remove(UltraTreeNode oNode)
        {
            m_oNodes.Remove(oNode);
        }

        public void Clear()
        {
            m_oNodes.Clear();
        }

        public bool Contains(UltraTreeNode oNode)
        {
            return m_oNodes.Contains(oNode);
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            foreach (TreeNode oNode in m_oNodes)
                yield return (UltraTreeNode)oNode;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public UltraTreeNode Add(string key)
        {
            return Add(new UltraTreeNode(key));
        }

        public void RemoveAt(int index)
        {
            m_oNodes.RemoveAt(index);
        }

        public UltraTreeNode GetItem(int index)
        {
            return this[index];
        }
    }
}
