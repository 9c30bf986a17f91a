using System;
using System.Collections.Generic;using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolTip;

using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;

using Point = System.Drawing.Point;
namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Tree control for the product library, its data models and the production databases.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class PNTreeViewControl : BasePLTSUltraTree, IPCatTreeUI, IPNTreeViewControl
    {
        #region Class level members

        private IProductLibraryEventManager m_ipProductLibraryEventManager = null;

        /// <summary>
        /// The prefix and suffix are combined with a class name to name the AOI feature class table
        /// that GetFeatureLayerForClass opens.
        /// </summary>
        private const string c_strPCatTablePrefix = "PL_";
        private const string c_strAOIFCSuffix = "_AOI";
        // the dummy node is a really fake GUID
        private const string c_strDummyNodeText = "{34769721-9627-48f4-AD34-5BA1CD98BEDA}";

        private bool m_bAscending;

        private NodeStyle m_eNodeStyle = NodeStyle.Default;
        /* Note: m_bIsNavigatedByCode and m_bIsExpandedByCode are two vars that were needed to
         * deal with events being fired but should not have been.  This is a somewhat hacky way
         * to deal with this, so work needs to be done to try to better deal with this situation. */
        private bool m_bIsNavigatedByCode = false;
        private bool m_bIsExpandedByCode = false;
        private bool m_bIsHandlingAfterEntryDeleteEvent = false;

        // need to be able to suppress events when doing programitc navigation
        private bool m_bRefreshProductLibrary = true;

        // suppress PCat events while navigating
        private bool m_bSuppressPCatEvents;

        private bool m_blnAutoCheck;

        // autoexpand nodes
        private bool m_blnAutoExpand;

        // keep a reference to the ArcMap document
        private IMxDocument m_ipMxDoc;

        // keep references for clearing handlers later
        private IDocumentEvents_Event m_docEvent;
        private IDocumentEvents_NewDocumentEventHandler m_newDocumentHandler;
        private IProductionDataEvents_OnProductionDataChangedEventHandler m_ipOnPDChangeEventHandler;
        private IProductionDataEvents_OnDataWorkspaceAddedEventHandler m_ipDataWorkspaceAddedEventHandler;
        private IProductionDataEvents_OnDataWorkspaceRemovedEventHandler m_ipDataWorkspaceRemovedEventHandler;
        private IProductionDataEvents_OnActiveModelVersionChangedEventHandler m_ipActiveDMVChangedEventHandler;
        private IProductionDataEvents_OnDataModelVersionsChangedEventHandler m_ipModelVersionsChangedEventHandler;

        private IPLEvents_OnPLWorkspaceChangedEventHandler m_ipOnPLChangeEventHandler;
        private IPCatEntryEvents_AfterEntryAddEventHandler m_oOnPCatEntryAddEventHandler;
        private IPCatEntryEvents_AfterEntryChangeEventHandler m_oOnPCatEntryChangeEventHandler;
        private IPCatEntryEvents_AfterEntryDeleteEventHandler m_oOnPCatEntryDeleteEventHandler;
        private IPCatEvents_OnPCatChangeEventHandler m_oOnPCatChangeEventHandler;
        private IDataModelEvents_OnAfterDataModelCreateEventHandler m_oDataModelCreated;
        private IDataModelEvents_OnAfterModelVersionCreateEventHandler m_oDataModelVersionCreated;
        /// <summary>
        /// These hold the ID of the newly created model or version until AddDataModelNodes has
        /// expanded it once, and are then cleared.
        /// </summary>
        private string m_strNewlyCreatedDatamodel;
        private string m_strNewlyCreatedDatamodelVersion;

        private PNProductsNode m_oMainProductsNode;
        private PNDataModelsNode m_oDataModelsNode;

        private ProductionDataTreeNode m_oProductionDatabasesNode;

        // keep track of the end level for this tree control
        private pcatEntryLevel m_eCurrentEndLevel;

        // this node will be taken from the PCat tree control and placed here
        private ProductLibraryTreeNode m_oProductLibraryNode;

        // We will use this tree control to assist us with this tree.
        private PCatTreeViewControl m_oPCatTreeViewControl;
        private IProductLibrary m_ipProductLibrary;

        // Production DAta manager for this tree
        private IProductionDataManager m_ipProductionDataManager;

        // Keep current selected node in Catalog and Product Library tree
        private IPCatEntry m_ipActivePCatEntry;

        // Keep a database connections properties 
        private IProductionAppPropertiesAdmin m_ipDesktopProperties;
        private IPCatEnvironment m_ipPCatEnvironment;

        // store editable feature layers for PCat AOIs
        private Dictionary<string, IFeatureLayer> m_oClassLayerDict;

        // keep track of when this tree was last refreshed, we only will refresh if the last tool
        // mod time is newer
        private DateTime m_oLastRefreshedTime;

        // bool to control whether or not the OnBeforeCheck logic is executed
        private bool m_bSuppressCheckLogic;
        private bool m_bControlKeyPressed;

        // tooltip control set on MouseEnter
        private UltraToolTipManager ipTooltipManager = null;
        private bool m_bEnteredExpansionIndicator; 

        #endregion

        #region Class lifetime

        public PNTreeViewControl()
        {
            try
            {
                m_bAscending = true;
                m_bUseCustomMenu = false;
                m_oPCatTreeViewControl = new PCatTreeViewControl();
                m_oClassLayerDict = new Dictionary<string, IFeatureLayer>();
                // This early sentinel time makes the first database time count as newer, so the
                // first RefreshTree always rebuilds.
                m_oLastRefreshedTime = new DateTime(1800, 1, 1);

                Font = SystemFonts.IconTitleFont;

                //create the tool tip manager
                ipTooltipManager = new UltraToolTipManager();
                ipTooltipManager.DisplayStyle = ToolTipDisplayStyle.BeveledSoft;
                // The tooltip waits 1000 milliseconds before it appears.
                ipTooltipManager.InitialDelay = 1000;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #endregion

        #region Properties

        public IMxDocument Document
        {
            get { return m_ipMxDoc; }
            set { m_ipMxDoc = value; }
        }

        private bool m_bUseCustomMenu;
        public bool UseCustomMenu
        {
            get { return m_bUseCustomMenu; }
            set { m_bUseCustomMenu = value; }
        }

        public bool Ascending
        {
            get
            {
                return m_bAscending;
            }
            set
            {
                m_bAscending = value;
                // The hidden PCat tree gets the same order, so nodes copied from it during lazy
                // expansion arrive consistent with this tree.
                m_oPCatTreeViewControl.Ascending = value;
                Sort();
            }
        }

        #endregion

        #region Event Handlers

        protected override void OnMouseEnterElement(UIElementEventArgs e)
        {
            //display the tooltip
            try
            {
                base.OnMouseEnterElement(e);
                // check to see if this is the expansion indicator
                m_bEnteredExpansionIndicator = (e.Element is ExpansionIndicatorUIElement);

                if (e.Element is NodeTextUIElement)
                {
                    // The node is found from the top-left corner of the text element, so the
                    // lookup does not depend on where the pointer is inside the text.
                    Point loc = new Point(e.Element.Rect.X, e.Element.Rect.Y);
                    UltraTreeNode node = GetNodeFromPoint(loc);
                    if (node != null)
                    {
                        string tooltip = string.Empty;
                        if (node is ProductLibraryTreeNode)
                        {
                            tooltip = (node as ProductLibraryTreeNode).WorkspacePath;
                        }
                        else if (node is ProductionDatabaseTreeNode)
                        {
                            tooltip = (node as ProductionDatabaseTreeNode).WorkspacePath;
                        }
                        
                        if (!string.IsNullOrEmpty(tooltip))
                        {
                            UltraToolTipInfo info1 = new UltraToolTipInfo();
                            ipTooltipManager.ToolTipTextStyle = ToolTipTextStyle.Formatted;
                            info1.ToolTipTextFormatted = tooltip;
                            // A tooltip is set only for library and production database nodes, and
                            // it shows their workspace path. All other elements hide it.
                            ipTooltipManager.SetUltraToolTip(this, info1);
                            loc.X = loc.X + 20;
                            loc.Y = loc.Y + 20;
                            // The position is offset by 20 pixels on each axis, so the tooltip
                            // does not sit under the pointer. It is converted to screen
                            // coordinates through the parent control.
                            ipTooltipManager.ShowToolTip(this, Parent.PointToScreen(loc));
                        }
                        else
                        {
                            ipTooltipManager.HideToolTip();
                        }
                    }                   
                }
                else
                {
                    ipTooltipManager.HideToolTip();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        protected override void OnMouseLeaveElement(UIElementEventArgs e)
        {
            // remove the tooltip if the element is not the same as the one set in mouseentered.
            try
            {
                base.OnMouseLeaveElement(e);
                // check to see if this is the expansion indicator
                m_bEnteredExpansionIndicator = e.Element is ExpansionIndicatorUIElement ? false : m_bEnteredExpansionIndicator;
                ipTooltipManager.HideToolTip();               
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        protected override void OnBeforeExpand(CancelableNodeEventArgs e)
        {
            try
            {
                // Set cursue while expanding
                IMouseCursor oCursor = null;
                if (null != DotNetArcApplicationProperties.ExtensionManager)
                {
                    IApplicationStatus appStatus = ArcApplication.Application as IApplicationStatus;
                    if (appStatus is IApplicationStatus)
                    {
                        oCursor = new MouseCursorClass();
                        // The numeric cursor IDs 2 and 0 are passed to the ArcObjects mouse cursor
                        // as they stand. The cursor is set to 0 again after the expansion.
                        oCursor.SetCursor(2);
                    }
                    else
                    {
                        System.Windows.Forms.Application.UseWaitCursor = true;
                    }
                }

                // For a product library tree node DO NOTHING
                if (!(e.TreeNode is ProductLibraryTreeNode))
                {
                    // first when expanding we need to remmove the placeholder node
                    if (HasDummyNode(e.TreeNode))
                    {
                        RemoveDummyNode(e.TreeNode);

                        // then we need to get the PCatTree nodes and add them to this 
                        //tree
                        // first get a reference to the coresponding pcat tree node
                        UltraTreeNode oPCatTreeNode = m_oPCatTreeViewControl.GetNodeByKey(e.TreeNode.Key);

                        // the corresponding pcat tree node should never be null and if it is 
                        // something bad is going on and we don't want to add any nodes to this tree.
                        if (null != oPCatTreeNode)
                        {
                            IPCatEntry ipPCatEntry = (e.TreeNode as BasePCatTreeNode).Entry;
                            if (null == ipPCatEntry) return;
                            pcatEntryLevel eEntryLevel = ipPCatEntry.PCatID.EntryLevel;

                            // now we get the corresponding pcat nodes and convert them to PN nodes and add them
                            // to this tree      
                            oPCatTreeNode.Expanded = true;
                            switch (eEntryLevel)
                            {
                                case pcatEntryLevel.pcatEntryLevelClass:
                                    {
                                        PNSeriesTreeNode[] oSeriesArr =
                                            PNTreeNodeUtils.ConvertPCatNodesToPN((oPCatTreeNode as PCatClassTreeNode).Nodes,
                                            m_eNodeStyle, m_ipProductLibrary) as PNSeriesTreeNode[];
                                        (e.TreeNode as PNClassTreeNode).Nodes.AddRange(oSeriesArr);
                                    } break;
                                case pcatEntryLevel.pcatEntryLevelInstance:
                                    {
                                        PNAOITreeNode[] oAOIArr =
                                            PNTreeNodeUtils.ConvertPCatNodesToPN((oPCatTreeNode as PCatInstanceTreeNode).Nodes,
                                            m_eNodeStyle, m_ipProductLibrary) as PNAOITreeNode[];
                                        (e.TreeNode as PNInstanceTreeNode).Nodes.AddRange(oAOIArr);
                                    } break;
                                case pcatEntryLevel.pcatEntryLevelProduct:
                                    {
                                        PNInstanceTreeNode[] oInstArr =
                                            PNTreeNodeUtils.ConvertPCatNodesToPN((oPCatTreeNode as PCatProductTreeNode).Nodes,
                                            m_eNodeStyle, m_ipProductLibrary) as PNInstanceTreeNode[];
                                        (e.TreeNode as PNProductTreeNode).Nodes.AddRange(oInstArr);
                                    } break;
                                case pcatEntryLevel.pcatEntryLevelSeries:
                                    {
                                        PNProductTreeNode[] oProdArr =
                                            PNTreeNodeUtils.ConvertPCatNodesToPN((oPCatTreeNode as PCatSeriesTreeNode).Nodes,
                                            m_eNodeStyle, m_ipProductLibrary) as PNProductTreeNode[];
                                        (e.TreeNode as PNSeriesTreeNode).Nodes.AddRange(oProdArr);
                                    } break;
                                case pcatEntryLevel.pcatEntryLevelSolution:
                                    {
                                        PNClassTreeNode[] oClassArr =
                                            PNTreeNodeUtils.ConvertPCatNodesToPN((oPCatTreeNode as PCatSolutionTreeNode).Nodes,
                                            m_eNodeStyle, m_ipProductLibrary) as PNClassTreeNode[];
                                        (e.TreeNode as PNSolutionTreeNode).Nodes.AddRange(oClassArr);
                                    } break;
                                // In this case we want to be done expanding.
                                case pcatEntryLevel.pcatEntryLevelPCAT: break;
                                case pcatEntryLevel.pcatEntryLevelAOI: break;
                            }

                            // Add the dummy node
                            // we won't add a dummy node to AOIs or to the Classes if one of them is at the bottom of the 
                            // Hierarchy!
                            if (eEntryLevel != (m_eCurrentEndLevel - 1))
                            {
                                AddDummyNodeToChildNodes(e.TreeNode);
                            }
                        }
                    }
                    // when the node is expanded by the user, bring the already loaded children up to date
                    else if (!m_bIsExpandedByCode)
                    {
                        IPCatEntry ipPCatEntry = (e.TreeNode as BasePCatTreeNode).Entry;
                        if (null == ipPCatEntry) return;
                        pcatEntryLevel eEntryLevel = (e.TreeNode as BasePCatTreeNode).Entry.PCatID.EntryLevel;
                        switch (eEntryLevel)
                        {
                            case pcatEntryLevel.pcatEntryLevelClass:
                                {
                                    PNClassTreeNode pnClassTreeNode = base.GetNodeByKey(ipPCatEntry.ID.Value.ToString()) as PNClassTreeNode;
                                    ReinitializeSeriesNodes(pnClassTreeNode.Entry as IPCatClass, pnClassTreeNode.Nodes);
                                } break;
                            case pcatEntryLevel.pcatEntryLevelInstance:
                                {
                                    PNInstanceTreeNode pnInstanceTreeNode = base.GetNodeByKey(ipPCatEntry.ID.Value.ToString()) as PNInstanceTreeNode;
                                    ReinitializeAOINodes(pnInstanceTreeNode.Entry as IPCatInstance, pnInstanceTreeNode.Nodes);
                                } break;
                            case pcatEntryLevel.pcatEntryLevelProduct:
                                {
                                    PNProductTreeNode pnProductTreeNode = base.GetNodeByKey(ipPCatEntry.ID.Value.ToString()) as PNProductTreeNode;
                                    ReinitializeInstanceNodes(pnProductTreeNode.Entry as IPCatProduct, pnProductTreeNode.Nodes);
                                } break;
                            case pcatEntryLevel.pcatEntryLevelSeries:
                                {
                                    PNSeriesTreeNode pnSeriesTreeNode = base.GetNodeByKey(ipPCatEntry.ID.Value.ToString()) as PNSeriesTreeNode;
                                    ReinitializeProductNodes(pnSeriesTreeNode.Entry as IPCatSeries, pnSeriesTreeNode.Nodes);
                                } break;
                            case pcatEntryLevel.pcatEntryLevelSolution:
                                {
                                    PNSolutionTreeNode pnSolutionTreeNode = base.GetNodeByKey(ipPCatEntry.ID.Value.ToString()) as PNSolutionTreeNode;
                                    ReinitializeClassNodes(pnSolutionTreeNode.Entry as IPCatSolution, pnSolutionTreeNode.Nodes);
                                } break;
                            // In this case we want to be done expanding.
                            case pcatEntryLevel.pcatEntryLevelPCAT: break;
                            case pcatEntryLevel.pcatEntryLevelAOI: break;
                        }
                    }
                }
                // The base handler runs after the children are added, so the expansion shows the
                // loaded nodes.
                base.OnBeforeExpand(e);

                // reset cursor
                if (null != oCursor && ArcApplication.Application is IApplicationStatus)
                {
                    oCursor.SetCursor(0);
                }
                else
                {
                    System.Windows.Forms.Application.UseWaitCursor = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }
        
        protected override void OnMouseDown(MouseEventArgs e)
        {
            try
            {
                MouseEventArgs oEvent = e;
                if (e.Button == MouseButtons.Right)
                {
                    string strKey = null;
                    string strPath = null;
                    string strCaption = "";
                    if (null == ContextMenuStrip)
                    {
                        ContextMenuStrip = new ContextMenuStrip();
                    }
                    BasePCatTreeNode oNode = GetNodeFromPoint(e.Location) as BasePCatTreeNode;
                    if (null != oNode)
                    {
                        //store the caption to use ...using node key to find the node..
                        //in case of relationship collection...relationsip get deleted before
                        //this code get executed...hence cannot get the node text..last one available is node.key.

                        strCaption = oNode.Text;
                        //the process (NavigateTo) called in OnMouseDown..is effecting the active and selecte node...!important to record these states.
                        if (null != oNode.Entry)
                        {
                            strPath = oNode.Entry.PCatID.Path;
                        }

                        // The node under the cursor is selected and made active before the
                        // refresh, so that the key, path and caption recorded here refer to that
                        // node.
                        oNode.Selected = true;
                        ActiveNode = oNode;

                        strKey = oNode.Key;
                        this.Cursor = Cursors.WaitCursor;

                        // First, refresh the version if we are connected to a versioned geodatabase
                        
                        IVersion ipVersion = m_ipProductLibrary.Workspace as IVersion;
                        if (null != ipVersion)
                        {
                            try
                            {
                                IWorkspaceEdit ipWorkspaceEdit = ipVersion as IWorkspaceEdit;
                                if (ipWorkspaceEdit != null &&
                                    !ipWorkspaceEdit.IsBeingEdited())
                                {
                                    ipVersion.RefreshVersion();
                                }
                                RefreshTree();
                            }
                            catch (COMException ex)
                            {
                                // will fail if SQL Server service crashes
                                if (-2147216115 == ex.ErrorCode)
                                {
                                    this.Cursor = Cursors.Default;
                                    int version = 0;
                                    if (null != DotNetArcApplicationProperties.ExtensionManager as IApplication)
                                    {
                                        // The application window handle becomes the owner of the
                                        // message box. When the extension manager is not an
                                        // IApplication, it falls back to 0.
                                        version = (DotNetArcApplicationProperties.ExtensionManager as IApplication).hWnd;
                                    }
                                    
                                    MessageBox.Show(new Win32Window(version), ProductionSolutionInternalDesktop.PNSQLExpressServiceCrashed, ProductionSolutionInternalDesktop.SystemError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                        }
                        

                        // After doing a refresh (in the RefreshTree() method), sometimes we end up with SelectedNodes.Count = 0, I'm not sure how this is
                        // the case.  However, we need to handle the case where the DataModelsNode and Production Databases are not null, but the count of the
                        // selected nodes  = 0, in which case we will not get a context menu because the oNode is also null.

                        // make sure we have the same selected node before and after refresh
                        oNode = SelectedNode;

                        // Nodes from the production database branch are not looked up again by key
                        // or path, because they have no PCat entry path.
                        if (!(SelectedNode is PNSupportedDataModelsNode) &&
                          !(SelectedNode is PNSupportedDataModelVersionNode) &&
                          !(SelectedNode is ProductionDatabaseTreeNode) &&
                            !(SelectedNode is ProductionDatabaseTreeNode))
                        {
                            if (null != strKey)
                            {
                                oNode = base.GetNodeByKey(strKey) as BasePCatTreeNode;
                                if (null == oNode)
                                {
                                    if (null != strPath)
                                    {
                                        IPCatEntry ipEntry = m_ipPCatEnvironment.GetPCatEntryByPath(strPath);
                                        oNode = NavigateTo(ipEntry, false);
                                    }
                                    //get the modified style with CheckBoxes...
                                    else if (strCaption.ToUpper() == ProductionSolutionInternalDesktop.CKBCaption.ToUpper())
                                    {
                                        // This takes the first solution under the products node,
                                        // so it throws when there are none. The general catch then
                                        // skips the menu.
                                        oNode = m_oMainProductsNode.Nodes[0];
                                    }
                                }
                                if (null != oNode)
                                {
                                    oNode.Selected = true;
                                }
                            }
                        }
                        if (null != oNode)
                        {
                            Rectangle oBounds = oNode.Bounds;
                            // The event passed to the base handler is moved to the node's top-left
                            // corner, so the base handler acts on the same node even if the tree
                            // has shifted under the cursor.
                            oEvent = new MouseEventArgs(e.Button, e.Clicks, oBounds.X, oBounds.Y, e.Delta);

                            if (!m_bUseCustomMenu)
                            {
                                // Both branches assign the same menu, so the node's menu is always
                                // rebuilt from its current NodeMenu.
                                if (null != oNode.ContextMenu)
                                {
                                    oNode.ContextMenu = ((IPNTreeNode)oNode).NodeMenu;
                                }
                                else
                                {
                                    oNode.ContextMenu = ((IPNTreeNode)oNode).NodeMenu;
                                }

                                IPCatSeriesCollection oSeriesCollection;
                                try
                                {
                                    // call the getter, re CR187846
                                    if (null != oNode.Entry && oNode.Entry.PCatID.EntryLevel == pcatEntryLevel.pcatEntryLevelClass)
                                    {
                                        oSeriesCollection = (oNode.Entry as IPCatClass).RelatedSeries;
                                    }
                                }
                                catch (COMException ex)
                                {
                                    if (-2147220655 == ex.ErrorCode && m_ipProductLibrary.Workspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                                    {
                                        MessageBox.Show(ProductionSolutionInternalDesktop.InsufficientPrivilegeToWorkWith, ProductionSolutionInternalDesktop.NoAdminPrivilegesCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        Cursor = Cursors.Default;
                                        return;
                                    }
                                }

                                ContextMenuStrip = oNode.ContextMenu;
                                PNCommandContextMenu cm = ContextMenuStrip as PNCommandContextMenu;

                                if (cm != null)
                                {
                                    // The handlers are removed before they are added again,
                                    // because the same menu object is shown on every right click.
                                    // Without this, each right click would attach one more
                                    // handler.
                                    EventHandler handler = new EventHandler(PNTreeViewControl_MenuItemClick);

                                    // We need to ensure that we do not add multiple instances of the same handler to this event,
                                    // so we just remove it in the case it exists.
                                    try { cm.MenuItemClick -= handler; }
                                    catch (Exception) { }

                                    // Add this instance of the event handler.
                                    cm.MenuItemClick += handler;

                                    EventHandler handler2 = new EventHandler(PNTreeViewControl_MenuCommandExecuted);
                                    // We need to ensure that we do not add multiple instances of the same handler,
                                    // so we just remove it in the case it exists.
                                    try { cm.MenuCommandExecute -= handler2; }
                                    catch (Exception) { }

                                    cm.MenuCommandExecute += handler2;
                                }

                            }
                        }
                        this.Cursor = Cursors.Default;
                    }
                }
                base.OnMouseDown(oEvent);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                base.OnMouseUp(e);
                // if the left mouse button was down 

                if (MouseButtons.Left == e.Button)
                {
                    // check to see if the even was on the expansion indicator and the ctrl key is pressed
                    if (m_bEnteredExpansionIndicator && m_bControlKeyPressed)
                    {
                        // get the node
                        UltraTreeNode node = GetNodeFromPoint(e.Location);
                        if (null != node)
                        {
                            // the node we drilling down from
                            bool bToBeExpanded = node.Expanded;

                            // the child node we want to mimic
                            IPCatEntry ipParentPCatEntry = (node as BasePCatTreeNode).Entry;

                            UltraTreeNode oParentNode = null;

                            // get the parent node in the tree
                            if (null != ipParentPCatEntry && null != ipParentPCatEntry.ParentEntry)
                            {
                                oParentNode = base.GetNodeByKey(ipParentPCatEntry.ParentEntry.ID.Value.ToString());
                            }
                            else if (ipParentPCatEntry is IPCatSolution)
                            {
                                oParentNode = m_oProductLibraryNode;
                            }

                            if (null != ipParentPCatEntry && null != oParentNode)
                            {
                                // loop through all the children and expand or collapse the same nodes;
                                
                                if (null != oParentNode)
                                {
                                    foreach (UltraTreeNode oChild in oParentNode.Nodes)
                                    {
                                        oChild.Expanded = bToBeExpanded;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (e.Button == MouseButtons.Right && UseCustomMenu)
                {
                    // With a custom menu, the strip is shown here on mouse up. Otherwise the menu
                    // assigned on mouse down is used.
                    if (null != ContextMenuStrip)
                    {
                        ContextMenuStrip.Show(this, e.Location);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                base.OnKeyDown(e);
                // The Control state is tracked on both key down and key up for use in OnMouseUp.
                // This override calls the base OnKeyDown first.
                m_bControlKeyPressed = e.Control;

                if (e.KeyCode == Keys.F5)
                {
                    RefreshTree();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            try
            {
                base.OnKeyUp(e);
                m_bControlKeyPressed = e.Control;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        protected override void OnBeforeCheck(Infragistics.Win.UltraWinTree.BeforeCheckEventArgs e)
        {
            try
            {
                bool shouldCancel = false;
                // This will deal with suppressing the check logic whenever a node is checked/unchecked
                // programatically
                if (!m_bSuppressCheckLogic)
                {
                    IPCatEntry eparent = null;
                    // get parent solution node
                    string parentKey = "";
                    PNClassTreeNode parentClassNode = null;

                    // This must be a BasePCatTreeNode. Nodes of any other type make the cast
                    // return null and throw when Entry is read.
                    eparent = (e.TreeNode as BasePCatTreeNode).Entry;

                    if (e.TreeNode is PNClassTreeNode)
                    {
                        parentClassNode = e.TreeNode as PNClassTreeNode;
                    }
                    else if (e.TreeNode is PNSeriesTreeNode)
                    {
                        // The enclosing class node is found by walking a fixed number of parents
                        // for each level: series 1, product 2, instance 3, AOI 4. This only holds
                        // while the tree keeps the solution, class, series, product, instance and
                        // AOI nesting.
                        parentClassNode = e.TreeNode.Parent as PNClassTreeNode;
                        parentKey = @"SeriesId = '" + e.TreeNode.Key.Replace("'", "''") + "'";
                    }
                    else if (e.TreeNode is PNProductTreeNode)
                    {
                        parentClassNode = e.TreeNode.Parent.Parent as PNClassTreeNode;
                        parentKey = @"ProductId = '" + e.TreeNode.Key.Replace("'", "''") + "'";
                    }
                    else if (e.TreeNode is PNInstanceTreeNode)
                    {
                        parentClassNode = e.TreeNode.Parent.Parent.Parent as PNClassTreeNode;
                        parentKey = @"ParentId = '" + e.TreeNode.Key.Replace("'", "''") + "'";
                    }
                    else if (e.TreeNode is PNAOITreeNode)
                    {
                        parentClassNode = e.TreeNode.Parent.Parent.Parent.Parent as PNClassTreeNode;
                        parentKey = @"GFID = '" + e.TreeNode.Key.Replace("'", "''") + "'";
                    }

                    // if we have a parent solution, we use that for the zoom layer,
                    // we can still do something with the class for the name but we can't get the
                    // table name because the class name might be the alias
                    if (null != parentClassNode)
                    {
                        // Layers are cached by the path of the clicked entry, not by the class, so
                        // each checked node gets its own layer object over the same class AOI
                        // table.
                        IFeatureLayer ipFeatureLayer = GetFeatureLayerForClass(parentClassNode, eparent.PCatID.Path);
                        bool behavior = false;
                        
                        if (null != ipFeatureLayer)
                        {                           
                            // check for unclick
                            if (e.TreeNode.CheckedState == CheckState.Unchecked)
                            {
                                // Unchecked is the state before the click, so this branch runs
                                // when the user is checking the node: the AOI layer is shown only
                                // if at least one feature matches the filter.
                                IQueryFilter ipQFilter = new QueryFilterClass();
                                // The key for a class node is left empty, so the filter matches
                                // every feature in the class AOI table. For the other levels, any
                                // single quote in the key is doubled before it goes into the SQL
                                // literal.
                                ipQFilter.WhereClause = parentKey;
                                // A recycling cursor is enough because only the first feature is
                                // read, to test whether any exist.
                                IFeatureCursor ipFeatCursor = ipFeatureLayer.FeatureClass.Search(ipQFilter, true);
                                behavior = ipFeatCursor.NextFeature() != null;

                                if (behavior)
                                {
                                    (ipFeatureLayer as IFeatureLayerDefinition).DefinitionExpression = parentKey;
                                    // In 9.1 map need to be in edit mode to set it's visible extent.
                                    IEnvelope env = m_ipMxDoc.ActiveView.Extent;

                                    m_ipMxDoc.FocusMap.AddLayer(ipFeatureLayer as ILayer);

                                    // This condition added for task CR 288519:
                                    // The problem only occurs when the map is in a GEOGRAPHIC coordinate system, if this is the case
                                    // then we do not want to change the extent because it will be set to a bogus area
                                    if ((null != env.SpatialReference))
                                    {
                                        m_ipMxDoc.ActiveView.Extent = env;
                                    }

                                    (m_ipMxDoc.FocusMap as IActiveView).Refresh();

                                }
                            }
                            else
                            {
                                // set this to false so we don't refresh the library when entries are deleted,
                                // otherwise we have a stack overflow situation
                                bool oldVal = m_bRefreshProductLibrary;
                                try
                                {
                                    if (m_bIsHandlingAfterEntryDeleteEvent)
                                    {
                                        m_bRefreshProductLibrary = false;
                                    }

                                    /* Need to find the corresponding feature layer object in the MxDoc.Maps collection.
                                     * For some reason, this would not work when we were just deleting the m_FeatureLayerDict.
                                     * This is either because the delete layer message stream from the Maps Collection was corrupt,
                                     * or because of the garbage collector.
                                     * We may want to claim ownership of the feature layer object if this becomes an issue, so the
                                     * firing of the Deleted Layer command will not delete the feature layer from under us. */
                                    bool bFound = false;
                                    // The layer is compared by reference across every map in the
                                    // document, and both loops stop at the first match. A layer
                                    // that the user has already removed is therefore not found,
                                    // and its dictionary entry stays until
                                    // UncheckNodesNotInDisplayTab clears it.
                                    for (int i = 0; i < m_ipMxDoc.Maps.Count && !bFound; i++)
                                    {
                                        IMap map = m_ipMxDoc.Maps[i];
                                        for (int j = 0; j < map.LayerCount && !bFound; j++)
                                        {
                                            IFeatureLayer checkLayer = map.get_Layer(j) as IFeatureLayer;
                                            if (checkLayer == ipFeatureLayer)
                                            {
                                                // The dictionary is keyed by the PCat path of the
                                                // checked node itself, which matches the key that
                                                // GetFeatureLayerForClass was given.
                                                m_oClassLayerDict.Remove((e.TreeNode as BasePCatTreeNode).Entry.PCatID.Path);
                                                map.DeleteLayer(ipFeatureLayer as ILayer);
                                                bFound = true;
                                            }
                                        }
                                    }
                                }
                                finally
                                {
                                    m_bRefreshProductLibrary = oldVal;
                                }
                            }
                        }

                        // this suppresses the redrawing of the node with a check mark if the AOI has no extent
                        shouldCancel =  e.TreeNode.CheckedState == CheckState.Unchecked && (ipFeatureLayer == null || !behavior);

                        // if the AOI has no extent (i.e. it doesn't exist in the anno for this solution, tell the user
                        // that we can't show it.
                        if (shouldCancel)
                        {
                            MessageBox.Show(new Win32Window(this.Handle),
                                ProductionSolutionInternalDesktop.CannotShowAOIExtents,
                                ProductionSolutionInternalDesktop.FeatureNotFound,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                // either execute the logic as normal OR we will supress the drawing of the checkbox since there is
                // no extent for the AOI!
                if (!shouldCancel)
                {
                    base.OnBeforeCheck(e);
                }
                else
                {
                    // This will supres the drawing of a check box (not redrawing it) since 
                    // we don't want to show it as checked since we cannot display it.
                    e.NewValue = CheckState.Unchecked;
                }
            }
            catch (COMException ex)
            {
                // When this code comes back from a remote database workspace, it is shown as a
                // privilege message and the node stays unchecked. Any other COM error is neither
                // reported nor rethrown here, because the general catch below does not see
                // exceptions that this clause has already caught.
                if (-2147220655 == ex.ErrorCode && m_ipProductLibrary.Workspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                {
                    MessageBox.Show(ProductionSolutionInternalDesktop.InsufficientPrivilegeToWorkWith, ProductionSolutionInternalDesktop.NoAdminPrivilegesCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.NewValue = CheckState.Unchecked;
                    return;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if (disposing)
                {
                    // Event handlers are removed only on an explicit dispose, because the library
                    // objects they are attached to are not touched from a finalizer.
                    UnregisterEventHandlers();
                }
                // set these to null so we don't recurse back to the library to free the objects
                m_ipProductLibrary = null;
                m_ipPCatEnvironment = null;
                m_ipDesktopProperties = null;
                m_ipProductionDataManager = null;
            }

            base.Dispose(disposing);
        }

        protected override void OnAfterSelect(SelectEventArgs e)
        {
            try
            {
                // Selections made by code skip the base selection logic. The product library and
                // application properties are still updated below, so the current item always
                // follows the tree selection.
                if (!m_bIsNavigatedByCode)
                {
                    base.OnAfterSelect(e);
                }

                // if something is selected
                if (e.NewSelections.Count > 0)
                {
                    // set the current selected node based on the new selection
                    BasePCatTreeNode node = e.NewSelections[0] as BasePCatTreeNode;
                    m_ipProductLibrary.CurrentCDBEntry = node.PLEntry;
                    m_ipDesktopProperties.CurrentItem = node.NodeInfo;

                    if (node is ProductionDatabaseTreeNode)
                    {
                        m_ipDesktopProperties.CurrentDataWorkspace = (node as ProductionDatabaseTreeNode).DataWorkspace;
                    }
                }
                else
                {
                    // if there isn't anything selected then there is no current node we set it to null
                    m_ipProductLibrary.CurrentCDBEntry = null;
                    m_ipDesktopProperties.CurrentItem = null;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        #endregion

        #region IPCatTreeUI Members

        /// <summary>
        /// Initialize overload where local variables are set to null
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        public virtual void Initialize(IProductLibrary ipProductLibrary)
        {
            try
            {
                Initialize(null, NodeStyle.OptionButton, pcatEntryLevel.pcatEntryLevelAOI, ipProductLibrary);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Initialize overload where startings entry is specified
        /// </summary>
        /// <param name="ipStartingEntry"></param>
        /// <param name="ipProductLibrary"></param>
        public virtual void Initialize(IPCatEntry ipStartingEntry, IProductLibrary ipProductLibrary)
        {
            try
            {
                Initialize(ipStartingEntry, NodeStyle.OptionButton, pcatEntryLevel.pcatEntryLevelAOI, ipProductLibrary);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Initialize overload where end level is specified
        /// </summary>
        /// <param name="enumEndLevel"></param>
        /// <param name="ipProductLibrary"></param>
        public virtual void Initialize(pcatEntryLevel enumEndLevel, IProductLibrary ipProductLibrary)
        {
            try
            {
                Initialize(null, NodeStyle.OptionButton, enumEndLevel, ipProductLibrary);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }       

        /// <summary>
        /// Initialize Version where node style can be specified and end level can be specified as parameters
        /// </summary>
        /// <param name="ipStartingEntry"></param>
        /// <param name="oNodeStyle"></param>
        /// <param name="enumEndLevel"></param>
        /// <param name="ipProductLibrary"></param>
        public virtual void Initialize(IPCatEntry ipStartingEntry, NodeStyle oNodeStyle, pcatEntryLevel enumEndLevel, IProductLibrary ipProductLibrary)
        {
            try
            {
                Initialize(ipStartingEntry, oNodeStyle, enumEndLevel, ipProductLibrary, new pcatEntryLevel[1] );
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Initialize version where node style and end level and pcat style levels are specified
        /// </summary>
        /// <param name="ipStartingEntry"></param>
        /// <param name="oNodeStyle"></param>
        /// <param name="enumEndLevel"></param>
        /// <param name="ipProductLibrary"></param>
        /// <param name="enumStyleLevels"></param>
        public virtual void Initialize(IPCatEntry ipStartingEntry, NodeStyle oNodeStyle, pcatEntryLevel enumEndLevel, IProductLibrary ipProductLibrary, params pcatEntryLevel[] enumStyleLevels)
        {
            try
            {
                Initialize(ipStartingEntry, oNodeStyle, true, enumEndLevel, ipProductLibrary, enumStyleLevels);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Initialize version where the auto check setting is also specified
        /// </summary>
        /// <param name="ipStartingEntry"></param>
        /// <param name="oNodeStyle"></param>
        /// <param name="blnAutoCheck"></param>
        /// <param name="enumEndLevel"></param>
        /// <param name="ipProductLibrary"></param>
        /// <param name="enumStyleLevels"></param>
        public void Initialize(IPCatEntry ipStartingEntry, NodeStyle oNodeStyle, bool blnAutoCheck, pcatEntryLevel enumEndLevel, IProductLibrary ipProductLibrary, params pcatEntryLevel[] enumStyleLevels)
        {
            try
            {
                // Initialize can be called again, for example after a library change, so all nodes
                // are cleared. The library, the services and the event handlers are attached only
                // on the first call.
                base.Nodes.Clear();

                // After the first call, the library argument is ignored, and the stored library is
                // used for the rest of the setup.
                if (m_ipProductLibrary == null)
                {
                    m_ipProductLibrary = ipProductLibrary;

                    m_ipPCatEnvironment = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                    IFrameworkExtension ipFrameworkExtension = m_ipProductLibrary.Extension;
                    m_ipProductionDataManager = ipFrameworkExtension.ProductionDataManager;
                    // this is a casted reference since IProductionDataManager only includes Get methods
                    m_ipDesktopProperties = ipFrameworkExtension.ApplicationProperties
                        as IProductionAppPropertiesAdmin;

                    RegisterEventHandlers();
                }

                if (m_ipProductLibrary != null)
                {
                    m_oProductLibraryNode = new ProductLibraryTreeNode(m_ipProductLibrary, this);
                    // The root nodes get random GUID keys, so they can never collide with entry-ID
                    // keys in GetNodeByKey.
                    m_oProductLibraryNode.Key = Guid.NewGuid().ToString();
                    base.Nodes.Add(m_oProductLibraryNode);

                    IProductEnvironmentInfo ipEnvInfo = m_ipProductLibrary as IProductEnvironmentInfo;

                    PNSolutionTreeNode[] oPNSolTreeNodeArray;

                    // only ask for these nodes if the conneciton is not connected to a foreign database
                    if (ipEnvInfo.WorkspaceType != productionDataWorkspaceType.productionDataForeign)
                    {

                        m_oDataModelsNode = new PNDataModelsNode(m_ipProductLibrary);
                        m_oProductLibraryNode.Nodes.Add(m_oDataModelsNode);

                        // Create and add Main Product nodes
                        m_oMainProductsNode = new PNProductsNode(m_ipProductLibrary);
                        m_oProductLibraryNode.Nodes.Add(m_oMainProductsNode);

                        m_oProductLibraryNode.Expanded = true;
                        // The product hierarchy and data models are loaded only for project or
                        // offline workspaces. For other non-foreign workspaces the branches are
                        // created but stay empty, and the end level and node style keep their
                        // previous values.
                        if (ipEnvInfo.WorkspaceType == productionDataWorkspaceType.productionDataProject ||
                            ipEnvInfo.WorkspaceType == productionDataWorkspaceType.productionDataOffline)
                        {
                            m_eNodeStyle = oNodeStyle;
                            m_eCurrentEndLevel = enumEndLevel;
                            // The hidden PCat tree is built with the same settings as this tree.
                            // Lazy expansion copies nodes from it, so the two must stay in step.
                            m_oPCatTreeViewControl.Initialize(ipStartingEntry, oNodeStyle, blnAutoCheck, enumEndLevel, m_ipProductLibrary, enumStyleLevels);

                            oPNSolTreeNodeArray =
                                PNTreeNodeUtils.ConvertPCatNodesToPN(m_oPCatTreeViewControl.Nodes, m_eNodeStyle,
                                                                     m_ipProductLibrary) as PNSolutionTreeNode[];

                            m_oMainProductsNode.Nodes.AddRange(oPNSolTreeNodeArray);
                            m_oMainProductsNode.Expanded = true;
                            m_oProductLibraryNode.Expanded = true;

                            // Creata and add Data Model nodes
                            AddDataModelNodes();

                            // Add the dummy node to ChildNodes
                            AddDummyNodeToChildNodes(m_oMainProductsNode);
                        }

                        RefreshNodes(m_oDataModelsNode.Nodes, true);
                        RefreshNodes(m_oMainProductsNode.Nodes.InternalNodes, true);
                    }

                    // Create and add Product Database nodes
                    m_oProductionDatabasesNode = new ProductionDataTreeNode();
                    m_oProductionDatabasesNode.Key = Guid.NewGuid().ToString();
                    base.Nodes.Add(m_oProductionDatabasesNode);
                    AddProductionDataNodes();
                }
                else
                {
                    // This branch is reached only when no library is stored and a null library is
                    // passed in.
                    UnregisterEventHandlers();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Expands and selectes one PCateEntry node in the tree
        /// </summary>
        /// <param name="ipPCatEntry">PCatEntry for itentity check</param>
        /// <param name="bExpand">Expand the entry tree</param>
        public BasePCatTreeNode NavigateTo(IPCatEntry ipPCatEntry, bool bExpand)
        {
            BasePCatTreeNode oTreeNode = null;

            try
            {
                if (null != ipPCatEntry)
                {
                    IPCatEnvironment ipPCatEnvironment = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                    (ipPCatEnvironment as IPLTSSuppressEvents).SuppressEvents = m_bSuppressPCatEvents;

                    return NavigateTo(ipPCatEntry, bExpand, true);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return oTreeNode;
        }

        /// <summary>
        /// Navigates to the entry by navigating to its parents first
        /// </summary>
        /// <param name="ipPCatEntry"></param>
        /// <param name="bExpand"></param>
        /// <param name="bSelect"></param>
        private BasePCatTreeNode NavigateTo(IPCatEntry ipPCatEntry, bool bExpand, bool bSelect)
        {
            BasePCatTreeNode oTreeNode = null;
            try
            {
                
                if (null != ipPCatEntry)
                {
                    // Entries below solution level are reached by first navigating to their parent
                    // with expansion on. The expansion loads the children lazily, so that the
                    // child node exists before it is looked up by key.
                    switch (ipPCatEntry.PCatID.EntryLevel)
                    {
                        case pcatEntryLevel.pcatEntryLevelClass:
                        case pcatEntryLevel.pcatEntryLevelSeries:
                        case pcatEntryLevel.pcatEntryLevelProduct:
                        case pcatEntryLevel.pcatEntryLevelInstance:
                        case pcatEntryLevel.pcatEntryLevelAOI:
                        case pcatEntryLevel.pcatEntryLevelDataLevel:
                            oTreeNode = NavigateTo(ipPCatEntry.ParentEntry, true, false);
                            if (null != oTreeNode)
                            {
                                oTreeNode = base.GetNodeByKey(ipPCatEntry.ID.Value.ToString()) as BasePCatTreeNode;
                            }
                            break;
                        // Solutions and the top library entry are looked up directly, because they
                        // are loaded when the tree is initialized.
                        case pcatEntryLevel.pcatEntryLevelSolution:
                        case pcatEntryLevel.pcatEntryLevelPLTS:
                            oTreeNode = base.GetNodeByKey(ipPCatEntry.ID.Value.ToString()) as BasePCatTreeNode;
                            break;
                    }

                    if (null != oTreeNode)
                    {
                        if (bExpand)
                        {
                            oTreeNode.Expanded = true;
                        }
                        if (bSelect)
                        {
                            oTreeNode.Selected = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return oTreeNode;
        }

        /// <summary>
        /// The first selected node in the tree
        /// </summary>
        public BasePCatTreeNode SelectedNode
        {
            get
            {
                if (SelectedNodes.Count > 0)
                {
                    return SelectedNodes[0] as BasePCatTreeNode;
                }
                else return null;
            }
        }

        public bool AutoCheck
        {
            get
            {
                return m_blnAutoCheck;
            }
            set
            {
                m_blnAutoCheck = value;
            }
        }

        public bool AutoExpand
        {
            get
            {
                return m_blnAutoExpand;
            }
            set
            {
                m_blnAutoExpand = value;
            }
        }
        #endregion

        #region Public methods

        public void RefreshTree()
        {
            try
            {
                // uncheck work spaces the aren't checked in the display tab, we do this to make sure everything checked in
                // the tree is displayed in the current geodatabase in the viewer
                UncheckNodesNotInDisplayTab();

                // check for tree nodes
                if (null != Nodes && null != m_ipProductLibrary.Workspace)
                {
                    // If we are a versioned geodatabase, do a refresh version
                    IVersion ipVersion = m_ipProductLibrary.Workspace as IVersion;
                    if (null != ipVersion)
                    {
                        // Don't do a refresh version if we're engaged in an edit session, in case the
                        // user is attempting to do somehting....
                        IWorkspaceEdit workspaceEdit = ipVersion as IWorkspaceEdit;
                        if (null != workspaceEdit)
                        {
                            if (!workspaceEdit.IsBeingEdited())
                            {
                                ipVersion.RefreshVersion();
                            }
                        }
                    }
                    
                    // CR373442: Only refresh the product library if the database has been updated.  This will save us some
                    // time since whenever a pcat entry is added/deleted/updated, tool versions get updated, which will
                    // force this refresh code to run.  Don't really need to refresh if the pcat entries get updated, because all
                    // changes should be reflected in the tree anyway
                    string dbTime = CDBDesktopUtilities.GetLatestToolMod(m_ipProductLibrary.ToolVersionManager);
                    bool refreshTree = true;
                    if (null != dbTime && 0 < dbTime.Length )
                    {
                        // The stored time only advances after a refresh has actually run, so a
                        // tool modification time that is not newer than the last refresh skips the
                        // whole rebuild, and a missing or empty time always forces one.
                        DateTime dbLastModTime = DateTime.Parse(dbTime);
                        // CompareTo returns zero or more when the last refresh time equals or is
                        // later than the database time. For example, a last refresh at 10:00
                        // against a database time of 09:59 gives 1, so the tree is not rebuilt.
                        if (0 <= m_oLastRefreshedTime.CompareTo(dbLastModTime))
                        {
                            // Last modification time was not exceeded, don't do a refresh
                            refreshTree = false;
                        }
                    }

                    if (refreshTree)
                    {
                        /* We need to suppress navigate bys, or we will rewrite database entries by firing various undesireable
                         * PLEnvironment events.  */
                        m_bIsNavigatedByCode = true;

                        // curent selected node
                        IPCatEntry ipSelectedEntry = null;
                        BasePCatTreeNode oSelectedNode = SelectedNode;
                        // make sure we have the same selected node before and after refresh
                        if ((null != oSelectedNode) && (null != oSelectedNode.Entry))
                        {
                            ipSelectedEntry = oSelectedNode.Entry;
                        }

                        // get the expanded nodes from the tree
                        List<string> oListExpandedNodes = GetAllExpandedNodes(m_oMainProductsNode.Nodes.InternalNodes, true);

                        // Refresh the library
                        if (m_bRefreshProductLibrary)
                        {
                            m_ipProductLibrary.Refresh();
                            Reinitialize();
                        }

                        // expand and the expanded nodes        
                        ExpandNodes(oListExpandedNodes);

                        // need to refresh the node style of the acitve node
                        RefreshActiveNode();

                        // refresh the datamodels and products
                        RefreshNodes(m_oDataModelsNode.Nodes, true);
                        RefreshNodes(m_oMainProductsNode.Nodes.InternalNodes, true);

                        // reselect the current node so we don't mess up the selection edit toolbar
                        if ((null != ipSelectedEntry) && ipSelectedEntry.PCatID.EntryLevel <= m_eCurrentEndLevel)
                        {
                            ScrollToEntry(ipSelectedEntry);
                        }

                        m_bIsNavigatedByCode = false;   // release lock

                        // set the last tool mod time so we can keep track of the last time this tree
                        // was refreshed
                        if (null != dbTime && 0 < dbTime.Length)
                        {
                            // This is recorded only after a completed rebuild, so a rebuild that
                            // was skipped never moves the comparison point forward.
                            m_oLastRefreshedTime = DateTime.Parse(dbTime);
                        }
                    }
                }
                // The base control repaints on every call, including when the rebuild was skipped.
                base.Refresh();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }
        #endregion

        #region Private methods

        private void PNTreeViewControl_DataModelCreated(IDataModelEventArgs ipProductLibraryEventArg)
        {
            m_strNewlyCreatedDatamodel = ipProductLibraryEventArg.DataModelID.Value.ToString();
        }

        private void PNTreeViewControl_DataModelVersionCreated(IDataModelVersionEventArgs ipProductLibraryEventArg)
        {
            m_strNewlyCreatedDatamodelVersion = ipProductLibraryEventArg.ModelVersionID.Value.ToString();
        }

        #region Event handlers

        /// <summary>
        /// PCat entry deletes also stand in for data model and data model version deletes, so the
        /// node is looked up by the deleted object's ID, whatever its kind.
        /// </summary>
        private void PNTreeViewControl_AfterEntryDelete(IProductLibraryEventArgs ipProductLibraryEventArg)
        {
            /* Handles the case where deleting a PCat entry was standing in for a DataModel delete or DataModelVersion delete  */
            bool oldVal = m_bIsHandlingAfterEntryDeleteEvent;

            try
            {
                // OnBeforeCheck sees this flag and turns off the library refresh while the layer
                // is removed. The previous value is restored in the finally block so that nested
                // deletes keep working.
                m_bIsHandlingAfterEntryDeleteEvent = true; // suppress certin logic to deal with stack overflow issue

                if (null != ipProductLibraryEventArg && null != ipProductLibraryEventArg.CDBObjectID)
                {
                    UltraTreeNode node = GetNodeByKey(ipProductLibraryEventArg.CDBObjectID.Value.ToString());
                    if (null != node)
                    {
                        // First we fire the before check event then we unclick the node in the tree.
                        // if the node is checked, first call before check on this node
                        if (CheckState.Checked == node.CheckedState)
                        {
                            BeforeCheckEventArgs oBeforeCheckEvent =
                                new BeforeCheckEventArgs(node);

                            oBeforeCheckEvent.NewValue = CheckState.Unchecked;

                            OnBeforeCheck(oBeforeCheckEvent);
                        }

                        // store the cached the parent node
                        UltraTreeNode oParentNode = node.Parent;

                        // if the parent node is not null try to delete the node in it's collection.  This can still
                        // fail if the node is not in the collection so we then try to delete it in all the collections
                        // if that also fails nothing happens.  This should not be a major issue since the node will 
                        // get removed when the tree refreshes.
                        if (null != oParentNode)
                        {
                            DeleteNode(node, oParentNode.Nodes, false);
                        }
                        else
                        {
                            DeleteNode(node, m_oMainProductsNode.Nodes.InternalNodes, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            finally
            {
                m_bIsHandlingAfterEntryDeleteEvent = oldVal;
            }
        }

        private void PNTreeViewControl_AfterEntryChange(IProductLibraryEventArgs ipProductLibraryEventArg)
        {
            // here we need to update the nodes entry, alias/name as well as any
            // icons that could be dependent on the change of the entry

            // Need to check for a null pointer, since sometimes entry change will fire on a delete
            if (null != ipProductLibraryEventArg && null != ipProductLibraryEventArg.Entry)
            {
                IPCatEntry ipPCatEntry = ipProductLibraryEventArg.Entry;

                BasePCatTreeNode ipPNTreeNode =
                   base.GetNodeByKey(ipPCatEntry.ID.Value.ToString()) as BasePCatTreeNode;

                // if the node is found in the tree then we need to update the node's entry, the icon might also change
                if (null != ipPNTreeNode)
                {
                    // The node's entry object is replaced, so that later reads of properties and
                    // menus use the changed entry and not the old one.
                    ipPNTreeNode.Entry = ipPCatEntry;

                    // Only refresh the text if we need to, since there's no need to do this if the Node's
                    // Alias already equals the Entry's Alias.
                    if (ipPCatEntry.Alias != ipPNTreeNode.Text)
                    {
                        ipPNTreeNode.Text = ipPCatEntry.Alias;
                    }

                    // If the input Entry is an AOI without a parent entry, remove it from the tree.
                    if (ipPCatEntry is IPCatAOI)
                    {
                        if ((null == ipPCatEntry.ParentEntry))
                        {
                            if (CheckState.Checked == ipPNTreeNode.CheckedState)
                            {
                                BeforeCheckEventArgs oBeforeCheckEvent =
                                new BeforeCheckEventArgs(ipPNTreeNode);

                                oBeforeCheckEvent.NewValue = CheckState.Unchecked;

                                OnBeforeCheck(oBeforeCheckEvent);
                            }

                            DeleteNode(ipPNTreeNode, ipPNTreeNode.ParentNodesCollection, false);
                        }
                    }

                    // if the node needs to refresh it's icon, then we refresh
                    IPNNodeStatus ipStatus = null;
                    if (null != (ipStatus = ipPNTreeNode as IPNNodeStatus))
                    {
                        ipStatus.RefreshIcon();
                    }

                    // Menu item context will keep stale information unless updated after a change to the entry.
                    if (null != ipPNTreeNode.ContextMenu)
                    {
                        PNCommandContextMenu pncm = ((IPNTreeNode)ipPNTreeNode).NodeMenu;
                    }
                    else
                    {
                        ipPNTreeNode.ContextMenu = ((IPNTreeNode)ipPNTreeNode).NodeMenu;
                    }


                    base.Refresh();
                }
                else
                {

                    // If we are NOT able to find the node, we need to handle the case where the changed node was a super-AOI
                    // that was changed to an AOI (i.e., a new Super-AOI was added).
                    // In this case the new AOI node is added below its parent node.

                    if (pcatEntryLevel.pcatEntryLevelAOI == ipPCatEntry.PCatID.EntryLevel)
                    {
                        if (null != ipPCatEntry.ParentEntry)
                        {
                            // Scroll Tree to the parent node, so the change will appear.
                            // Note: We need to do this because the In-Memory tree which was created to support this tree
                            // does not include the newly added AOI (even though the database will contain it).
                            // Therefore, by expanding the parent node, we will force a recollection of the database entries,
                            // and force the new node to appear in both this tree, and the filled-out tree control.

                            // Get references to parent nodes
                            IPCatEntry parentEntry = ipPCatEntry.ParentEntry;
                            BasePCatTreeNode ipChildPCatTreeNode = m_oPCatTreeViewControl.GetNodeByKey(parentEntry.ID.Value.ToString()) as BasePCatTreeNode;
                            if (null != ipChildPCatTreeNode)
                            {
                                PCatAOITreeNode pcpncAOITN = new PCatAOITreeNode(ipPCatEntry as IPCatAOI);
                                pcpncAOITN.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;

                                // Expand the node so that the new pcatentry will appear in the tree.
                                ipChildPCatTreeNode.Expanded = true;
                                ipChildPCatTreeNode.Nodes.Add(pcpncAOITN);

                                // Create PCPNC AOI Node and add to parent node.
                                PNAOITreeNode pnpncAOITN = new PNAOITreeNode(ipPCatEntry as IPCatAOI, m_ipProductLibrary);
                                // This assumes the parent entry also has a node in this tree,
                                // because the result is used without a null check.
                                BasePCatTreeNode ipPCatTreeNode = base.GetNodeByKey(parentEntry.ID.Value.ToString()) as BasePCatTreeNode;
                                pnpncAOITN.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
                                ipPCatTreeNode.Expanded = true;
                                ipPCatTreeNode.Nodes.Add(pnpncAOITN);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add entry to the correct location.  All additions are appended to the end of the
        /// list.
        /// </summary>
        /// <param name="pPCatEntryEventArgs"></param>
        private void PNTreeViewControl_AfterEntryAdd(IProductLibraryEventArgs pPCatEntryEventArgs)
        {
            try
            {
                // need to insert the node into the correct location of the tree.
                if (null != pPCatEntryEventArgs && null != pPCatEntryEventArgs.Entry)
                {
                    IPCatEntry ipPCatEntry = pPCatEntryEventArgs.Entry;

                    BasePCatTreeNode oParentNode = null;

                    if (null != ipPCatEntry.ParentEntry)
                    {
                        oParentNode = base.GetNodeByKey(ipPCatEntry.ParentEntry.ID.Value.ToString()) as BasePCatTreeNode;
                    }
                    // This will be SOME type of entry UID
                    string strEntryUID = ipPCatEntry.ID.Value.ToString();

                    // A non-solution entry is added only when its parent node is already in the
                    // tree. Entries under branches that have not been loaded are picked up when
                    // those branches expand.
                    if (null != oParentNode || ipPCatEntry.PCatID.EntryLevel == pcatEntryLevel.pcatEntryLevelSolution)
                    {
                        switch (ipPCatEntry.PCatID.EntryLevel)
                        {
                            case pcatEntryLevel.pcatEntryLevelAOI:
                                AddNewAOINode(ipPCatEntry, oParentNode);
                                // Sorting after the add only happens when the parent is expanded.
                                // Collapsed parents are sorted again through Sort or through the
                                // lazy load.
                                if (oParentNode.Expanded)
                                    SortNodes((oParentNode as PNInstanceTreeNode).Nodes, Ascending); 
                                break;
                            case pcatEntryLevel.pcatEntryLevelClass:
                                AddNewClassNode(ipPCatEntry, oParentNode);
                                if (oParentNode.Expanded)
                                    SortNodes((oParentNode as PNSolutionTreeNode).Nodes, Ascending);
                                break;
                            case pcatEntryLevel.pcatEntryLevelInstance:
                                AddNewInstanceNode(ipPCatEntry, oParentNode);
                                if (oParentNode.Expanded)
                                    SortNodes((oParentNode as PNProductTreeNode).Nodes, Ascending);
                                break;
                            case pcatEntryLevel.pcatEntryLevelProduct:
                                AddNewProductNode(ipPCatEntry, oParentNode);
                                if (oParentNode.Expanded)
                                    SortNodes((oParentNode as PNSeriesTreeNode).Nodes, Ascending);
                                break;
                            case pcatEntryLevel.pcatEntryLevelSeries:
                                AddNewSeriesNode(ipPCatEntry, oParentNode);
                                if (oParentNode.Expanded)
                                    SortNodes((oParentNode as PNClassTreeNode).Nodes, Ascending);
                                
                                break;
                            case pcatEntryLevel.pcatEntryLevelSolution:
                                AddNewSolutionNode(ipPCatEntry);
                                    SortNodes(m_oMainProductsNode.Nodes, Ascending);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void PNTreeViewControl_OnCKBChange()
        {
            try
            {   // fixes bug CR357734, we need to reload the database to clear out any data,
                // so after a CKB change we need to unload the layers, clear out the class layer dictionary
                // and initialize the tree with the same parameters. Normally, the tree isn't reinitialized
                // because for desktop we have two peices
                UnloadLayers();
                m_oClassLayerDict.Clear();
                // This sets the field directly, so the Ascending setter and its sort are not run.
                // The hidden tree keeps its own ascending setting.
                m_bAscending = true;
                Initialize(null, NodeStyle.Standard, false,
                    pcatEntryLevel.pcatEntryLevelAOI, m_ipProductLibrary,
                    new pcatEntryLevel[] { pcatEntryLevel.pcatEntryLevelClass, pcatEntryLevel.pcatEntryLevelSeries, pcatEntryLevel.pcatEntryLevelProduct });
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Rebuilds the production database nodes after the production data has changed.
        /// </summary>
        private void PNTreeViewControl_OnProductionDataChanged()
        {
            try
            {
                AddProductionDataNodes();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void PNTreeViewControl_OnDataWorkspaceAdded(IProductionDataWorkspace ipDataWorkspace)
        {
            try
            {
                AddProductionDataNode(ipDataWorkspace);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void PNTreeViewControl_OnDataWorkspaceRemoved(IProductionDataWorkspace ipDataWorkspace)
        {
            try
            {
                RemoveProductionDataNode(ipDataWorkspace);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void PNTreeViewControl_OnActiveModelVersionChanged(IDataModelVersionEventArgs ipEventArgs)
        {
            try
            {
                IProductionDataWorkspace ipWorkspace = ipEventArgs.DataWorkspace;
                string strKey = CDBDesktopUtilities.ProductionData_GetWorkspaceID(ipWorkspace);
                UltraTreeNode ipNode = base.GetNodeByKey(strKey);

                AddAssociatedModelVersionNodes(ipNode, ipWorkspace);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void PNTreeViewControl_OnDataModelVersionsChanged(IProductionDataWorkspace ipDataWorkspace)
        {
            try
            {
                if (null != ipDataWorkspace)
                {
                    string strKey = CDBDesktopUtilities.ProductionData_GetWorkspaceID(ipDataWorkspace);
                    UltraTreeNode ipNode = base.GetNodeByKey(strKey);

                    AddAssociatedModelVersionNodes(ipNode, ipDataWorkspace);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void PNTreeViewControl_OnNewDocument()
        {
            RefreshTree();
        }

        private void PNTreeViewControl_OnPCatChange()
        {
            try
            {
                RefreshActiveNode();

                if (null != m_ipPCatEnvironment)
                {
                    ScrollToEntry(m_ipPCatEnvironment.CurrentPCatEntry);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }


        #endregion
        #region Nested command executed event handler
        private void PNTreeViewControl_MenuCommandExecuted(object sender, EventArgs e)
        {
            try
            {
                RefreshTree();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }
        #endregion
        #region Nested menu item click event handler
        private void PNTreeViewControl_MenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // This raises the menu strip's protected OnClick through reflection, so a command
                // chosen from a PN context menu also fires the strip's own Click handlers. It
                // depends on that non-public method keeping its name and signature.
                System.Type t = typeof(ContextMenuStrip);
                object[] parameters = new object[1];
                parameters[0] = EventArgs.Empty;
                MethodInfo methodInfo = t.GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                methodInfo.Invoke(this.ContextMenuStrip, parameters);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }
        #endregion

        private void AddNewAOINode(IPCatEntry ipPCatEntry, BasePCatTreeNode oParentNode)
        {
            try
            {
                string strKey = ipPCatEntry.ID.Value.ToString();
                PNInstanceTreeNode ipNode = oParentNode as PNInstanceTreeNode;

                // only add if it is not already in the tree
                if (null != ipNode)
                {
                    if (!ipNode.Nodes.ContainsKey(strKey))
                    {
                        PNAOITreeNode ipNewNode = new PNAOITreeNode(ipPCatEntry as IPCatAOI, m_ipProductLibrary);

                        m_bIsExpandedByCode = true;
                        ipNode.Expanded = true;
                        m_bIsExpandedByCode = false;

                        RemoveDummyNode(ipNode);

                        ipNewNode.Key = strKey;
                        ipNode.Nodes.Add(ipNewNode);
                        ipNewNode.Selected = true;
                        ActiveNode = ipNewNode;
                        ipNewNode.Override.NodeStyle = NodeStyle.Standard;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void AddNewInstanceNode(IPCatEntry ipPCatEntry, BasePCatTreeNode oParentNode)
        {
            try
            {
                string strKey = ipPCatEntry.ID.Value.ToString();

                PNProductTreeNode ipNode = oParentNode as PNProductTreeNode;

                // node should never be null, but just to be safe we check.  Also only add if it is not already
                // in the tree
                if (null != ipNode)
                {
                    if (!ipNode.Nodes.ContainsKey(strKey))
                    {
                        PNInstanceTreeNode ipNewNode = new PNInstanceTreeNode(ipPCatEntry as IPCatInstance, m_ipProductLibrary);

                        m_bIsExpandedByCode = true;
                        ipNode.Expanded = true;
                        m_bIsExpandedByCode = false;

                        // need to remove the dummy node if it exists
                        RemoveDummyNode(ipNode);

                        ipNewNode.Key = strKey;
                        ipNode.Nodes.Add(ipNewNode);
                        m_bIsExpandedByCode = true;
                        ipNewNode.Expanded = true;
                        m_bIsExpandedByCode = false;
                        ipNewNode.Selected = true;
                        ActiveNode = ipNewNode;
                        ipNewNode.Override.NodeStyle = NodeStyle.Standard;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void AddNewProductNode(IPCatEntry ipPCatEntry, BasePCatTreeNode oParentNode)
        {
            try
            {
                string strKey = ipPCatEntry.ID.Value.ToString();
                PNSeriesTreeNode ipNode = oParentNode as PNSeriesTreeNode;

                // node should never be null, but just to be safe we check.  Also only add if it is not already
                // in the tree
                if (null != ipNode)
                {
                    if (!ipNode.Nodes.ContainsKey(strKey))
                    {
                        PNProductTreeNode ipNewNode = new PNProductTreeNode(ipPCatEntry as IPCatProduct, m_ipProductLibrary);

                        m_bIsExpandedByCode = true;
                        ipNode.Expanded = true;
                        m_bIsExpandedByCode = false;

                        RemoveDummyNode(ipNode);

                        ipNewNode.Key = strKey;
                        ipNode.Nodes.Add(ipNewNode);
                        m_bIsExpandedByCode = true;
                        ipNewNode.Expanded = true;
                        m_bIsExpandedByCode = false;
                        ipNewNode.Selected = true;
                        ActiveNode = ipNewNode;
                        ipNewNode.Override.NodeStyle = NodeStyle.Standard;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void AddNewSeriesNode(IPCatEntry ipPCatEntry, BasePCatTreeNode oParentNode)
        {
            try
            {
                string strKey = ipPCatEntry.ID.Value.ToString();
                PNClassTreeNode ipNode = oParentNode as PNClassTreeNode;

                // node should never be null, but just to be safe we check.  Also only add if it is not already
                // in the tree
                if (null != ipNode)
                {
                    if (!ipNode.Nodes.ContainsKey(strKey))
                    {
                        PNSeriesTreeNode ipNewNode = new PNSeriesTreeNode(ipPCatEntry as IPCatSeries, m_ipProductLibrary);

                        m_bIsExpandedByCode = true;
                        ipNode.Expanded = true;
                        m_bIsExpandedByCode = false;

                        RemoveDummyNode(ipNode);

                        ipNewNode.Key = strKey;
                        ipNode.Nodes.Add(ipNewNode);
                        m_bIsExpandedByCode = true;
                        ipNewNode.Expanded = true;
                        m_bIsExpandedByCode = false;
                        ipNewNode.Selected = true;
                        ActiveNode = ipNewNode;
                        ipNewNode.Override.NodeStyle = NodeStyle.Standard;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void AddNewClassNode(IPCatEntry ipPCatEntry, BasePCatTreeNode oParentNode)
        {
            try
            {
                string strKey = ipPCatEntry.ID.Value.ToString();
                PNSolutionTreeNode ipNode = oParentNode as PNSolutionTreeNode;

                // node should never be null, but just to be safe we check.  Also only add if it is not already
                // in the tree
                if (null != ipNode)
                {
                    if (!ipNode.Nodes.ContainsKey(strKey))
                    {
                        PNClassTreeNode ipNewNode = new PNClassTreeNode(ipPCatEntry as IPCatClass, m_ipProductLibrary);

                        m_bIsExpandedByCode = true;
                        ipNode.Expanded = true;
                        m_bIsExpandedByCode = false;

                        RemoveDummyNode(ipNode);

                        ipNewNode.Key = strKey;
                        ipNode.Nodes.Add(ipNewNode);
                        m_bIsExpandedByCode = true;
                        ipNewNode.Expanded = true;
                        m_bIsExpandedByCode = false;
                        ipNewNode.Selected = true;
                        ActiveNode = ipNewNode;
                        ipNewNode.Override.NodeStyle = NodeStyle.Standard;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void AddNewSolutionNode(IPCatEntry ipPCatEntry)
        {
            try
            {

                string strKey = ipPCatEntry.ID.Value.ToString();

                if (!m_oMainProductsNode.Nodes.ContainsKey(strKey))
                {
                    PNSolutionTreeNode ipNewNode = new PNSolutionTreeNode(ipPCatEntry as IPCatSolution, m_ipProductLibrary);

                    ipNewNode.Key = strKey;

                    // set the bool to supress the recurssion
                    m_bIsExpandedByCode = true;
                    m_oMainProductsNode.Expanded = true;
                    m_bIsExpandedByCode = false;


                    m_oMainProductsNode.Nodes.Add(ipNewNode);
                    ipNewNode.Selected = true;
                    ActiveNode = ipNewNode;

                    // make sure we supress expanded nodes
                    m_bIsExpandedByCode = true;
                    ipNewNode.Expanded = true;
                    m_bIsExpandedByCode = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// This method tries it's best to reque and reinitialize the tree.  Finds
        /// and new nodes and adds them, it also finds the nodes tha need to be removed
        /// and removes them.
        /// </summary>
        private void Reinitialize()
        {
            try
            {
                List<IPCatEntry> oEntriesToAddToNodes;
                List<IPCatEntry> oEntriesToDeleteFromNodes;

                // get added and deleted entries.  We have to do this due to some strange errors
                // that occur when clicking and re-clicking on the plus sign repeatedly which would
                // cause a COM exception when trying to get the related collection on an IPCatSolution
                // etc... The getter re-queries the pct database, not good...
                GetDifferenceLists(m_oMainProductsNode.Nodes, m_ipPCatEnvironment.Solutions,
                    out oEntriesToAddToNodes, out oEntriesToDeleteFromNodes);

                // add nodes in this list
                foreach (IPCatEntry ipCatEntry in oEntriesToAddToNodes)
                {
                    IPCatEntry ipEntry = ipCatEntry;
                    AddNewSolutionNode(ipEntry);
                }

                // remove nodes in this list from main products
                foreach (IPCatEntry ipCatEntry in oEntriesToDeleteFromNodes)
                {
                    IPCatEntry ipEntry = ipCatEntry;
                    PNSolutionTreeNode ipSolutionNode = base.GetNodeByKey(ipEntry.ID.Value.ToString()) as
                        PNSolutionTreeNode;
                    // A solution that has been removed from the library is taken off the products
                    // node. If its node is not found, null is passed to Remove.
                    m_oMainProductsNode.Nodes.Remove(ipSolutionNode);
                }

                // reinitialize expanded nodes and update entries for others
                int iSolutionCount = m_ipPCatEnvironment.Solutions.Count;
                // Every solution in the library is expected to have a node by now, because missing
                // ones were added above. Its node gets the fresh entry object.
                for (int i = 0; i < iSolutionCount; i++)
                {
                    // get the entry at this index
                    IPCatSolution ipSolution = m_ipPCatEnvironment.Solutions.Entry(i) as IPCatSolution;

                    // get the current treenode
                    PNSolutionTreeNode ipSolutionNode = base.GetNodeByKey(ipSolution.ID.Value.ToString()) as
                        PNSolutionTreeNode;

                    // need to update the entry
                    ipSolutionNode.Entry = ipSolution;
                }

                iSolutionCount = m_oMainProductsNode.Nodes.Count;
                // reinitialize expanded nodes and update entries for others
                for (int i = 0; i < iSolutionCount; i++)
                {
                    PNSolutionTreeNode ipSolutionNode = m_oMainProductsNode.Nodes[i];

                    // reinitialize solutions if it was expanded or newly added
                    if (ipSolutionNode.Expanded || oEntriesToAddToNodes.Contains(ipSolutionNode.Entry))
                    {
                        ReinitializeClassNodes(ipSolutionNode.Entry as IPCatSolution, ipSolutionNode.Nodes);
                    }
                }

                // need to see if there are any data models that we need to update.
                AddDataModelNodes();

            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Reinitialize parent solutin's pnclass nodes.  This checks the added and deleted entries
        /// from the parents solution nodes and removes and adds as neccessary
        /// </summary>
        /// <param name="ipParentSolution"></param>
        /// <param name="oClassNodesColl"></param>
        private void ReinitializeClassNodes(IPCatSolution ipParentSolution, PCatTreeNodesCollection<PNClassTreeNode> oClassNodesColl)
        {
            try
            {
                if (null != oClassNodesColl)
                {
                    // get the added and deleted list
                    List<IPCatEntry> oEntriesToAddToNodes;
                    List<IPCatEntry> oEntriesToDeleteFromNodes;

                    // get added and deleted entries
                    GetDifferenceLists(oClassNodesColl, ipParentSolution.RelatedClasses,
                        out oEntriesToAddToNodes, out oEntriesToDeleteFromNodes);

                    // find the parent node.  
                    BasePCatTreeNode ipSolutionTreeNode = base.GetNodeByKey(ipParentSolution.ID.Value.ToString()) as
                        BasePCatTreeNode;

                    // add nodes in this list
                    foreach (IPCatEntry ipCatEntry in oEntriesToAddToNodes)
                    {
                        IPCatEntry ipEntry = ipCatEntry;
                        AddNewClassNode(ipEntry, ipSolutionTreeNode);
                    }

                    // remove nodes in this list
                    foreach (IPCatEntry ipCatEntry in oEntriesToDeleteFromNodes)
                    {
                        IPCatEntry ipEntry = ipCatEntry;
                        PNClassTreeNode ipClassNode = base.GetNodeByKey(ipEntry.ID.Value.ToString()) as
                            PNClassTreeNode;
                        oClassNodesColl.Remove(ipClassNode);
                    }

                    // reinitialize expanded nodes and update entries for others
                    IPCatClassCollection ipClassCollection = ipParentSolution.RelatedClasses;
                    for (int i = 0; i < ipClassCollection.Count; i++)
                    {
                        // get the class entry at this index
                        IPCatClass ipClass = ipClassCollection.Entry(i) as IPCatClass;

                        // get the current node
                        PNClassTreeNode ipClassNode = base.GetNodeByKey(ipClass.ID.Value.ToString()) as PNClassTreeNode;

                        // update the entry
                        ipClassNode.Entry = ipClass;
                        ipClassNode.RefreshIcon();
                    }

                    // reinitialize expanded nodes and update entries for others
                    int iClassCount = oClassNodesColl.Count;
                    for (int i = 0; i < iClassCount; i++)
                    {
                        PNClassTreeNode ipClassNode = oClassNodesColl[i];

                        // reinitialize classes if it was expanded or newly added
                        if (ipClassNode.Expanded || oEntriesToAddToNodes.Contains(ipClassNode.Entry))
                        {
                            ReinitializeSeriesNodes(ipClassNode.Entry as IPCatClass, ipClassNode.Nodes);
                        }
                    }
                }
            }
            catch (COMException ex)
            {
                // These two error codes show the lost-connection message. Other COM errors go to
                // the general handler.
                if (ex.ErrorCode == -2147155559 || ex.ErrorCode == -2147212030)// SQL Server service killed
                {
                    MessageBox.Show(ProductionSolutionInternalDesktop.DatabaseConnectionLost, ProductionSolutionInternalDesktop.DatabaseConnectionLostCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ExceptionHandler.HandleException(GetType().Namespace, ex);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Reinitialze the series/class relationship.  This checks the added and deleted entries
        /// from the parents class nodes and removes and adds as neccessary (it also updates the entries
        /// for the series)
        /// </summary>
        /// <param name="ipParentClass"></param>
        /// <param name="oSeriesNodesColl"></param>
        private void ReinitializeSeriesNodes(IPCatClass ipParentClass, PCatTreeNodesCollection<PNSeriesTreeNode> oSeriesNodesColl)
        {
            try
            {
                if (null != oSeriesNodesColl)
                {
                    // get the added and deleted lists
                    List<IPCatEntry> oEntriesToAddToNodes;
                    List<IPCatEntry> oEntriesToDeleteFromNodes;

                    // get added and deleted entries
                    GetDifferenceLists(oSeriesNodesColl, ipParentClass.RelatedSeries,
                        out oEntriesToAddToNodes, out oEntriesToDeleteFromNodes);

                    // find the parent node.  
                    BasePCatTreeNode ipClassTreeNode = base.GetNodeByKey(ipParentClass.ID.Value.ToString()) as
                        BasePCatTreeNode;



                    // add nodes in this list
                    foreach (IPCatEntry ipCatEntry in oEntriesToAddToNodes)
                    {
                        IPCatEntry ipEntry = ipCatEntry;
                        AddNewSeriesNode(ipEntry, ipClassTreeNode);
                    }

                    // remove nodes in this list
                    foreach (IPCatEntry ipCatEntry in oEntriesToDeleteFromNodes)
                    {
                        IPCatEntry ipEntry = ipCatEntry;
                        PNSeriesTreeNode ipSeriesNode = base.GetNodeByKey(ipEntry.ID.Value.ToString()) as
                            PNSeriesTreeNode;
                        oSeriesNodesColl.Remove(ipSeriesNode);
                    }

                    // reinitialize expanded nodes and update entries for others
                    IPCatSeriesCollection ipSeriesCollection = ipParentClass.RelatedSeries;
                    for (int i = 0; i < ipSeriesCollection.Count; i++)
                    {
                        // get the class entry at this index
                        IPCatSeries ipSeries = ipSeriesCollection.Entry(i) as IPCatSeries;

                        // get the current node
                        PNSeriesTreeNode ipSeriesNode = base.GetNodeByKey(ipSeries.ID.Value.ToString()) as PNSeriesTreeNode;

                        // update the entry
                        ipSeriesNode.Entry = ipSeries;
                        ipSeriesNode.RefreshIcon();
                    }

                    // reinitialize expanded nodes and update entries for others
                    int iSeriesCount = oSeriesNodesColl.Count;
                    for (int i = 0; i < iSeriesCount; i++)
                    {
                        PNSeriesTreeNode ipSeriesNode = oSeriesNodesColl[i];

                        // reinitialize series if it was expanded or newly added
                        if (ipSeriesNode.Expanded || oEntriesToAddToNodes.Contains(ipSeriesNode.Entry))
                        {
                            ReinitializeProductNodes(ipSeriesNode.Entry as IPCatSeries, ipSeriesNode.Nodes);
                        }
                    }
                }
            }
            catch (COMException ex)
            {
                // For remote database workspaces this error code ends the series update without a
                // message.
                if (ex.ErrorCode == -2147220655 && m_ipProductLibrary.Workspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                {
                    // this is not an error, so we will merely return
                    return;
                }
                if (ex.ErrorCode == -2147155559 || ex.ErrorCode == -2147212030)// SQL Server service killed
                {
                    MessageBox.Show(ProductionSolutionInternalDesktop.DatabaseConnectionLost, ProductionSolutionInternalDesktop.DatabaseConnectionLostCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ExceptionHandler.HandleException(GetType().Namespace, ex);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Reinitialze the product/series relationship.  This checks the added and deleted entries
        /// from the parents series nodes and removes and adds as neccessary (it also updates the entries
        /// for the products)
        /// </summary>
        /// <param name="ipParentSeries"></param>
        /// <param name="oProductNodesColl"></param>
        private void ReinitializeProductNodes(IPCatSeries ipParentSeries, PCatTreeNodesCollection<PNProductTreeNode> oProductNodesColl)
        {
            try
            {
                if (null != oProductNodesColl)
                {
                    // get the added and deleted lists
                    List<IPCatEntry> oEntriesToAddToNodes;
                    List<IPCatEntry> oEntriesToDeleteFromNodes;

                    // get added and deleted entries
                    GetDifferenceLists(oProductNodesColl, ipParentSeries.RelatedProducts,
                        out oEntriesToAddToNodes, out oEntriesToDeleteFromNodes);

                    // find the parent node.  
                    BasePCatTreeNode ipSeriesTreeNode = base.GetNodeByKey(ipParentSeries.ID.Value.ToString()) as
                        BasePCatTreeNode;



                    // add nodes in this list
                    foreach (IPCatEntry ipCatEntry in oEntriesToAddToNodes)
                    {
                        IPCatEntry ipEntry = ipCatEntry;
                        AddNewProductNode(ipEntry, ipSeriesTreeNode);
                    }

                    // remove nodes in this list
                    foreach (IPCatEntry ipCatEntry in oEntriesToDeleteFromNodes)
                    {
                        IPCatEntry ipEntry = ipCatEntry;
                        PNProductTreeNode ipProductNode = base.GetNodeByKey(ipEntry.ID.Value.ToString()) as
                            PNProductTreeNode;
                        oProductNodesColl.Remove(ipProductNode);
                    }

                    // reinitialize expanded nodes and update entries for others
                    IPCatProductCollection ipProductCollection = ipParentSeries.RelatedProducts;
                    for (int i = 0; i < ipProductCollection.Count; i++)
                    {
                        // get the class entry at this index
                        IPCatProduct ipProduct = ipProductCollection.Entry(i) as IPCatProduct;

                        // get the current node
                        PNProductTreeNode ipProductNode = base.GetNodeByKey(ipProduct.ID.Value.ToString()) as PNProductTreeNode;

                        // update the entry
                        ipProductNode.Entry = ipProduct;
                        ipProductNode.RefreshIcon();
                    }

                    // reinitialize expanded nodes and update entries for others
                    int iProductCount = oProductNodesColl.Count;
                    for (int i = 0; i < iProductCount; i++)
                    {
                        PNProductTreeNode ipProductNode = oProductNodesColl[i];

                        // reinitialize nodes if it was expanded or newly added
                        if (ipProductNode.Expanded || oEntriesToAddToNodes.Contains(ipProductNode.Entry))
                        {
                            ReinitializeInstanceNodes(ipProductNode.Entry as IPCatProduct, ipProductNode.Nodes);
                        }
                    }
                }
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2147155559 || ex.ErrorCode == -2147212030)// SQL Server service killed
                {
                    MessageBox.Show(ProductionSolutionInternalDesktop.DatabaseConnectionLost, ProductionSolutionInternalDesktop.DatabaseConnectionLostCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ExceptionHandler.HandleException(GetType().Namespace, ex);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Reinitialze the Instance/Product relationship.  
        /// This checks the added and deleted entries from the parent'sproduct nodes and removes and 
        /// adds as neccessary (it also updates the entries for the Instances)
        /// </summary>
        /// <param name="ipParentProduct"></param>
        /// <param name="oInstanceNodesColl"></param>
        private void ReinitializeInstanceNodes(IPCatProduct ipParentProduct, PCatTreeNodesCollection<PNInstanceTreeNode> oInstanceNodesColl)
        {
            try
            {
                if (null != oInstanceNodesColl)
                {
                    // get the added and deleted lists
                    List<IPCatEntry> oEntriesToAddToNodes;
                    List<IPCatEntry> oEntriesToDeleteFromNodes;

                    // get added and deleted entries
                    GetDifferenceLists(oInstanceNodesColl, ipParentProduct.RelatedInstances,
                        out oEntriesToAddToNodes, out oEntriesToDeleteFromNodes);

                    // find the parent node.  
                    BasePCatTreeNode ipSeriesTreeNode = base.GetNodeByKey(ipParentProduct.ID.Value.ToString()) as
                        BasePCatTreeNode;



                    // add nodes in this list
                    foreach (IPCatEntry ipCatEntry in oEntriesToAddToNodes)
                    {
                        IPCatEntry ipEntry = ipCatEntry;
                        AddNewInstanceNode(ipEntry, ipSeriesTreeNode);
                    }

                    // remove nodes in this list
                    foreach (IPCatEntry ipCatEntry in oEntriesToDeleteFromNodes)
                    {
                        IPCatEntry ipEntry = ipCatEntry;
                        PNInstanceTreeNode ipInstanceNode = base.GetNodeByKey(ipEntry.ID.Value.ToString()) as
                            PNInstanceTreeNode;
                        oInstanceNodesColl.Remove(ipInstanceNode);
                    }

                    // reinitialize expanded nodes and update entries for others
                    IPCatInstanceCollection ipInstanceCollection = ipParentProduct.RelatedInstances;
                    for (int i = 0; i < ipInstanceCollection.Count; i++)
                    {
                        // get the class entry at this index
                        IPCatInstance ipInstance = ipInstanceCollection.Entry(i) as IPCatInstance;

                        // get the current node
                        PNInstanceTreeNode ipInstanceNode = base.GetNodeByKey(ipInstance.ID.Value.ToString()) as
                            PNInstanceTreeNode;
                        // update the entry
                        ipInstanceNode.Entry = ipInstance;
                        ipInstanceNode.RefreshIcon();
                    }

                    // reinitialize expanded nodes and update entries for others
                    int iInstanceCount = oInstanceNodesColl.Count;
                    for (int i = 0; i < iInstanceCount; i++)
                    {
                        PNInstanceTreeNode ipInstanceNode = oInstanceNodesColl[i];

                        // reinitialize nodes if it was expanded or newly added
                        if (ipInstanceNode.Expanded || oEntriesToAddToNodes.Contains(ipInstanceNode.Entry))
                        {
                            ReinitializeAOINodes(ipInstanceNode.Entry as IPCatInstance, ipInstanceNode.Nodes);
                        }
                    }
                }
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2147155559 || ex.ErrorCode == -2147212030)// SQL Server service killed
                {
                    MessageBox.Show(ProductionSolutionInternalDesktop.DatabaseConnectionLost, ProductionSolutionInternalDesktop.DatabaseConnectionLostCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ExceptionHandler.HandleException(GetType().Namespace, ex);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Reinitialze the AOI/Instance relationship.  This checks the added and deleted entries
        /// from the parent instance's AOI nodes and removes and adds as neccessary (it also updates the entries
        /// for the AOIs)
        /// </summary>
        /// <param name="ipParentInstance"></param>
        /// <param name="oAOINodesColl"></param>
        private void ReinitializeAOINodes(IPCatInstance ipParentInstance, PCatTreeNodesCollection<PNAOITreeNode> oAOINodesColl)
        {
            try
            {
                if (null != oAOINodesColl)
                {

                    // get the added and deleted lists
                    List<IPCatEntry> oEntriesToAddToNodes;
                    List<IPCatEntry> oEntriesToDeleteFromNodes;

                    // get added and deleted entries
                    GetDifferenceLists(oAOINodesColl, ipParentInstance.RelatedAOIs,
                        out oEntriesToAddToNodes, out oEntriesToDeleteFromNodes);

                    // find the parent node.  
                    BasePCatTreeNode ipInstanceTreeNode = base.GetNodeByKey(ipParentInstance.ID.Value.ToString()) as
                        BasePCatTreeNode;

                    // add nodes in this list
                    foreach (IPCatEntry ipCatEntry in oEntriesToAddToNodes)
                    {
                        IPCatEntry ipEntry = ipCatEntry;
                        AddNewAOINode(ipEntry, ipInstanceTreeNode);
                    }

                    // remove nodes in this list
                    foreach (IPCatEntry ipCatEntry in oEntriesToDeleteFromNodes)
                    {
                        IPCatEntry ipEntry = ipCatEntry;
                        PNAOITreeNode ipAOINode = base.GetNodeByKey(ipEntry.ID.Value.ToString()) as
                            PNAOITreeNode;
                        oAOINodesColl.Remove(ipAOINode);
                    }

                    // reinitialize expanded nodes and update entries for others
                    IPCatAOICollection ipAOICollection = ipParentInstance.RelatedAOIs;
                    for (int i = 0; i < ipAOICollection.Count; i++)
                    {

                        // get the class entry at this index
                        IPCatAOI ipAOI = ipAOICollection.Entry(i) as IPCatAOI;

                        // get the current node
                        PNAOITreeNode ipAOINode = base.GetNodeByKey(ipAOI.ID.Value.ToString()) as
                            PNAOITreeNode;

                        // update the entry
                        ipAOINode.Entry = ipAOI;
                        ipAOINode.RefreshIcon();
                    }
                }
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2147155559 || ex.ErrorCode == -2147212030)// SQL Server service killed
                {
                    MessageBox.Show(ProductionSolutionInternalDesktop.DatabaseConnectionLost, ProductionSolutionInternalDesktop.DatabaseConnectionLostCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ExceptionHandler.HandleException(GetType().Namespace, ex);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }


        private void SetActiveStatus(IPCatEntry ipPCatEntry, bool bClear)
        {
            try
            {
                if ( null != ipPCatEntry )
                {
                    // Both flags are set around the navigation, so that it does not fire selection
                    // or PCat events while the active highlight is applied.
                    m_bIsNavigatedByCode = true;
                    m_bSuppressPCatEvents = true;
                    BasePCatTreeNode ipTreeNode = NavigateTo(ipPCatEntry, true, false);
                    m_bSuppressPCatEvents = false;
                    m_bIsNavigatedByCode = false;
                    if (null != ipTreeNode)
                    {
                        // The node is expanded even if navigation already expanded it.
                        ipTreeNode.Expanded = true;
                        if ( bClear )
                        {
                            // White clears the highlight, and light gray marks the active entry
                            // and each of its ancestors.
                            ipTreeNode.Override.NodeAppearance.BackColor = Color.White;
                        }
                        else
                        {
                            ipTreeNode.Override.NodeAppearance.BackColor = Color.LightGray;
                        }

                        BasePCatTreeNode oTreeNode = ipTreeNode.Parent as BasePCatTreeNode;

                        if (null != oTreeNode)
                        {
                            // make sure we don't push every node onto the stack that is related to the entry
                            // make sure we follow the parent structure
                            SetActiveStatus(oTreeNode.Entry, bClear);
                        }
                    }
                }
            }
            catch (Exception ex)
            {                
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// This is somewhat of a hack.
        /// </summary>
        /// <param name="oParentNode"></param>
        private void AddDummyNodeToChildNodes(UltraTreeNode oParentNode)
        {
            // Placeholders are added only one level down. Grandchildren get theirs when their
            // parent is expanded.
            try
            {
                // for all nodes that are in the parent nodes collection

                foreach (UltraTreeNode oNode in oParentNode.Nodes)
                {
                    if (null != oNode)
                    {
                        if (null != oNode.Nodes)
                        {
                            // the text of the dummy node is an invalid GUID so we have 
                            // to give it it's own unique attribute since you cant add multiple
                            // children with the same text/key
                            oNode.Nodes.Add(Guid.NewGuid().ToString(), c_strDummyNodeText);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void RemoveDummyNode(UltraTreeNode oParentNode)
        {
            try
            {
                if (null != oParentNode)
                {
                    if (HasDummyNode(oParentNode))
                    {
                        // Bug fix 353126: Original code just removed the nodes[0].  However, this caused problems because
                        // this could easily be some other pcat node.  Sometimes we would HardCrash if we deleted the anno pcat
                        // series at the series level, and thus tried to prevent an access violation and remove the tagged node
                        // which is the series-oriented-pcat.  Now we make sure it is the dummy node...
                        oParentNode.Nodes.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Determines whether the node has a dummy node as a child node
        /// </summary>
        /// <param name="oParentNode"></param>
        /// <returns></returns>
        private bool HasDummyNode(UltraTreeNode oParentNode)
        {
            bool bRet = false;
            try
            {
                if (null != oParentNode)
                {
                    // this is the one and only case that the dummy nodes should ever come into play
                    if (oParentNode.Nodes.Count == 1 &&
                        oParentNode.Nodes[0].Text.ToUpper() ==
                        c_strDummyNodeText.ToUpper())
                    {
                        bRet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return bRet;
        }

        /// <summary>
        /// Attaches the handlers UnregisterEventHandlers detaches: product library, catalog entry, catalog, data
        /// model and production data events, and the document's new-document event.
        /// </summary>
        private void RegisterEventHandlers()
        {
            try
            {
                if (null != m_ipProductLibrary)
                {
                    m_ipOnPLChangeEventHandler = new IPLEvents_OnPLWorkspaceChangedEventHandler(PNTreeViewControl_OnCKBChange);
                    (m_ipProductLibrary as IPLEvents_Event).OnPLWorkspaceChanged += m_ipOnPLChangeEventHandler;

                    m_docEvent = (ArcApplication.Application == null) ? null : ArcApplication.Application.Document as IDocumentEvents_Event;
                    if (null != m_docEvent)
                    {
                        m_newDocumentHandler = new IDocumentEvents_NewDocumentEventHandler(PNTreeViewControl_OnNewDocument);
                        m_docEvent.add_NewDocument(m_newDocumentHandler);
                    }

                    m_ipProductLibraryEventManager = m_ipProductLibrary.ProductLibraryEventManager;
                    if (null != m_ipPCatEnvironment)
                    {
                        m_oOnPCatEntryAddEventHandler = new IPCatEntryEvents_AfterEntryAddEventHandler(PNTreeViewControl_AfterEntryAdd);
                        (m_ipProductLibraryEventManager as IPCatEntryEvents_Event).AfterEntryAdd += m_oOnPCatEntryAddEventHandler;
                    }
                    m_oOnPCatEntryChangeEventHandler = new IPCatEntryEvents_AfterEntryChangeEventHandler(PNTreeViewControl_AfterEntryChange);
                    (m_ipProductLibraryEventManager as IPCatEntryEvents_Event).AfterEntryChange += m_oOnPCatEntryChangeEventHandler;
                    m_oOnPCatEntryDeleteEventHandler = new IPCatEntryEvents_AfterEntryDeleteEventHandler(PNTreeViewControl_AfterEntryDelete);
                    (m_ipProductLibraryEventManager as IPCatEntryEvents_Event).AfterEntryDelete += m_oOnPCatEntryDeleteEventHandler;

                    if (null != m_ipPCatEnvironment)
                    {
                        m_oOnPCatChangeEventHandler = new IPCatEvents_OnPCatChangeEventHandler(PNTreeViewControl_OnPCatChange);
                        (m_ipPCatEnvironment as IPCatEvents_Event).OnPCatChange += m_oOnPCatChangeEventHandler;
                    }

                    m_oDataModelCreated = new IDataModelEvents_OnAfterDataModelCreateEventHandler(PNTreeViewControl_DataModelCreated);
                    (m_ipProductLibraryEventManager as IDataModelEvents_Event).OnAfterDataModelCreate += m_oDataModelCreated;
                    m_oDataModelVersionCreated = new IDataModelEvents_OnAfterModelVersionCreateEventHandler(PNTreeViewControl_DataModelVersionCreated);
                    (m_ipProductLibraryEventManager as IDataModelEvents_Event).OnAfterModelVersionCreate += m_oDataModelVersionCreated;
                }

                if (null != m_ipProductionDataManager)
                {
                    IProductionDataEvents_Event ipDataEvents = m_ipProductionDataManager as IProductionDataEvents_Event;
                    m_ipOnPDChangeEventHandler = new IProductionDataEvents_OnProductionDataChangedEventHandler(PNTreeViewControl_OnProductionDataChanged);
                    ipDataEvents.OnProductionDataChanged += m_ipOnPDChangeEventHandler;
                    m_ipDataWorkspaceAddedEventHandler = new IProductionDataEvents_OnDataWorkspaceAddedEventHandler(PNTreeViewControl_OnDataWorkspaceAdded);
                    ipDataEvents.OnDataWorkspaceAdded += m_ipDataWorkspaceAddedEventHandler;
                    m_ipDataWorkspaceRemovedEventHandler = new IProductionDataEvents_OnDataWorkspaceRemovedEventHandler(PNTreeViewControl_OnDataWorkspaceRemoved);
                    ipDataEvents.OnDataWorkspaceRemoved += m_ipDataWorkspaceRemovedEventHandler;
                    m_ipActiveDMVChangedEventHandler = new IProductionDataEvents_OnActiveModelVersionChangedEventHandler(PNTreeViewControl_OnActiveModelVersionChanged);
                    ipDataEvents.OnActiveModelVersionChanged += m_ipActiveDMVChangedEventHandler;
                    m_ipModelVersionsChangedEventHandler = new IProductionDataEvents_OnDataModelVersionsChangedEventHandler(PNTreeViewControl_OnDataModelVersionsChanged);
                    ipDataEvents.OnDataModelVersionsChanged += m_ipModelVersionsChangedEventHandler;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void UnregisterEventHandlers()
        {
            try
            {
                if (null != m_ipProductLibrary)
                {

                    // unregister the Product library based events
                    if (null != m_ipOnPLChangeEventHandler)
                    {
                        (m_ipProductLibrary as IPLEvents_Event).OnPLWorkspaceChanged -=
                            m_ipOnPLChangeEventHandler;
                        m_ipOnPLChangeEventHandler = null;
                    }


                    // This is skipped when the document event source was never stored, so the
                    // handler would stay attached in that case.
                    if (null != m_newDocumentHandler && null != m_docEvent)
                    {
                        m_docEvent.remove_NewDocument(m_newDocumentHandler);
                        m_newDocumentHandler = null;
                    }

                    // Entry-add is removed only when the PCat environment is set, but the change
                    // and delete handlers are removed whenever a library is set.
                    if (null != m_ipPCatEnvironment)
                    {
                        if (null != m_oOnPCatEntryAddEventHandler)
                        {
                            (m_ipProductLibraryEventManager as IPCatEntryEvents_Event).AfterEntryAdd -= m_oOnPCatEntryAddEventHandler;
                            m_oOnPCatEntryAddEventHandler = null;
                        }
                    }

                    // Set this to NULL since we keep receiving events for deleted entries sometimes!
                    if (null != m_oOnPCatEntryChangeEventHandler)
                    {
                        (m_ipProductLibraryEventManager as IPCatEntryEvents_Event).AfterEntryChange -=
                            m_oOnPCatEntryChangeEventHandler;
                        m_oOnPCatEntryChangeEventHandler = null;
                    }

                    // Need to unregister this event handler so we don't select nodes for deleted entries.
                    if (null != m_oOnPCatEntryDeleteEventHandler)
                    {
                        (m_ipProductLibraryEventManager as IPCatEntryEvents_Event).AfterEntryDelete -=
                            m_oOnPCatEntryDeleteEventHandler;
                        m_oOnPCatEntryDeleteEventHandler = null;
                    }

                    if (null != m_oOnPCatChangeEventHandler)
                    {
                        (m_ipPCatEnvironment as IPCatEvents_Event).OnPCatChange -=
                            m_oOnPCatChangeEventHandler;
                        m_oOnPCatChangeEventHandler = null;
                    }

                    if (null != m_oDataModelCreated)
                    {
                        (m_ipProductLibraryEventManager as IDataModelEvents_Event).OnAfterDataModelCreate -= m_oDataModelCreated;
                        m_oDataModelCreated = null;
                    }

                    if (null != m_oDataModelVersionCreated)
                    {
                        (m_ipProductLibraryEventManager as IDataModelEvents_Event).OnAfterModelVersionCreate -=
                                    m_oDataModelVersionCreated;
                        m_oDataModelVersionCreated = null;
                    }
                }


                // The event manager is cleared on every call, even when the library was null and
                // no handler was removed.
                m_ipProductLibraryEventManager = null;

                // PDM
                if (null != m_ipProductionDataManager)
                {
                    // unregister the Product library based events
                    if (null != m_ipOnPDChangeEventHandler)
                    {
                        (m_ipProductionDataManager as IProductionDataEvents_Event).OnProductionDataChanged -=
                            m_ipOnPDChangeEventHandler;
                        m_ipOnPDChangeEventHandler = null;
                    }
                    if (null != m_ipDataWorkspaceAddedEventHandler)
                    {
                        (m_ipProductionDataManager as IProductionDataEvents_Event).OnDataWorkspaceAdded -=
                            m_ipDataWorkspaceAddedEventHandler;
                        m_ipDataWorkspaceAddedEventHandler = null;
                    }
                    if (null != m_ipDataWorkspaceRemovedEventHandler)
                    {
                        (m_ipProductionDataManager as IProductionDataEvents_Event).OnDataWorkspaceRemoved -=
                            m_ipDataWorkspaceRemovedEventHandler;
                        m_ipDataWorkspaceRemovedEventHandler = null;
                    }
                    if (null != m_ipActiveDMVChangedEventHandler)
                    {
                        (m_ipProductionDataManager as IProductionDataEvents_Event).OnActiveModelVersionChanged -=
                            m_ipActiveDMVChangedEventHandler;
                        m_ipActiveDMVChangedEventHandler = null;
                    }
                    if (null != m_ipModelVersionsChangedEventHandler)
                    {
                        (m_ipProductionDataManager as IProductionDataEvents_Event).OnDataModelVersionsChanged -=
                            m_ipModelVersionsChangedEventHandler;
                        m_ipModelVersionsChangedEventHandler = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Checks whether or not to delete the node and deletes it.
        /// </summary>
        /// <param name="oDeleteNode">Node to try to delete</param>
        /// <param name="oNodesCollection">Where to begin the delete</param>
        /// <param name="bRecurse">recurse through all nodes</param>
        /// <returns>true if found and deleted</returns>
        private bool DeleteNode(UltraTreeNode oDeleteNode, TreeNodesCollection oNodesCollection, bool bRecurse)
        {
            bool bRet = false;
            try
            {
                if (null != oNodesCollection)
                {
                    // check to see if it's the paret
                    if (null == oDeleteNode.Parent)
                    {
                        try
                        {
                            oNodesCollection.Remove(oDeleteNode);
                            bRet = true;
                        }
                        catch
                        {
                            // do nothing...catch the error.  In an error condition this will protect us but the node might
                            // still be lingering in the tree.  
                        }
                    }
                    else
                        // first test at root - if it is the parent we know there is not child to delete
                        if ((null != oNodesCollection.ParentNode))
                        {
                            // Parents are matched by key, not by reference, so a node in a rebuilt
                            // collection with the same key still matches.
                            if (oNodesCollection.ParentNode.Key == oDeleteNode.Parent.Key)
                            {
                                oNodesCollection.Remove(oDeleteNode);
                                bRet = true;
                            }
                            else
                                if (bRecurse)
                                {
                                    foreach (UltraTreeNode oNode in oNodesCollection)
                                    {
                                        // The recursion stops at the first branch that removed the
                                        // node, because keys are unique and there is only one
                                        // match.
                                        if (DeleteNode(oDeleteNode, oNode.Nodes, true))
                                        {
                                            // if true this node has be deleted and we can guarantee there are no others 
                                            // so we can break
                                            break;
                                        }
                                    }
                                }
                        }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }

            return bRet;
        }

        private IFeatureLayer GetFeatureLayerForClass(PNClassTreeNode oClassNode, string strKey)
        {
            IFeatureLayer oRet = null;
            if (null != oClassNode && null != oClassNode)
            {
                // A layer that is already cached for this path is returned without reopening the
                // table.
                if (!m_oClassLayerDict.TryGetValue(strKey, out oRet))
                {
                    string strName = oClassNode.Entry.Name;

                    // append the prefix and the suffix
                    strName = c_strPCatTablePrefix + strName + c_strAOIFCSuffix;

                    // A table that cannot be opened as a feature class leaves the result null and
                    // caches nothing, so the next call tries to open it again.
                    IFeatureClass ipFC = m_ipProductLibrary.OpenTable(strName) as IFeatureClass;

                    if (null != ipFC)
                    {
                        oRet = new FeatureLayerClass();
                        oRet.FeatureClass = ipFC;
                        // The layer is named after the PCat path so that it matches the dictionary
                        // key.
                        oRet.Name = strKey;
                        m_oClassLayerDict[strKey] = oRet;
                    }
                }
            }
            return oRet;
        }

        private void UnloadLayers()
        {
            try
            {
                // Unload any checked AOIs for the specified product library
                if (null != m_oMainProductsNode)
                {
                    PCatTreeNodesCollection<PNSolutionTreeNode> treeNodes = m_oMainProductsNode.Nodes;
                    // Only class, series and product nodes are unchecked here, through
                    // OnBeforeCheck, so that their layers leave the map. Instance and AOI layers
                    // are not visited.
                    for (int i = 0; i < treeNodes.Count; i++)
                    {
                        PCatTreeNodesCollection<PNClassTreeNode> classTreeNodes = treeNodes[i].Nodes;
                        for (int j = 0; j < classTreeNodes.Count; j++ )
                        {
                            PNClassTreeNode nodeClass = classTreeNodes[j];
                            if (null != nodeClass)
                            {
                                if (nodeClass.CheckedState == CheckState.Checked)
                                {
                                    BeforeCheckEventArgs oBeforeCheckEvent =
                                        new BeforeCheckEventArgs(nodeClass);

                                    oBeforeCheckEvent.NewValue = CheckState.Unchecked;

                                    OnBeforeCheck(oBeforeCheckEvent);
                                }

                                for (int iii = 0; iii < nodeClass.Nodes.Count; iii++)
                                {
                                    PNSeriesTreeNode nodeSeries = nodeClass.Nodes[iii];
                                    if (null == nodeSeries) continue;
                                    if (nodeSeries.CheckedState == CheckState.Checked)
                                    {
                                        BeforeCheckEventArgs oBeforeCheckEvent =
                                            new BeforeCheckEventArgs(nodeSeries);

                                        oBeforeCheckEvent.NewValue = CheckState.Unchecked;

                                        OnBeforeCheck(oBeforeCheckEvent);
                                    }

                                    for (int iv = 0; iv < nodeSeries.Nodes.Count; iv++)
                                    {
                                        PNProductTreeNode nodeProduct = nodeSeries.Nodes[iv];
                                        if (null == nodeProduct) continue;
                                        if (nodeProduct.CheckedState == CheckState.Checked)
                                        {
                                            BeforeCheckEventArgs oBeforeCheckEvent =
                                                new BeforeCheckEventArgs(nodeProduct);

                                            oBeforeCheckEvent.NewValue = CheckState.Unchecked;

                                            OnBeforeCheck(oBeforeCheckEvent);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Refreshes the icons of a given nodes collection.
        /// </summary>
        /// <param name="oNodesColl"></param>
        private void RefreshNodes(TreeNodesCollection oNodesColl, bool bRecurse)
        {
            try
            {
                if (null != oNodesColl)
                {
                    BasePCatTreeNode oNode = null;
                    foreach (UltraTreeNode oCollNode in oNodesColl)
                    {
                        // Only nodes that have an entry and implement IPNNodeStatus get a new
                        // icon. The recursion enters expanded nodes only, because collapsed ones
                        // may still hold just the placeholder.
                        if (null != (oNode = oCollNode as BasePCatTreeNode))
                        {
                            if (null != oNode.Entry)
                            {
                                if (oNode is IPNNodeStatus)
                                {
                                    (oNode as IPNNodeStatus).RefreshIcon();
                                }
                            }
                        }

                        if (bRecurse)
                        {
                            if (oCollNode.Expanded)
                            {
                                RefreshNodes(oCollNode.Nodes, bRecurse);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Sets the active node to the correct node style.  This is useful after this PLTreeview control
        /// is refreshed since setting the style causes all the other styles to be refreshed.
        /// </summary>
        private void RefreshActiveNode()
        {
            try
            {
                if (null != m_ipProductLibrary)
                {
                    IPCatEnvironment ipPCatEnv = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;

                    if (null != ipPCatEnv)
                    {
                        // unset the node that was previously active
                        SetActiveStatus(m_ipActivePCatEntry, true);
                        m_ipActivePCatEntry = ipPCatEnv.ActivePCatEntry;
                        SetActiveStatus(m_ipActivePCatEntry, false);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }


        /// <summary>
        /// Scrolls into entry into view
        /// </summary>
        /// <param name="ipPCatEntry"></param>
        private void ScrollToEntry(IPCatEntry ipPCatEntry)
        {
            try
            {
                if (null != ipPCatEntry)
                {
                    bool bParamValue = m_bIsNavigatedByCode;

                    m_bIsNavigatedByCode = true;

                    // While navigating, every tree event except active-node change is turned off.
                    // If navigation throws, events stay off, because the re-enable is not in a
                    // finally block.
                    EventManager.AllEventsEnabled = false;
                    EventManager.SetEnabled(TreeEventIds.AfterActiveNodeChanged, true);

                    BasePCatTreeNode node = NavigateTo(ipPCatEntry, false);
                    if (null != node)
                    {
                        if (!node.IsActive)
                        {
                            ActiveNode = node;
                        }

                        if (Visible)
                        {
                            // BringIntoView is called only when the control is visible.
                            node.BringIntoView();
                        }
                    }

                    EventManager.AllEventsEnabled = true;

                    // The previous flag is restored rather than cleared, because this method runs
                    // inside RefreshTree while the flag must stay set.
                    m_bIsNavigatedByCode = bParamValue;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }


        /// <summary>
        /// Returns a string list of full names of all unique IDs in the tree, where
        /// oNodeCollection is the ultratreenodecollection to search (i.e. m_oMainProductsNode.Nodes.InternalNodes)!
        /// </summary>
        /// <param name="oNodesColl"></param>
        /// <returns></returns>
        private List<string> GetAllExpandedNodes(TreeNodesCollection oNodesColl, bool bRecurse)
        {
            List<string> oRetList = null;
            try
            {
                if (null != oNodesColl)
                {
                    oRetList = new List<string>();
                    foreach (UltraTreeNode oCollNode in oNodesColl)
                    {
                        // Only expanded nodes are recorded and recursed into, so collapsed
                        // subtrees are left out, even if they hold expanded descendants.
                        if (oCollNode.Expanded)
                        {
                            BasePCatTreeNode oNode = null;

                            // if the tree node is a BasePCatTreeNode and it has an entry then
                            // perform more advanced processing
                            if (null != (oNode = oCollNode as BasePCatTreeNode) && null != oNode.Entry)
                            {
                                // The PCat path is stored because ExpandNodes looks entries up by
                                // path after the tree has been rebuilt.
                                oRetList.Add(oNode.Entry.PCatID.Path);
                            }

                            // recurse
                            if (bRecurse)
                            {
                                List<string> oTempList = GetAllExpandedNodes(oCollNode.Nodes, true);
                                oRetList.AddRange(oTempList);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return oRetList;
        }

        /// <summary>
        /// Expands a list of nodes
        /// </summary>
        /// <param name="oNodesList"></param>
        private void ExpandNodes(List<string> oNodesList)
        {
            /* We are supressing our way out of potential stack overflow situations,
             * and that we don't just rewrite everything with repeated firing of PLEnviroment->CurrentCDBEntryChanged.
             * So we need to save/restore the navigatedbycode flag to save/restore original state.  */
            bool bNavigatedByCode = m_bIsNavigatedByCode;
            m_bIsNavigatedByCode = true;

            // surround in try catch to ensure this value get's restored
            try
            {
                if (null != oNodesList)
                {
                    IPCatEnvironment ipPCatEnvironment = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;

                    if (null != ipPCatEnvironment)
                    {
                        IPCatEntry ipPCatEntry = null;

                        foreach (string strNameID in oNodesList)
                        {
                            ipPCatEntry = null;

                            // get the PCat nodes
                            if (null != (ipPCatEntry = ipPCatEnvironment.GetPCatEntryByPath(strNameID)))
                            {
                                // The paths are expanded in the order they were recorded, parents
                                // before children, and each navigation also expands any missing
                                // ancestors.
                                NavigateTo(ipPCatEntry, true, false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            finally
            {
                m_bIsNavigatedByCode = bNavigatedByCode;
            }
        }

        /// <summary>
        /// Gets difference between set of nodes and given entry collection the two out lists are the added and
        /// removed entries
        /// </summary>
        /// <param name="oNodes"></param>
        /// <param name="ipEntryCollection"></param>
        /// <param name="oEntriesToAddToNodes"></param>
        /// <param name="oEntriesToDeleteFromNodes"></param>
        private void GetDifferenceLists<T>(PCatTreeNodesCollection<T> oNodes, IPCatEntryCollection ipEntryCollection, out List<IPCatEntry>
            oEntriesToAddToNodes, out List<IPCatEntry> oEntriesToDeleteFromNodes) where T: BasePCatTreeNode
        {
            // The lists are created before the try, so callers always receive two non-null lists,
            // even when the comparison fails.
            oEntriesToAddToNodes = new List<IPCatEntry>();
            oEntriesToDeleteFromNodes = new List<IPCatEntry>();
            try
            {
                if (oNodes != null && null != ipEntryCollection)
                {
                    // get entry dictionary from the collection
                    Dictionary<string, IPCatEntry> oEntryDict = GetEntryDictFromCollection(ipEntryCollection);

                    // get entry dictionary from the node collection
                    Dictionary<string, IPCatEntry> oNodeDict = GetEntryDictFromNodes(oNodes);

                    // build two lists from these dictionaries

                    // for the to add node list, we cycle all the entries for any entries that the node dictionary doesn't have

                    foreach (string strKeyID in oEntryDict.Keys)
                    {
                        if (!oNodeDict.ContainsKey(strKeyID))
                        {
                            // this node needs to be added in it's correct place
                            oEntriesToAddToNodes.Add(oEntryDict[strKeyID]);
                        }
                    }

                    // for the to delete node list, we cycle all the nodes for any nodes that the entry dictionary doesn't have
                    foreach (string strKeyID in oNodeDict.Keys)
                    {
                        if (!oEntryDict.ContainsKey(strKeyID))
                        {
                            // this node needs to be deleted from it's current location
                            oEntriesToDeleteFromNodes.Add(oNodeDict[strKeyID]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Gets entry dictionary from collection
        /// </summary>
        /// <param name="ipEntryCollection"></param>
        /// <returns></returns>
        private Dictionary<string, IPCatEntry> GetEntryDictFromCollection(IPCatEntryCollection ipEntryCollection)
        {
            Dictionary<string, IPCatEntry> oRetDict = new Dictionary<string, IPCatEntry>();
            try
            {
                if (null != ipEntryCollection)
                {
                    int iCount = ipEntryCollection.Count;

                    for (int i = 0; i < iCount; i++)
                    {
                        // get the entry
                        IPCatEntry ipEntry = ipEntryCollection.Entry(i);

                        // add the entry to the dictionary
                        oRetDict.Add(ipEntry.ID.Value.ToString(), ipEntry);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return oRetDict;
        }

        /// <summary>
        /// Gets dictionary from node collection
        /// </summary>
        /// <param name="oNodes"></param>
        /// <returns></returns>
        private Dictionary<string, IPCatEntry> GetEntryDictFromNodes<T>(PCatTreeNodesCollection<T> oNodes) where T: BasePCatTreeNode
        {
            Dictionary<string, IPCatEntry> oRetDict = new Dictionary<string, IPCatEntry>();
            try
            {
                if (null != oNodes)
                {
                    int iCount = oNodes.Count;

                    for (int i = 0; i < iCount; i++)
                    {
                        // get the node
                        BasePCatTreeNode ipNode = (BasePCatTreeNode)oNodes[i];

                        // add the node to the dictionary
                        if (null != ipNode)
                        {
                            // A node without an entry throws here, which ends the scan and returns
                            // the dictionary built so far.
                            oRetDict.Add(ipNode.Entry.ID.Value.ToString(), ipNode.Entry);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return oRetDict;
        }

        /// <summary>
        /// Sort the tree and make sure the logic for this tree does not
        /// get nuked
        /// </summary>
        private void Sort()
        {
            try
            {
                if (null != m_oMainProductsNode && null != m_oMainProductsNode.Nodes)
                {
                    // Each level is sorted only under expanded parents, because collapsed ones may
                    // hold only the placeholder. Branches that have not been loaded are sorted
                    // when they are loaded.
                    SortNodes(m_oMainProductsNode.Nodes, Ascending);
                   
                    for (int i = 0; i < m_oMainProductsNode.Nodes.Count; i++)
                    {
                        PNSolutionTreeNode oSolNode = m_oMainProductsNode.Nodes[i];
                        if (null != oSolNode)
                        {
                            if (oSolNode.Expanded)
                            {
                                PCatTreeNodesCollection<PNClassTreeNode> oClassNodeColl = oSolNode.Nodes;
                                SortNodes(oClassNodeColl, Ascending);
                                for (int ii = 0; ii < oClassNodeColl.Count; ii++)
                                {
                                    PNClassTreeNode oClassNode = oClassNodeColl[ii];
                                    if (null != oClassNode)
                                    {
                                        if (oClassNode.Expanded)
                                        {
                                            PCatTreeNodesCollection<PNSeriesTreeNode> oSeriesNodeColl = oClassNode.Nodes;
                                            SortNodes(oSeriesNodeColl, Ascending);

                                            for (int iii = 0; iii < oSeriesNodeColl.Count; iii++)
                                            {
                                                PNSeriesTreeNode oSeriesNode = oSeriesNodeColl[iii];
                                                if (null != oSeriesNode)
                                                {
                                                    if (oSeriesNode.Expanded)
                                                    {
                                                        PCatTreeNodesCollection<PNProductTreeNode> oProdNodeColl = oSeriesNode.Nodes;
                                                        SortNodes(oProdNodeColl, Ascending);

                                                        for (int iv = 0; iv < oProdNodeColl.Count; iv++)
                                                        {
                                                            PNProductTreeNode oProdNode = oProdNodeColl[iv];
                                                            if (null != oProdNode)
                                                            {
                                                                if (oProdNode.Expanded)
                                                                {
                                                                    PCatTreeNodesCollection<PNInstanceTreeNode> oInstNodeColl = oProdNode.Nodes;
                                                                    SortNodes(oInstNodeColl, Ascending);

                                                                    for (int v = 0; v < oInstNodeColl.Count; v++)
                                                                    {
                                                                        PNInstanceTreeNode oInstNode = oInstNodeColl[v];
                                                                        if (null != oInstNode)
                                                                        {
                                                                            if (oInstNode.Expanded)
                                                                            {
                                                                                PCatTreeNodesCollection<PNAOITreeNode> oAOINodeColl = oInstNode.Nodes;
                                                                                SortNodes(oAOINodeColl, Ascending);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Uncheck nodes that don't appear in the map's layer list
        /// </summary>
        private void UncheckNodesNotInDisplayTab()
        {
            try
            {
                if (null != m_ipMxDoc)
                {
                   // With no focus map, the check is skipped altogether.
                   if (null == m_ipMxDoc.FocusMap) // if there's no map (when no D/b is connected) return without processing
                        return;

                    List<ILayer> oLayersList = new List<ILayer>();
                    // get layers
                    int iLayerCount = m_ipMxDoc.FocusMap.LayerCount;
                    for (int i = 0; i < iLayerCount; i++)
                    {
                        ILayer ipLayer = m_ipMxDoc.FocusMap.get_Layer(i);
                        oLayersList.Add(ipLayer);
                    }

                    // iterate over the keys, if we don't find the layer in the list, then we remove the key from the
                    // dictionary
                    List<string> oKeysToRemove = new List<string>();
                    foreach (string strKey in m_oClassLayerDict.Keys)
                    {
                        ILayer ipLayer = m_oClassLayerDict[strKey];
                        // Layers are matched by reference against the top-level layers of the
                        // focus map only, so a cached layer that sits in another map or inside a
                        // group layer counts as removed.
                        if (!oLayersList.Contains(ipLayer))
                        {
                            oKeysToRemove.Add(strKey);
                        }
                    }

                    foreach (string strKey in oKeysToRemove)
                    {
                        IPCatEntry ipCatEntry = m_ipPCatEnvironment.GetPCatEntryByPath(strKey);
                        if (null != ipCatEntry)
                        {
                            // find the node
                            BasePCatTreeNode node = base.GetNodeByKey(ipCatEntry.ID.Value.ToString()) as BasePCatTreeNode;

                            // uncheck the node
                            m_bSuppressCheckLogic = true;
                            node.CheckedState = CheckState.Unchecked;
                            m_bSuppressCheckLogic = false;
                        }
                        // The cache entry is removed even when the path no longer resolves to an
                        // entry.
                        m_oClassLayerDict.Remove(strKey);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #region Data Model methods

        private void AddDataModelNodes()
        {
            // Store expanded data model nodes
            List<string> expandedNode = GetExpandedDataModelNodes(m_oDataModelsNode.Nodes, false);
            BasePCatTreeNode currSelectedNode = GetSelectedNode(m_oDataModelsNode.Nodes);
            string selectedNodeKey = "";

            // If a data model was selected we want to store it's key
            if ( null != currSelectedNode )
            {
                selectedNodeKey = currSelectedNode.Entry.ID.Value.ToString();
            }
            
            // Remove all the nodes in the data models collection
            m_oDataModelsNode.Nodes.Clear();

            if ( null == m_ipProductLibrary.Workspace )
            {
                // do nothing
            }
            else
            {
                try
                {
                    IPLEnvironment ipPLEnv = m_ipProductLibrary.FindComponentByName("PLEnvironment") as IPLEnvironment;

                    ICKBModelManager ipCKBModelManager = ipPLEnv.CKBModelManager;
                    ICKBModelVersionManager ipCKBDMVManager = ipPLEnv.CKBModelVersionManager;

                    // Without a model manager, the method returns with the branch empty, and the
                    // newly created IDs are left unchanged.
                    if (null == ipCKBModelManager)
                    {
                        return;
                    }

                    ICKBModelCollection oCKBModelCollection = ipCKBModelManager.GetAll();

                    for (int i = 0; i < oCKBModelCollection.Count; i++)
                    {
                        ICKBModel ipCKBModel = oCKBModelCollection.Item(i);

                        if (null == ipCKBModel)
                        {
                            continue;
                        }

                        PNDataModelNode ipModelNode = new PNDataModelNode(ipCKBModel, m_ipProductLibrary);
                        ipModelNode.RefreshIcon();
                        m_oDataModelsNode.Nodes.Add(ipModelNode);

                        if (DataModelExpanded(ipModelNode.Entry.ID.Value.ToString(), expandedNode))
                        {
                            // This causes a refresh of all the Data Model entries in the tree
                            ipModelNode.Expanded = true;
                        }

                        if (selectedNodeKey != "" && selectedNodeKey == ipModelNode.Entry.ID.Value.ToString())
                        {
                            ipModelNode.Selected = true;
                        }

                        if (null != ipCKBDMVManager)
                        {
                            ICKBModelVersionCollection oCKBDMVCollection = ipCKBDMVManager.GetRelatedModelVersions(ipCKBModel);

                            if (null != oCKBDMVCollection)
                            {
                                for (int ii = 0; ii < oCKBDMVCollection.Count; ii++)
                                {
                                    ICKBModelVersion ipCKBDMV = oCKBDMVCollection.Item(ii);
                                    PNDataModelVersionNode ipDMVNode = 
                                        new PNDataModelVersionNode(ipCKBDMV, m_ipProductLibrary);

                                    ipDMVNode.RefreshIcon();
                                    ipModelNode.Nodes.Add(ipDMVNode);

                                    // A model that contains the newly created version is expanded,
                                    // so that the new version is visible.
                                    if (ipDMVNode.Entry.ID.Value.ToString() == m_strNewlyCreatedDatamodelVersion)
                                    {
                                        ipModelNode.Expanded = true;
                                    }

                                    if (selectedNodeKey != "" && selectedNodeKey == ipDMVNode.Entry.ID.Value.ToString())
                                    {
                                        ipDMVNode.Selected = true;
                                    }
                                }
                            }
                        }
                        
                        if (ipModelNode.Entry.ID.Value.ToString() == m_strNewlyCreatedDatamodel)
                        {
                            m_oDataModelsNode.Expanded = true;
                        }
                    }
                    // reset variables for data model and version created
                    // This is done so that we do not keep on expanding the model (or version) node of the newly 
                    // created model (or versioned)
                    m_strNewlyCreatedDatamodelVersion = "";
                    m_strNewlyCreatedDatamodel = "";
                }
                catch (Exception ex)
                {                    
                    ExceptionHandler.HandleException(GetType().Namespace, ex);
                }
            }
        }
	
        #region DMV
        private bool DataModelExpanded(string strID, List<string> strExpandid)
        {
            foreach (string strExpandNode in strExpandid)
            {
                if (strID == strExpandNode)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Helper methods for Data Model methods

        /// <summary>
        /// Returns a string list of the entry IDs of all expanded nodes in the collection.
        /// This is the same as GetAllExpandedNodes() except here we use entry IDs
        /// for the ID since names may not be unique with version names
        /// </summary>
        /// <param name="oNodesColl"></param>
        /// <returns></returns>
        private List<string> GetExpandedDataModelNodes(TreeNodesCollection oNodesColl, bool bRecurse)
        {
            List<string> oRetList = null;
            try
            {
                if (null != oNodesColl)
                {
                    oRetList = new List<string>();
                    foreach (UltraTreeNode oCollNode in oNodesColl)
                    {
                        if (oCollNode.Expanded)
                        {
                            BasePCatTreeNode oNode = null;

                            // if the tree node is a BasePCatTreeNode and it has an entry then
                            // perform more advanced processing
                            if (null != (oNode = oCollNode as BasePCatTreeNode) && null != oNode.Entry)
                            {
                                oRetList.Add(oNode.Entry.ID.Value.ToString());
                            }

                            // recurse
                            if (bRecurse)
                            {
                                List<string> oTempList = GetExpandedDataModelNodes(oCollNode.Nodes, true);
                                oRetList.AddRange(oTempList);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return oRetList;
        }

        /// <summary>
        /// This returns the first selected node in the tree
        /// according to the rule that parent nodes can ONLY have one
        /// their children selected.
        /// </summary>
        /// <param name="oNodesColl"></param>
        /// <returns></returns>
        private BasePCatTreeNode GetSelectedNode(TreeNodesCollection oNodesColl)
        {
            BasePCatTreeNode oRetNode = null;

            if (null != oNodesColl)
            {
                // Every child must be a BasePCatTreeNode, or the foreach cast throws. The search
                // returns the first selected node found depth first.
                foreach (BasePCatTreeNode node in oNodesColl)
                {
                    // Since  only one level can be selected we we return if we encounter one
                    // that is selected
                    if (null != oRetNode)
                    {
                        break;
                    }
                    // check to see if this node is selected
                    if (node.Selected)
                    {
                        oRetNode = node;
                        break;
                    }
                    else  // recurse in to the children nodes
                    {
                        oRetNode = GetSelectedNode(node.Nodes);
                    }
                }
            }
            return oRetNode;
        }
        #endregion

        #endregion
        #region Production Data methods

        /// <summary>
        /// Used to refresh the tree after a refresh event and deciding what gets added or removed.
        /// </summary>
        private void AddProductionDataNodes()
        {
            try
            {
                string strSelectedWorkspaceID = "";
                // The selected database node is found by key, because every node is rebuilt below
                // and the old node objects are discarded.
                UltraTreeNode ipSelectedNode = GetSelectedNode(m_oProductionDatabasesNode.Nodes);

                if (null != ipSelectedNode)
                {
                    strSelectedWorkspaceID = ipSelectedNode.Key;
                }

                // The database nodes are rebuilt from the manager's current list on each call.
                m_oProductionDatabasesNode.Nodes.Clear();

                // get all the production data databases
                IProductionDataWorkspaceCollection ipProductionDBCollection = m_ipProductionDataManager.GetAll();

                for (int i = 0; i < ipProductionDBCollection.Count; i++)
                {
                    IProductionDataWorkspace ipDataWorkspace = ipProductionDBCollection.Item(i);
                    this.AddProductionDataNode(ipDataWorkspace);
                }

                // make sure we reselect
                ipSelectedNode = base.GetNodeByKey(strSelectedWorkspaceID);
                if (null != ipSelectedNode)
                {
                    ipSelectedNode.Selected = true;
                }

                // expand the production databases node
                m_oProductionDatabasesNode.Expanded = true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void AddProductionDataNode(IProductionDataWorkspace ipDataWorkspace)
        {
            try
            {

                IProductionDatabase ipDataBase = null;
                // A production database object is looked up only for production and
                // production-family workspaces, so other kinds never get supported model nodes.
                if (ipDataWorkspace.WorkspaceType == productionDataWorkspaceType.productionDataProduction ||
                    ipDataWorkspace.WorkspaceType == productionDataWorkspaceType.productionDataProductionFamily)
                {
                    // try to get a production database for this transient thing
                    ipDataBase = m_ipProductionDataManager.GetProductionDatabaseByWorkspaceAndOwner(ipDataWorkspace.Workspace, ipDataWorkspace.Owner);
                }

                ProductionDatabaseTreeNode ipNode = new ProductionDatabaseTreeNode(ipDataWorkspace, m_ipProductLibrary, ipDataBase);
                
                int iIndexToInsert = 0;

                // add the node to the list
                foreach (UltraTreeNode node in m_oProductionDatabasesNode.Nodes)
                {
                    // The comparison ignores case. A node whose key equals an existing key is not
                    // added. Otherwise it goes after every existing node whose key sorts after it.
                    // For example, the key B against existing keys C and A gives one node after
                    // it, so it is inserted at index 1.
                    int i = string.Compare(ipNode.Key, node.Key, true);

                    // if it is less than zero than increment so we know where to put the node
                    if (i < 0)
                    {
                        iIndexToInsert++;
                    }
                    // if it is equal than we just want to return
                    else if (i == 0)
                    {
                        return;
                    }
                }
                
                // add the node at this index, logic should ensure this never throws
            
                m_oProductionDatabasesNode.Nodes.Insert(iIndexToInsert, ipNode);

                // if the pdb is a proundction database then we add the supported nodes
                if (null != ipDataBase)
                {
                    AddAssociatedModelVersionNodes(ipNode, ipDataWorkspace);
                }
            }
            catch (Exception ex)
            {
                // We need to handle message in here, this can fail for a variety of reson
                // Typical:  Not enough rights to talk to geodatabase is a typical case
                // however, many reasons are probable 
                ExceptionHandler.HandleException("Production Mapping", ex);
            }
        }

        private void RemoveProductionDataNode(IProductionDataWorkspace ipDataWorkspace)
        {
            try
            {
                // We make the input production data workspace and return us the key.
                // We need to make a workspace name from the actual workspace name as well as the 
                // owner and wrkspace type
                string strKey = CDBDesktopUtilities.ProductionData_GetWorkspaceID(ipDataWorkspace);
                UltraTreeNode ipNode = base.GetNodeByKey(strKey);
                
                if ( null != ipNode )
                {
                    ipNode.Remove();
                }
            }
            catch (Exception ex)
            {
                // We need to handle message in here, this can fail for a variety of reson
                // Typical:  Not enough rights to talk to geodatabase is a typical case
                // however, many reasons are probable 
                ExceptionHandler.HandleException("Production Mapping", ex);
            }
        }

        /// <summary>
        /// Adds associated model version nodes (or Supported Models & Versions) to the production
        /// database nodes
        /// </summary>
        /// <param name="oParentNode"></param>
        /// <param name="ipDataWorkspace"></param>
        private void AddAssociatedModelVersionNodes(UltraTreeNode oParentNode, IProductionDataWorkspace ipDataWorkspace)
        {
            try
            {
                // This can be reached from model version events for a workspace that has no node
                // in the tree, and in that case nothing is done.
                if (null == oParentNode)
                {
                    return;
                }

                // remove all entries below this level
                oParentNode.Nodes.Clear();

                IProductionDatabase ipProductionDatabase = m_ipProductionDataManager.GetProductionDatabaseByWorkspaceAndOwner(ipDataWorkspace.Workspace, ipDataWorkspace.Owner);

                // we need to handle the case when this could be null
                if (null != ipProductionDatabase && null != m_ipProductLibrary)
                {
                    if (null != ipProductionDatabase.Workspace && null != m_ipProductLibrary.Workspace)
                    {
                        ICDRModelVersionManager ipCDRManager = ipProductionDatabase.FindComponentByName("CDRModelVersionManager") as
                            ICDRModelVersionManager;

                        ICKBModelVersionManager ipCKBDMVManager = m_ipProductLibrary.FindComponentByName("CKBModelVersionManager") as
                            ICKBModelVersionManager;


                        ICDRModelVersionCollection ipCDRMVColl = ipCDRManager.GetAll();

                        // only add the nodes if there are more than 0 model versions
                        if (ipCDRMVColl.Count > 0)
                        {
                            PNSupportedDataModelsNode oSupportedDataModelsNode = new PNSupportedDataModelsNode();
                            oParentNode.Nodes.Add(oSupportedDataModelsNode);

                            bool bExpand = false;
                            for (int i = 0; i < ipCDRMVColl.Count; i++)
                            {
                                ICDRModelVersion ipCDRMV = ipCDRMVColl.Item(i);

                                if (null == ipCDRMV)
                                {
                                    continue;
                                }

                                ICKBModelVersion ipCKBMV = ipCKBDMVManager.GetModelVersion(ipCDRMV.ModelVersionID);

                                // A version counts as writable only when the library knows its
                                // model version ID. The branch is expanded only if at least one
                                // version is writable.
                                bool bWriteAccess = !(null == ipCKBMV);

                                if (bWriteAccess)
                                {
                                    bExpand = true;
                                }

                                PNSupportedDataModelVersionNode oSupportedDataModelVersionNode =
                                    new PNSupportedDataModelVersionNode(ipCDRMV, ipDataWorkspace, bWriteAccess);

                                oSupportedDataModelsNode.Nodes.Add(oSupportedDataModelVersionNode);
                            }

                            if (bExpand)
                            {
                                oParentNode.Expanded = true;
                                oSupportedDataModelsNode.Expanded = true;
                            }
                            else
                            {
                                oParentNode.Expanded = false;
                                oSupportedDataModelsNode.Expanded = false;
                            }

                            // Sort the tree after adding the nodes
                            // we found a bug when a production database node is clicked that doesn't contain any supported models and versions,
                            // the "touch is easy" double click image shows up.  We need to sort
                            // the supported data model nodes so we don't see the touch is easy image the next time the tree is refreshed and the
                            // sorting happens.
                            SortProductionDataNodes(oSupportedDataModelsNode, true);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Small sort that taks in a parent node and sorts all the first level child nodes
        /// in the collection, this method does not work with the Products node and should
        /// only be used with the databases node
        /// </summary>
        /// <param name="oParentNode"></param>
        /// <param name="bAscending"></param>
        private void SortProductionDataNodes(UltraTreeNode oParentNode, bool bAscending)
        {
            if (null == oParentNode) return;

            // A SortedList throws on duplicate keys, so two child nodes with the same key would
            // abort the sort, and the exception would go to the caller's catch.
            SortedList<string, UltraTreeNode> oSortedList = new SortedList<string, UltraTreeNode>(new PLTSAlphanumericComparer(){Ascending = bAscending});

            // want to cache all the first level nodes, this should very rarely be more than a couple nodes
            // we want to cache the nodes so that we don't have to re instantiate them each time.  This
            // way we can simply add them back into the tree in the correct order
            int count = oParentNode.Nodes.Count;
            for (int i = 0; i < count; i++)
            {
                UltraTreeNode ipNode = oParentNode.Nodes[i];
                oSortedList.Add(ipNode.Key, ipNode);
            }

            // we clear out the parent nodes tree collection
            oParentNode.Nodes.Clear();

            // we add all the nodes from the SortedList<>.Values to the parent node's child collection
            // since the sorted list has already dealt with the shuffling our original nodes, the parent's
            // child collection should be back in the right order when we are done.
            foreach (UltraTreeNode ipNode in oSortedList.Values)
            {
                oParentNode.Nodes.Add(ipNode);

            }
        }
        #endregion
        #endregion
    }
}
