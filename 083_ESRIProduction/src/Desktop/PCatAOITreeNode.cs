// Written from its callers.
using System;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// An area of interest of a product instance.
    /// </summary>
    [ComVisible(false)]
    public class PCatAOITreeNode : BasePCatTreeNode
    {
        public PCatAOITreeNode(IPCatAOI ipEntry) : base(ipEntry, "TreeNodeAOI16")
        {
        }
    }
}
