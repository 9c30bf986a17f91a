/*
 * Builds the top-level tree node for a product library. The constructor sets the caption, style
 * and a status icon from the library's workspace type and prepares the text returned by
 * WorkspacePath. It then builds the database command list and the shared context menu. The
 * built-in command list is cleared and refilled from this node's workspace type on every rebuild,
 * with null entries between groups, and CreateMenu turns it into m_oCommandList. Reading NodeMenu
 * rebuilds the menu and binds each command through InitializeDatabaseCommand. That method picks an
 * Initialize call by the command's interface and, when there is no library, only lets the database
 * properties command into the menu. The lists, the menu and the tree view control are static and
 * shared by all nodes of this type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using System.Drawing;


namespace ESRI.Production.Desktop
{
    //This class represents the product library node in the catalog tree.
    [ComVisible(false)]
    public class ProductLibraryTreeNode : BasePCatTreeNode, IPNTreeNode
    {
        /// <summary>
        /// Text returned by WorkspacePath. It stays empty when no library is given, equals the
        /// caption when the environment has no name, and otherwise holds a marked-up name followed
        /// by the tooltip details.
        /// </summary>
        private string m_strPathInfo = string.Empty;

        /// <summary>
        /// Built-in command GUIDs, cleared and refilled on every rebuild because they depend on the
        /// workspace type of the node doing the rebuild.
        /// </summary>
        private static List<string> m_oDatabaseNodeStandardCommands;
        /// <summary>
        /// The built-in list plus IDs taken from the database node component category. It is
        /// replaced on each rebuild, and AddCustomCommandsList may append to it.
        /// </summary>
        private static List<string> m_oDatabaseNodeAllCommands;
        /// <summary>
        /// Command objects created by CreateMenu. A null slot marks the next command as beginning a
        /// group.
        /// </summary>
        private static List<ESRI.ArcGIS.SystemUI.ICommand> m_oCommandList;

        private ESRI.Production.Engine.IProductLibrary m_ipProductLibrary;//the product catalog represented by this tree node
        /// <summary>
        /// Shared tree view control passed to refresh-tree commands.
        /// </summary>
        private static IPNTreeViewControl m_ipPNTreeViewControl;
        private static PNCommandContextMenu m_oContextMenu;

        public ProductLibraryTreeNode(ESRI.Production.Engine.IProductLibrary ipProductLibrary,IPNTreeViewControl pPNTreeViewControl):
            base(null, "TreeNodeProductLibrary16")
        {
            try
            {
                m_ipProductLibrary = ipProductLibrary;

                // Only the first control supplied is stored; the controls passed to later nodes
                // are ignored.
                if (null == m_ipPNTreeViewControl)
                {
                    m_ipPNTreeViewControl = pPNTreeViewControl;
                }
                Text = ProductionSolutionInternalDesktop.CKBCaption;
                Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                Override.NodeDoubleClickAction = Infragistics.Win.UltraWinTree.NodeDoubleClickAction.ToggleExpansion;

                // For CDBs change the icon depending on the product catalog workspace type.
                if (m_ipProductLibrary != null)
                {
                    IProductEnvironmentInfo productEnvironmentInfo = m_ipProductLibrary as IProductEnvironmentInfo;
                    // Add a bitmap to warn the catalog is out-of-date
                    Bitmap catalogStatus = null;
                    // Unsupported and out-of-date workspaces get a status suffix in the caption,
                    // grey text (105, 105, 105) and a replacement icon. A workspace with missing
                    // extensions gets the suffix and icon but keeps its text color, and any other
                    // type keeps the default caption and image. For example, an out-of-date
                    // workspace shows the caption, a space, then the out-of-date text in
                    // parentheses.
                    switch (productEnvironmentInfo.WorkspaceType)
                    {
                        case productionDataWorkspaceType.productionDataWorkspaceTypeUnsupported:
                            Text = Text + " (" + ProductionSolutionInternalDesktop.ProductionWorkspaceUnsupported + ")";
                            Override.NodeAppearance.ForeColor = Color.FromArgb(105, 105, 105);
                            catalogStatus = ProductionSolutionInternalDesktop.ProductLibraryUnsupported16;
                            LeftImages.Clear();
                            LeftImages.Add(catalogStatus);
                            break;
                        case productionDataWorkspaceType.productionDataWorkspaceTypeOutOfDate:
                            Text = Text + " (" + ProductionSolutionInternalDesktop.ProductionWorkspaceOutOfDate + ")";
                            Override.NodeAppearance.ForeColor = Color.FromArgb(105, 105, 105);
                            catalogStatus = ProductionSolutionInternalDesktop.ProductLibraryOutOfDate16;
                            LeftImages.Clear();
                            LeftImages.Add(catalogStatus);
                            break;
                        case productionDataWorkspaceType.productionDataWorkspaceTypeMissingExtension:
                            Text = Text + " (" + ProductionSolutionInternalDesktop.ProductionWorkspaceMissingExtensions + ")";
                            catalogStatus = ProductionSolutionInternalDesktop.ProductLibraryMissingComponents16;
                            LeftImages.Clear();
                            LeftImages.Add(catalogStatus);
                            break;
                    }
                    // Without a name, the path text is the caption, including any status suffix
                    // added above. With a name, it is a bold label, the name and a line break,
                    // followed by the tooltip details from the environment info.
                    if (string.IsNullOrEmpty(productEnvironmentInfo.Name))
                    {
                        m_strPathInfo = Text;
                    }
                    else
                    {
                        m_strPathInfo = "<b>" + ProductionSolutionInternalDesktop.ProductionWorkspaceName + "</b>" + productEnvironmentInfo.Name + "<br/>";
                        m_strPathInfo += CDBDesktopUtilities.ProductLibrary_GetTooltipInfo(productEnvironmentInfo);
                    }
                }

                // The lists and menu are built here and again in NodeMenu. Because they are
                // static, the node constructed last decides their contents until a NodeMenu read
                // rebuilds them.
                AddStandardDatabaseCommands();

                m_oDatabaseNodeAllCommands = PNTreeNodeUtils.GetCommandIDsFromCategory(
                    PNDatabaseNodeMenuComponentCategory.GetCatID(),
                    m_oDatabaseNodeStandardCommands);

                m_oContextMenu = PNTreeNodeUtils.CreateMenu(
                    m_oDatabaseNodeStandardCommands,
                    m_oDatabaseNodeAllCommands,
                    out m_oCommandList);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        //The context menu of this node using the PNCommandContextMenu control
        public PNCommandContextMenu NodeMenu
        {
            get
            {
                // If a command fails to initialize, the shared menu is rebuilt and initialized
                // once more; the result of the second try is not checked.
                // The shared menu is first built for this node's own commands.
                AddStandardDatabaseCommands();
                m_oDatabaseNodeAllCommands = PNTreeNodeUtils.GetCommandIDsFromCategory(
                    PNDatabaseNodeMenuComponentCategory.GetCatID(),
                    m_oDatabaseNodeStandardCommands);
                m_oContextMenu = PNTreeNodeUtils.CreateMenu(
                    m_oDatabaseNodeStandardCommands,
                    m_oDatabaseNodeAllCommands,
                    out m_oCommandList);
                // InitializeProductLibraryCommands binds each command to this node's library, so
                // the shared menu reflects whichever node was asked last.
                if (!InitializeProductLibraryCommands())
                {
                    AddStandardDatabaseCommands();
                    m_oDatabaseNodeAllCommands = PNTreeNodeUtils.GetCommandIDsFromCategory(
                        PNDatabaseNodeMenuComponentCategory.GetCatID(),
                        m_oDatabaseNodeStandardCommands);
                    m_oContextMenu = PNTreeNodeUtils.CreateMenu(
                        m_oDatabaseNodeStandardCommands,
                        m_oDatabaseNodeAllCommands,
                        out m_oCommandList);
                    InitializeProductLibraryCommands();
                }

                return m_oContextMenu;
            }

        }
        //This function initializes Database/Product Catalog commands.
        private static bool InitializeDatabaseCommand(ESRI.Production.Engine.IProductLibrary ipProductLibrary,
            IPNMenuCommand ipPNMenuCommand, PNCommandContextMenu oContextMenu, bool bBeginsGroup)
        {
            // Initialization is attempted before placement, so a command whose Initialize throws
            // returns false and never reaches the menu. Any other failure is reported and also
            // returns false.
            try
            {
                try
                {
                    // ICommandInitialize commands receive a set holding the library and then the
                    // application window handle. With no library, the set is passed empty.
                    if (ipPNMenuCommand is ICommandInitialize)
                    {

                        ESRI.ArcGIS.esriSystem.ISet pSet = new ESRI.ArcGIS.esriSystem.SetClass();

                        if (null != ipProductLibrary)
                        {
                            pSet.Add(ipProductLibrary);

                            ESRI.ArcGIS.Framework.IApplication app = ArcApplication.Application;
                            pSet.Add(app.hWnd);
                        }
                        (ipPNMenuCommand as ICommandInitialize).Initialize(pSet);
                    }
                    else if (ipPNMenuCommand is IRefreshTreeCommand)
                    {
                        (ipPNMenuCommand as IRefreshTreeCommand).Initialize(ipProductLibrary, m_ipPNTreeViewControl);
                    }
                    else
                    {
                        // Every other command gets the plain Initialize with the library, which
                        // may be null.
                        ipPNMenuCommand.Initialize(ipProductLibrary);
                    }
                }
                catch (System.Exception)
                {
                    return false;
                }

                // Without a library, only a DatabasePropertiesCommand is added, and only when the
                // menu does not already contain it. All other commands are initialized but left
                // out of the menu.
                if (null == ipProductLibrary)//no product catalog
                {
                    //make sure that DatabasePropertiesCommand is the only command added
                    IDatabasePropertiesCommand pDatabasePropertiesCommand = ipPNMenuCommand as IDatabasePropertiesCommand;
                    if (null != pDatabasePropertiesCommand)
                    {
                        if (!oContextMenu.Contains(ipPNMenuCommand as ESRI.ArcGIS.SystemUI.ICommand))
                        {
                            oContextMenu.AddCommand(ipPNMenuCommand as ESRI.ArcGIS.SystemUI.ICommand, bBeginsGroup);
                        }
                    }
                }
                else
                {
                    //We are doing this in a different function as it is also required when pulling the commands out of the control
                    PNTreeNodeUtils.AddOrRemoveCommand(oContextMenu, bBeginsGroup, ipPNMenuCommand);                    
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(typeof(PNInstanceTreeNode).Namespace, ex);
                return false;
            }
            return true;
        }

        // Add standard commands (existing CKB_Node commands from TOC construction tools) specific to the Product Catalog node on the TOC.
        private void AddStandardDatabaseCommands()
        {
            // Rebuilds the list in place on every call, so repeated calls never pile up entries. A
            // file workspace yields select, null, cleanup, null, properties. An SDE workspace
            // yields select, remove, null, configure, cleanup, null, properties. With no
            // environment info, the list is select, cleanup, null, properties.
            try
            {
                //if it's the first time adding standard commands to this node. Add.
                if (m_oDatabaseNodeStandardCommands == null)
                {
                    m_oDatabaseNodeStandardCommands = new List<string>();
                }
                else
                {
                    // The existing list object is cleared and reused rather than replaced.
                    m_oDatabaseNodeStandardCommands.Clear();
                }

                string strCommandGuid = typeof(SelectProductLibraryCommandClass).GUID.ToString();
                m_oDatabaseNodeStandardCommands.Add(strCommandGuid.ToUpper());

                // Add sensible options for working with CDBs
                IProductEnvironmentInfo productEnvironmentInfo = m_ipProductLibrary as IProductEnvironmentInfo;
                if (productEnvironmentInfo != null)
                {
                    if (productEnvironmentInfo.WorkspaceType == productionDataWorkspaceType.productionDataWorkspaceTypeOutOfDate)
                    {
                        // Add upgrade option for older CDBs
                        strCommandGuid = typeof(UpgradeProductLibraryCommandClass).GUID.ToString().ToUpper();
                        m_oDatabaseNodeStandardCommands.Add(strCommandGuid);
                    }
                    if (productEnvironmentInfo.WorkspaceType != productionDataWorkspaceType.productionDataWorkspaceTypeFile)
                    {
                        // Add Remove option for CDBs (remove file CDBs via the Configure wizard)
                        strCommandGuid = typeof(RemoveProductLibraryCommandClass).GUID.ToString().ToUpper();
                        m_oDatabaseNodeStandardCommands.Add(strCommandGuid);
                    }
                    // This separator is added only when environment info exists, so without it
                    // cleanup follows select directly.
                    m_oDatabaseNodeStandardCommands.Add(null);
                    if (productEnvironmentInfo.WorkspaceType == productionDataWorkspaceType.productionDataWorkspaceTypeSDE)
                    {
                        // Add configure option for CDBs stored in Enterprise Geodatabases only
                        strCommandGuid = typeof(ProductLibraryConfigureCommandClass).GUID.ToString().ToUpper();
                        m_oDatabaseNodeStandardCommands.Add(strCommandGuid);
                    }
                }

                strCommandGuid = typeof(ProductLibraryCleanupCommandClass).GUID.ToString();
                m_oDatabaseNodeStandardCommands.Add(strCommandGuid.ToUpper());
                m_oDatabaseNodeStandardCommands.Add(null);


                strCommandGuid = typeof(DatabasePropertiesCommandClass).GUID.ToString();
                m_oDatabaseNodeStandardCommands.Add(strCommandGuid.ToUpper());
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(ProductLibraryTreeNode).Namespace, ex);
            }
        }

        //This function initializes the menu commands after they have been assigned to this node.
        private bool InitializeProductLibraryCommands()
        {
            // Unlike the instance node, this binds commands even when there is no entry, skipping
            // only null slots. It returns false at the first command that fails.
            try
            {
                foreach (ESRI.ArcGIS.SystemUI.ICommand pCommand in m_oCommandList)
                {
                    if (null != pCommand)
                    {
                        // A command begins a group when the previous slot is null. For example,
                        // [A, null, B] gives B true and A false.
                        int nCommandIndex = m_oCommandList.IndexOf(pCommand);
                        bool bBeginsGroup = ((nCommandIndex > 0) && (null == m_oCommandList[nCommandIndex - 1]));

                        IPNMenuCommand pIPNMenuCommand = null;
                        try
                        {
                            pIPNMenuCommand = pCommand as IPNMenuCommand;
                            if (!InitializeDatabaseCommand(m_ipProductLibrary, pIPNMenuCommand, m_oContextMenu, bBeginsGroup))
                            {
                                //one of the commands failed to initialize, clear the popup
                                return false;
                            }
                        }
                        catch (System.Exception)
                        {
                            //one of the commands failed to initialize, clear the popup
                            return false;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                return false;
            }
            return true;
        }

        // Handles the (conditional) inclusion of a command
        public void AddCustomCommandsList()
        {
            // Appends the upgrade GUID to the full list for out-of-date workspaces. The full list
            // must already exist, because this method has no try/catch, and the next rebuild
            // replaces the list.
            IProductEnvironmentInfo productEnvironmentInfo = m_ipProductLibrary as IProductEnvironmentInfo;
            if (productEnvironmentInfo != null)
            {
                if (productEnvironmentInfo.WorkspaceType == productionDataWorkspaceType.productionDataWorkspaceTypeOutOfDate)
                {
                    // Add upgrade option for out of date CDBs
                    string strCommandGuid = typeof(UpgradeProductLibraryCommandClass).GUID.ToString().ToUpper();
                    m_oDatabaseNodeAllCommands.Add(strCommandGuid);
                }
            }
        }

        /// <summary>
        /// Returns the text built in the constructor, which may be the plain caption rather than a
        /// path.
        /// </summary>
        public string WorkspacePath
        {
            get
            {
                return m_strPathInfo;
            }
        }
    }
}
