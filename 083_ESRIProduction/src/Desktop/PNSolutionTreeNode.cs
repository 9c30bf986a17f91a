/*
 * Builds the tree node for a production solution entry and gives it a context menu and a status
 * icon. A static constructor builds one command list and one context menu, and all solution nodes
 * share them. It first orders the standard command IDs and appends any other commands registered
 * in the solution-node menu category, then creates the menu through PNTreeNodeUtils. Each time
 * NodeMenu is read, every command is bound to this node's solution and product library, and it is
 * shown or hidden on the shared menu. RefreshIcon overlays a checked-out marker on the default
 * icon when any related file has associate status.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Infragistics.Win.UltraWinTree;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.SystemUI;

  
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Represents a solution node in the PN IUltraTreeView.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    #region PNSolutionTreeNode class
    public class PNSolutionTreeNode : PCatSolutionTreeNode, IPNTreeNode, IPNNodeStatus
    {
        #region Private Members

        /// <summary>
        /// Typed view over the base node's internal child collection, so children are exposed as
        /// PNClassTreeNode.
        /// </summary>
        PCatTreeNodesCollection<PNClassTreeNode> m_oTreeNodes = null;

        /// <summary>
        /// Ordered upper-case CLSID strings for the menu. Null entries mark where a new group
        /// starts.
        /// </summary>
        static List<string> m_oSolutionNodeStandardCommands = null;

        static Bitmap m_oDefaultBitmap = null;
        static Bitmap m_oAssociatedFileCheckedOutBitmap = null;

        // this 2nd list is used in combination with use by exclude indices
        // in a m_oSolutionNodeStandardCommands
        static List<string> m_oSolutionNodeAllCommands;

        /// <summary>
        /// Flat list of the created command objects, filled by CreateMenu. A null entry means the
        /// next command begins a group, and InitializeMenu reads it that way.
        /// </summary>
        static List<ESRI.ArcGIS.SystemUI.ICommand> m_oCommandList;

        IProductLibrary m_ipProductLibrary = null;

        /// <summary>
        /// Static, so every solution node uses the same menu instance. NodeMenu reconfigures it for
        /// whichever node asks.
        /// </summary>
        static PNCommandContextMenu m_oContextMenu = null;

        #endregion

        #region Static Constructor

        static PNSolutionTreeNode()
        {
            try
            {
                // Must run first: the standard list is both the sort order for the category lookup
                // and the group-boundary reference in CreateMenu.
                AddStandardSolutionCommands();
                m_oSolutionNodeAllCommands = PNTreeNodeUtils.GetCommandIDsFromCategory(PNSolutionNodeMenuComponentCategory.GetCatID(), m_oSolutionNodeStandardCommands);

                // Builds the menu and fills m_oCommandList through the out parameter. If anything
                // above throws, the handler runs and these statics can stay null.
                m_oContextMenu = PNTreeNodeUtils.CreateMenu(m_oSolutionNodeStandardCommands, m_oSolutionNodeAllCommands, out m_oCommandList);

                // The checked-out overlay is loaded once for the type and is later used by
                // RefreshIcon.
                if (null == m_oAssociatedFileCheckedOutBitmap)
                {
                    Bitmap TreeNodeAOI16_base = ProductionSolutionInternalDesktop.TreeNodeAOI16;
                    Bitmap m_oSolutionCheckoutBitmap_overlay = ProductionSolutionInternalDesktop.AssociatedFileCheckOut8;

                    m_oAssociatedFileCheckedOutBitmap = m_oSolutionCheckoutBitmap_overlay;
                }

            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(typeof(PNSolutionTreeNode).Namespace, exc);
            }
        }

        #endregion

        #region Constructor

        public PNSolutionTreeNode(IPCatSolution ipPCatSolution, IProductLibrary ipProductLibrary): base(ipPCatSolution)
        {
            try
            {
                // Wraps the base node's InternalNodes, so additions through Nodes land in the real
                // tree.
                m_oTreeNodes = new PCatTreeNodesCollection<PNClassTreeNode>(base.Nodes.InternalNodes);
                m_ipProductLibrary = ipProductLibrary;

                if (null == m_oDefaultBitmap)
                {
                    // The first node constructed captures its first left image as the shared
                    // default icon. Later nodes reuse that image, and RefreshIcon always starts
                    // from it.
                    m_oDefaultBitmap = this.LeftImages[0] as Bitmap;
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(GetType().Namespace, e);
            }

        }

        #endregion  
  
        #region Public Members

        public PCatTreeNodesCollection<PNClassTreeNode> Nodes
        {
            get
            {
                return m_oTreeNodes;
            }
        }

        public PNCommandContextMenu NodeMenu
        {
            get
            {
                // Binds the shared commands to this node's entry. If any command fails to
                // initialize, the menu is rebuilt from scratch and initialized once more, whatever
                // that second result is.
                if (!InitializeMenu())
                {
                    m_oContextMenu = PNTreeNodeUtils.CreateMenu(m_oSolutionNodeStandardCommands, m_oSolutionNodeAllCommands, out m_oCommandList);
                    bool bStat = this.InitializeMenu();
                }

                return m_oContextMenu;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initializes one command against a solution, then adds it to the menu or removes it
        /// according to its visibility. Returns false only when initialization or menu handling
        /// throws.
        /// </summary>
        private static bool InitializeSolutionCommand(IProductLibrary ipProductLibrary, IPNMenuCommand ipPNMenuCommand, IPCatSolution ipPCatSolution, PNCommandContextMenu oContextMenu, bool bBeginsGroup)
        {
            try
            {
                // With no solution the command is left untouched, and the result is still true.
                if (null != ipPCatSolution)
                {
                    try
                    {
                        ESRI.ArcGIS.SystemUI.ICommand      oCommand          = ipPNMenuCommand as ESRI.ArcGIS.SystemUI.ICommand;
                        IPNSolutionNodeMenuCommand ipPNSolutionNodeMenuCommand = ipPNMenuCommand as IPNSolutionNodeMenuCommand;
                        // Solution-specific commands take priority. Otherwise the generic node
                        // interface is tried, and a command implementing neither is still passed
                        // on to visibility handling.
                        if (null != ipPNSolutionNodeMenuCommand)
                        {
                            ipPNSolutionNodeMenuCommand.Initialize(ipPCatSolution, ipProductLibrary);
                        }
                        else
                        {
                            IPNGenericNodeMenuCommand ipSeriesCommands = ipPNMenuCommand as IPNGenericNodeMenuCommand;
                            if (null != ipSeriesCommands)
                            {
                                ipSeriesCommands.Initialize(ipPCatSolution, ipProductLibrary);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                    // Visibility is read only after Initialize, so it reflects the current
                    // solution.
                    PNTreeNodeUtils.AddOrRemoveCommand(oContextMenu, bBeginsGroup, ipPNMenuCommand);
                }
            }
            catch(Exception e)
            {
                ExceptionHandler.HandleException(typeof(PNSolutionTreeNode).Namespace, e);
                return false;
            }
            return true;
        }

        private static void AddStandardSolutionCommands()
        {
            try
            {
                // Filled only once. Later calls keep the existing list.
                if (null == m_oSolutionNodeStandardCommands)
                {
            m_oSolutionNodeStandardCommands = new List<string>();

            string strGUID = "";

                    strGUID = typeof(NewClassCommandClass).GUID.ToString();
            m_oSolutionNodeStandardCommands.Add(strGUID.ToUpper());

                    strGUID = typeof(PNDeleteNodeCommandClass).GUID.ToString();
            m_oSolutionNodeStandardCommands.Add(strGUID.ToUpper());

            // Nulls are group separators. CreateMenu treats consecutive nulls the same as a single
            // one.
            m_oSolutionNodeStandardCommands.Add(null);

            strGUID = typeof(OverviewWindowCommandClass).GUID.ToString();
            m_oSolutionNodeStandardCommands.Add(strGUID.ToUpper());

            m_oSolutionNodeStandardCommands.Add(null);
                    m_oSolutionNodeStandardCommands.Add(null);
                    
                    strGUID = "CBA74498-F9C9-4545-9BCD-BDDB0FC2DEB2"; // CLSID of SolutionDownloadCommand
                    
                    // This CLSID is listed only if an object can actually be created from it, so
                    // the menu never refers to an unregistered command.
                    if (null != RegistryHelper.CreateObjectFromCLSID(new Guid(strGUID)))
                    {
                        m_oSolutionNodeStandardCommands.Add(strGUID.ToUpper());
                    }

            m_oSolutionNodeStandardCommands.Add(null);

                    strGUID = typeof(SolutionPropertiesCommandClass).GUID.ToString();
            m_oSolutionNodeStandardCommands.Add(strGUID.ToUpper());

                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(typeof(PNSolutionTreeNode).Namespace, exc);
            }            
        }

        /// <summary>
        /// Walks the shared command list in order and initializes each non-null command for this
        /// node's entry. Stops at the first failure and returns false, which makes NodeMenu rebuild
        /// the menu.
        /// </summary>
        private bool InitializeMenu()
        {
            try
            {
            foreach (ESRI.ArcGIS.SystemUI.ICommand oCommand in m_oCommandList)
            {

                    // Null entries are group markers and are skipped. Without an Entry, nothing is
                    // initialized and the method returns true.
                    if (Entry != null && null != oCommand)
                    {
                        int iCurrentIndex = m_oCommandList.IndexOf(oCommand);

                        // A command begins a group when the entry just before it is a null marker.
                        // For example, in [A, null, B], B begins a group and A does not.
                        bool bBeginsGroup = iCurrentIndex > 0 && null == m_oCommandList[iCurrentIndex - 1] ? true : false;

                        try
                        {
                            IPNMenuCommand ipPNMenuCommand = oCommand as IPNMenuCommand;
                            // A null Entry cast here is tolerated, because
                            // InitializeSolutionCommand then does nothing.
                            if (!InitializeSolutionCommand(m_ipProductLibrary, ipPNMenuCommand, Entry as IPCatSolution, m_oContextMenu, bBeginsGroup))
                            {
                                return false;
                            }
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                }
            }
            catch(Exception e)
            {
                ExceptionHandler.HandleException(GetType().Namespace, e);
                return false;
            }
            return true;
        }
        #endregion


        #region IPNNodeStatus Members

        public void RefreshIcon()
        {
            try
            {
                IPCatSolution ipPCatSolution = null;

                if (null != (ipPCatSolution = this.Entry as IPCatSolution))
                {
                    // Starts from the shared default icon, so earlier overlays never accumulate.
                    Bitmap CompleteBitmap = m_oDefaultBitmap;
                    ICKBFileCollection ipRelatedFiles = ipPCatSolution.RelatedFiles;

                    // Stops at the first related file with associate status, so at most one
                    // overlay is drawn.
                    for (int i = 0; i < ipRelatedFiles.Count; i++)
                    {
                        ICKBFile ipRelatedFile = ipRelatedFiles.Item(i);

                        if (ipRelatedFile.Status == ckbFileStatus.ckbFileStatusAssociate)
                        {
                            // OverlayBitmaps returns a new copy, so the shared default bitmap is
                            // left unchanged.
                            CompleteBitmap = PNTreeNodeUtils.OverlayBitmaps(CompleteBitmap, m_oAssociatedFileCheckedOutBitmap);
                            break;
                        }
                    }
                    // Replaces the left images with the single composed icon.
                    this.LeftImages.Clear();
                    this.LeftImages.Add( CompleteBitmap );
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(GetType().Namespace, e);
            }
        }

	#endregion
}
    #endregion
}
