/*
 * Tree node for one production data workspace. The constructor sets its text, tooltip info, image
 * and colour from the workspace type and keys the node by workspace ID. Each read of NodeMenu
 * clears the command list and rebuilds the menu. On the first read it also fills the GUID list
 * according to the workspace type. It then initializes every command with the product library,
 * database and workspace. SortNodes is a helper that orders a node list alphanumerically by text.
 */
using System;
using System.Windows;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Transactions;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.Production.Desktop
{
	/// <summary>
	/// Tree node for the Product Library
	/// </summary>
    [ComVisible(false)]
    internal class ProductionDatabaseTreeNode : BasePCatTreeNode, IPNTreeNode
    {
        /// <summary>
        /// Tooltip text built from the workspace and its installed solutions; WorkspacePath returns
        /// this, not a raw path.
        /// </summary>
        private string m_strPathInfo = "";
        private IProductionDataWorkspace m_ipProductionDataWorkspace = null;
        private IProductLibrary m_ipProductLibrary = null;
        private IProductionDatabase m_ipProductionDatabase = null;

        public ProductionDatabaseTreeNode(IProductionDataWorkspace ipDataWorkspace, IProductLibrary ipProductLibrary, IProductionDatabase ipProductionDatabase)
            : base("ProductionMappingProductLibraryProductionDatabase16")
        {
            try
            {
                m_ipProductLibrary = ipProductLibrary;
                m_ipProductionDataWorkspace = ipDataWorkspace;
                m_ipProductionDatabase = ipProductionDatabase;

                IBSTRArray ipInstalledSolutions = null;
                // If the database does not implement IProductEnvironmentInfo, null is passed for
                // installed solutions.
                IProductEnvironmentInfo ipProductEnvironmentInfo = ipProductionDatabase as IProductEnvironmentInfo;
                if (ipProductEnvironmentInfo != null)
                {
                    ipInstalledSolutions = ipProductEnvironmentInfo.InstalledSolutions;
                }

                this.Text = ipDataWorkspace.Name;
                base.Override.TipStyleNode = Infragistics.Win.UltraWinTree.TipStyleNode.Hide;
                m_strPathInfo = CDBDesktopUtilities.ProductionDataWorkspace_GetTooltipInfo(ipDataWorkspace, ipInstalledSolutions);

                System.Drawing.Bitmap oImg = null;
                // Out-of-date and unsupported workspaces get a status suffix and grey text.
                // Missing extensions gets a suffix but keeps its colour. Valid and none keep the
                // plain name. Any other type keeps the image given to the base constructor.
                switch (ipDataWorkspace.WorkspaceType)
                {
                    case productionDataWorkspaceType.pdwtValid:
                        oImg = ProductionSolutionInternalDesktop.ProductionDataWorkspace16;
                        this.LeftImages.Clear();
                        this.LeftImages.Add(oImg);
                        break;
                    case productionDataWorkspaceType.pdwtOutOfDate:
                        this.Text = this.Text + " (" + ProductionSolutionInternalDesktop.ProductionWorkspaceOutOfDate + ")";
                        Override.NodeAppearance.ForeColor = System.Drawing.Color.FromArgb(105, 105, 105);
                        oImg = ProductionSolutionInternalDesktop.ProductionMappingProductionDatabaseOutofdate16;
                        this.LeftImages.Clear();
                        this.LeftImages.Add(oImg);
                        break;
                    case productionDataWorkspaceType.pdwtUnsupported:
                        this.Text = this.Text + " (" + ProductionSolutionInternalDesktop.ProductionWorkspaceUnsupported + ")";
                        Override.NodeAppearance.ForeColor = System.Drawing.Color.FromArgb(105, 105, 105);
                        oImg = ProductionSolutionInternalDesktop.ProductionMappingProductionDatabaseUnsupported16;
                        this.LeftImages.Clear();
                        this.LeftImages.Add(oImg);
                        break;
                    case productionDataWorkspaceType.pdwtMissingExtensions:
                        this.Text = this.Text + " (" + ProductionSolutionInternalDesktop.ProductionWorkspaceMissingExtensions + ")";
                        oImg = ProductionSolutionInternalDesktop.ProductionDatabaseMissingComponents16;
                        this.LeftImages.Clear();
                        this.LeftImages.Add(oImg);
                        break;
                    case productionDataWorkspaceType.pdwtNone:
                        oImg = ProductionSolutionInternalDesktop.ProductionMappingProductLibraryProductionDatabase16;
                        this.LeftImages.Clear();
                        this.LeftImages.Add(oImg);
                        break;
                }
                // Set the node key
                this.Key = CDBDesktopUtilities.ProductionData_GetWorkspaceID(ipDataWorkspace);
            }
            catch (System.Exception excep)
            {
                ExceptionHandler.HandleException(GetType().Namespace, excep);
            }
        }

        /// <summary>
        /// Reorders the list in place; a null list is a no-op. The text plus hash code forms the
        /// key, so two nodes both named "Road" become "Road 1234" and "Road 5678" and do not
        /// collide in the SortedList. Equal text with an equal hash code would throw on the
        /// duplicate key.
        /// </summary>
        protected void SortNodes(List<UltraTreeNode> oNodes, bool bAscending)
        {
            if (null == oNodes)
                return;
            PLTSAlphanumericComparer oKeyComparer = new PLTSAlphanumericComparer();
            oKeyComparer.Ascending = bAscending;
            System.Collections.Generic.SortedList<string, UltraTreeNode> oSortedList = new SortedList<string, UltraTreeNode>(oKeyComparer);
            int iCount = oNodes.Count;
            for (int i = 0; i < iCount; i++)
            {
                UltraTreeNode oNode = oNodes[i];
                oSortedList.Add(oNode.Text + " " + oNode.GetHashCode().ToString(), oNode);
            }
            oNodes.Clear();
            foreach (UltraTreeNode node in oSortedList.Values)
            {
                UltraTreeNode oNode = node;
                oNodes.Add(oNode);
            }
        }

        /// <summary>
        /// Workspace Path
        /// </summary>
        public string WorkspacePath
        {
            get { return m_strPathInfo; }
        }

        public IProductionDataWorkspace DataWorkspace
        {
            get { return m_ipProductionDataWorkspace; }
        }

        /// <summary>
        /// The separator always comes first. Out-of-date workspaces get one upgrade command. Valid
        /// workspaces get a command only when backed by a local or remote geodatabase. None and
        /// missing-extensions get three commands. Unsupported gets only the separator.
        /// </summary>
        public override void SetCommandGUIDList()
        {
            if (m_ipProductionDataWorkspace == null)
                return;

            m_AssosiatedCommandGUIDList.Add(null);
            if (m_ipProductionDataWorkspace.WorkspaceType == productionDataWorkspaceType.pdwtOutOfDate)
            {
                // Command IDs for upgrade database (out-of-date production workspace)
                m_AssosiatedCommandGUIDList.Add("{821A1B49-38B8-4ABC-96A1-E32ABAC362D9}");
            }
            else if (m_ipProductionDataWorkspace.WorkspaceType == productionDataWorkspaceType.pdwtValid)
            {
                switch (m_ipProductionDataWorkspace.Workspace.Type)
                {
                    case esriWorkspaceType.esriLocalDatabaseWorkspace:
                    case esriWorkspaceType.esriRemoteDatabaseWorkspace:
                        {
                            // Command IDs for upgrade database (production workspace in a geodatabase)
                            m_AssosiatedCommandGUIDList.Add("{821A1B49-38B8-4ABC-96A1-E32ABAC362D8}");
                            break;
                        }
                    case esriWorkspaceType.esriFileSystemWorkspace:
                    default:
                        break;
                }
            }
            else if(m_ipProductionDataWorkspace.WorkspaceType == productionDataWorkspaceType.pdwtNone
                || m_ipProductionDataWorkspace.WorkspaceType == productionDataWorkspaceType.pdwtMissingExtensions)
            {
                m_AssosiatedCommandGUIDList.Add("{C6B787B6-2D17-4117-83DD-1610BE855562}");
                m_AssosiatedCommandGUIDList.Add("{55759637-911B-439B-A14A-866CFCA8B863}");
                m_AssosiatedCommandGUIDList.Add("{1C3E7BAD-F627-40A1-9649-2473D69D3A96}");
            }
        }

        /// <summary>
        /// The set holds only the non-null objects among the library, database and workspace.
        /// Upgrade commands get the workspace alone, and other initializable commands get the whole
        /// set. Menu commands are then added to or removed from the menu without a group break.
        /// </summary>
        public void InitializeBaseCommand()
        {
            ISet ipObjectSet = new ESRI.ArcGIS.esriSystem.Set();
            if (!(null == m_ipProductLibrary))
            {
                ipObjectSet.Add(m_ipProductLibrary);
            }
            if (!(null == m_ipProductionDatabase))
            {
                ipObjectSet.Add(m_ipProductionDatabase);
            }
            if (!(null == m_ipProductionDataWorkspace))
            {
                ipObjectSet.Add(m_ipProductionDataWorkspace);
            }

            foreach (ESRI.ArcGIS.SystemUI.ICommand oCommand in base.m_AssosiatedCommandList)
            {
                if (oCommand == null)
                    continue;
                // Upgrade commands are initialized with the data workspace only
                if (oCommand is IUpgradeProductionDatabaseCommand)
                {
                    (oCommand as IUpgradeProductionDatabaseCommand).Initialize(m_ipProductionDataWorkspace);
                }
                else if (oCommand is ICommandInitialize)
                {
                    (oCommand as ICommandInitialize).Initialize(ipObjectSet);
                }

                if (oCommand is IPNMenuCommand)
                    PNTreeNodeUtils.AddOrRemoveCommand(m_oPNContextMenu, false, oCommand as IPNMenuCommand);
            }
        }
        
        public PNCommandContextMenu NodeMenu
        {
            get
            {
                // The GUID list is only filled while no menu exists, that is on the first read, so
                // repeated reads do not append the same GUIDs again. Every read still creates a
                // new menu and command list and re-initializes all commands.
                if (this.m_AssosiatedCommandList != null)
                    this.m_AssosiatedCommandList.Clear();
                if (m_oPNContextMenu == null)
                    SetCommandGUIDList();

                this.m_oPNContextMenu = PNTreeNodeUtils.CreateMenu(this.m_AssosiatedMenuNameList, this.m_AssosiatedCommandGUIDList, out this.m_AssosiatedCommandList);
                InitializeBaseCommand();
                return this.m_oPNContextMenu;
            }
        }
    }
}
