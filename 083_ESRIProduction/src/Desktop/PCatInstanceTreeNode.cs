// Written from its callers.
using System;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// An instance of a product; its nodes are the instance's areas of interest.
    /// </summary>
    [ComVisible(false)]
    public class PCatInstanceTreeNode : BasePCatTreeNode
    {
        private PCatTreeNodesCollection<PCatAOITreeNode> m_oNodes;

        public PCatInstanceTreeNode(IPCatInstance ipEntry) : base(ipEntry, "TreeNodeInstance16")
        {
        }

        public new PCatTreeNodesCollection<PCatAOITreeNode> Nodes
        {
            get
            {
                if (m_oNodes == null)
                    m_oNodes = new PCatTreeNodesCollection<PCatAOITreeNode>(base.Nodes);
                return m_oNodes;
            }
        }
    }
}
