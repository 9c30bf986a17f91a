// Written from its callers.
using System;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A product class of the product catalog; its nodes are the class's series.
    /// </summary>
    [ComVisible(false)]
    public class PCatClassTreeNode : BasePCatTreeNode
    {
        private PCatTreeNodesCollection<PCatSeriesTreeNode> m_oNodes;

        public PCatClassTreeNode(IPCatClass ipEntry) : base(ipEntry, "TreeNodeClass16")
        {
        }

        public new PCatTreeNodesCollection<PCatSeriesTreeNode> Nodes
        {
            get
            {
                if (m_oNodes == null)
                    m_oNodes = new PCatTreeNodesCollection<PCatSeriesTreeNode>(base.Nodes);
                return m_oNodes;
            }
        }
    }
}
