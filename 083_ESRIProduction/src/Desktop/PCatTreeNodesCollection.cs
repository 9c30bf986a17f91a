// Written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Win.UltraWinTree;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A typed view over the nodes of a product catalog tree node (or of the tree): the nodes of one catalog level,
    /// e.g. the class nodes under a solution node. Several views may share one node collection (InternalNodes).
    /// </summary>
    public class PCatTreeNodesCollection<T> : IEnumerable<T> where T : UltraTreeNode
    {
        private readonly TreeNodesCollection m_oNodes;

        public PCatTreeNodesCollection(TreeNodesCollection oNodes)
        {
            m_oNodes = oNodes;
        }

        /// <summary>
        /// The node collection this view is over.
        /// </summary>
        public TreeNodesCollection InternalNodes
        {
            get { return m_oNodes; }
        }

        public int Count
        {
            get { return m_oNodes.Count; }
        }

        public T this[int index]
        {
            get { return m_oNodes[index] as T; }
        }

        public T this[string key]
        {
            get { return m_oNodes[key] as T; }
        }

        public T Add(T oNode)
        {
            m_oNodes.Add(oNode);
            return oNode;
        }

        public void AddRange(T[] oNodes)
        {
            foreach (T oNode in oNodes)
                m_oNodes.Add(oNode);
        }

        public void Insert(int index, T oNode)
        {
            m_oNodes.Insert(index, oNode);
        }

        public void Remove(T oNode)
        {
            m_oNodes.Remove(oNode);
        }

        public void Clear()
        {
            m_oNodes.Clear();
        }

        public bool Contains(T oNode)
        {
            return m_oNodes.Contains(oNode);
        }

        public bool ContainsKey(string key)
        {
            return m_oNodes[key] != null;
        }

        public IEnumerator<T> GetEnumerator()
        {
            foreach (UltraTreeNode oNode in m_oNodes)
                if (oNode is T)
                    yield return (T)oNode;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
