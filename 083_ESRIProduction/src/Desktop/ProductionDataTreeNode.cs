using System.Windows.Forms;
using System.Runtime.InteropServices;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.SystemUI;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Represents the 'Production Data Tree Node'.
    /// </summary>
    [ComVisible(false)]
    class ProductionDataTreeNode : BasePCatTreeNode
    {
        private PCatTreeNodesCollection<BasePCatTreeNode> m_oTreeNodes;

        /// <summary>
        /// Initializes a new instance of the ProductionDataTreeNode class
        /// </summary>
        public ProductionDataTreeNode() : base((IPCatEntry)null, "ProductionMappingProductLibraryProductionDatabases16")
        {
            this.Text = "Production Data";
            // This node is built with a null entry; its command list is left blank, so the menu
            // the base constructor builds has no commands.
            m_oTreeNodes = new PCatTreeNodesCollection<BasePCatTreeNode>(this.Nodes);
            this.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.Override.NodeDoubleClickAction = NodeDoubleClickAction.ToggleExpansion;
        }

        //set the command guid declared in command class
        public override void SetCommandGUIDList()
        {
            //This is the first menu so it should be left blank

        }
    }
}
