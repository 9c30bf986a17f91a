/*
 * Shows the top-level Data Models node of the production catalog tree, whose drop-down menu holds
 * a single New Data Model command. The constructor sets the fixed text and a fresh random key and
 * wraps the child node collection. It then builds the menu and initializes its commands against
 * the product library. The menu must be built first, because InitializeBaseCommand adds commands
 * to it.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.ArcGIS.SystemUI;
using Infragistics.Win.UltraWinTree;
using System.Timers;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// This class represents the Data Models Tree Node in Production Catalog TreeView
    /// </summary>
    [ComVisible(false)]
    class PNDataModelsNode : BasePCatTreeNode
    {
        private PCatTreeNodesCollection<BasePCatTreeNode> m_oTreeNodes;

        public PNDataModelsNode(IProductLibrary ipProductLibrary)
            : base(@"ProductionMappingProductLibraryDataModels16")
        {
            try
            {
                this.Text = "Data Models";
                // A new GUID per instance, so two such nodes never share a key.
                this.Key = System.Guid.NewGuid().ToString();
                m_oTreeNodes = new PCatTreeNodesCollection<BasePCatTreeNode>(this.Nodes);
                // Needed here because the icon-only base constructor does not build the menu.
                InitializeContextMenu();
                InitializeBaseCommand(ipProductLibrary);
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Set command guid
        /// </summary>
        public override void SetCommandGUIDList()
        {
            //New Data Model command guid
            m_AssosiatedCommandGUIDList.Add("{B75B8FB5-9E19-465A-95A6-27DF4A4B942F}");
        }

        public void InitializeBaseCommand(IProductLibrary ipProductLibrary)
        {
            foreach (ICommand oCommand in m_AssosiatedCommandList)
            {
                if (null == oCommand)
                    continue;

                // Only IPNMenuCommand commands receive the library; any other command is left
                // untouched.
                if (oCommand is IPNMenuCommand)
                {
                    IPNMenuCommand oMenuCommand = oCommand as IPNMenuCommand;
                    oMenuCommand.Initialize(ipProductLibrary);

                    // With a null library the command is initialized but is neither added to nor
                    // removed from the menu.
                    if (null != ipProductLibrary)
                    {
                        int index = m_AssosiatedCommandList.IndexOf(oCommand);
                        //To add a separator at the top of this command
                        bool bSeparator = false;
                        // The one GUID from SetCommandGUIDList puts the command at index 0, so no
                        // separator is requested. IndexOf returns the first match, so a repeated
                        // command would be checked at its first position.
                        if (index > 0 && null == m_AssosiatedCommandList[index - 1])
                            bSeparator = true;

                        PNTreeNodeUtils.AddOrRemoveCommand(this.m_oPNContextMenu, bSeparator, oMenuCommand);
                    }
                }
            }
        }
    }
}
