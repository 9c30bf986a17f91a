// Written from its callers.
using System;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A product of the product catalog; its nodes are the product's instances.
    /// </summary>
    [ComVisible(false)]
    public class PCatProductTreeNode : BasePCatTreeNode
    {
        private PCatTreeNodesCollection<PCatInstanceTreeNode> m_oNodes;

        public PCatProductTreeNode(IPCatProduct ipEntry) : base(ipEntry, "TreeNodeProduct16")
        {
        }

        public new PCatTreeNodesCollection<PCatInstanceTreeNode> Nodes
        {
            get
            {
                if (m_oNodes == null)
                    m_oNodes = new PCatTreeNodesCollection<PCatInstanceTreeNode>(base.Nodes);
                return m_oNodes;
            }
        }
    }
}
