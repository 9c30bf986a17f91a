// Written from its callers.
using System;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A solution of the product catalog; its nodes are the solution's classes.
    /// </summary>
    [ComVisible(false)]
    public class PCatSolutionTreeNode : BasePCatTreeNode
    {
        private PCatTreeNodesCollection<PCatClassTreeNode> m_oNodes;

        public PCatSolutionTreeNode(IPCatSolution ipEntry) : base(ipEntry, "TreeNodeSolution16")
        {
        }

        public new PCatTreeNodesCollection<PCatClassTreeNode> Nodes
        {
            get
            {
                if (m_oNodes == null)
                    m_oNodes = new PCatTreeNodesCollection<PCatClassTreeNode>(base.Nodes);
                return m_oNodes;
            }
        }
    }
}
