// Written from its callers.
using System;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A series of the product catalog; its nodes are the series' products.
    /// </summary>
    [ComVisible(false)]
    public class PCatSeriesTreeNode : BasePCatTreeNode
    {
        private PCatTreeNodesCollection<PCatProductTreeNode> m_oNodes;

        public PCatSeriesTreeNode(IPCatSeries ipEntry) : base(ipEntry, "TreeNodeSeries16")
        {
        }

        public new PCatTreeNodesCollection<PCatProductTreeNode> Nodes
        {
            get
            {
                if (m_oNodes == null)
                    m_oNodes = new PCatTreeNodesCollection<PCatProductTreeNode>(base.Nodes);
                return m_oNodes;
            }
        }
    }
}
