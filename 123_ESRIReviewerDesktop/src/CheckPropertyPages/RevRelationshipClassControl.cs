/*
 * Lets the user pick a relationship class from the workspaces open in the application. The picker
 * is a drop-down button whose popup is a two-level tree: workspace nodes with relationship-class
 * children. Initialize fills the tree once, SetResource then preselects a node for an existing
 * resource, and GetResource wraps the chosen class in a new resource object. The field m_ipNode is
 * the single record of the choice. Mouse clicks and SetSelectedInTree write it, and
 * RelationshipClass, both tooltips, the popup handlers and GetResource read it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Utils;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    public class RevRelationshipClassControl : UserControl, IRevRelationshipClassControl, IRevResourceControl
    {
        #region Designer Members

        /// <summary>
        /// Outer frame holding label, button and tree; GroupBoxTitle reads and writes its caption.
        /// </summary>
        protected System.Windows.Forms.GroupBox grpRelClass;
        public Infragistics.Win.Misc.UltraDropDownButton InfragisticsDropDownRelClass;
        private Infragistics.Win.Misc.UltraPopupControlContainer InfragisticsPopupContainerRelClass;
        /// <summary>
        /// Tree that the popup container shows below the button; it holds workspace nodes at the
        /// top level and relationship-class nodes beneath them.
        /// </summary>
        public Infragistics.Win.UltraWinTree.UltraTree InfragisticsTreeRelClass;
        /// <summary>
        /// Puts the error marker on the drop-down button when Initialize ends with an empty tree,
        /// and removes it again otherwise.
        /// </summary>
        public System.Windows.Forms.ErrorProvider errorProvider;
        public System.Windows.Forms.Label lblRelClass;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Class Private Members
       
        /// <summary>
        /// Filter handed to Initialize; it stays null when none is given.
        /// </summary>
        private IResourceControlFilter m_ipResourceControlFilter = null;
        /// <summary>
        /// Last node chosen by a click or by SetSelectedInTree. It can be a workspace node, in
        /// which case RelationshipClass and GetResource yield null.
        /// </summary>
        protected UltraTreeNode m_ipNode = null;
        /// <summary>
        /// Tooltip bound to the tree that shows the Tag text of the node under the mouse.
        /// </summary>
        protected Infragistics.Win.ToolTip m_TreeNodeToolTip = null;
        protected Infragistics.Win.ToolTip m_DropDownToolTip = null;
        
        #endregion

        #region Class Constructor

        /// <summary>
        /// The tooltips are created after InitializeComponent because they wrap the tree and the
        /// button that it builds.
        /// </summary>
        public RevRelationshipClassControl()
        {
            InitializeComponent();
            
            m_TreeNodeToolTip = new Infragistics.Win.ToolTip(InfragisticsTreeRelClass);
            m_DropDownToolTip = new Infragistics.Win.ToolTip(InfragisticsDropDownRelClass);
            
            // Starts the tree without an active node; GetResource checks ActiveNode before it
            // reads the choice.
            InfragisticsTreeRelClass.ActiveNode = null;
        }

        ~RevRelationshipClassControl()
        {
            Dispose(false);
        }

        /// <summary>
        /// Designer components are released only on the disposing path. The two tooltips are
        /// released on both paths, and their Disposed flags keep a repeated call from releasing
        /// them twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }


            if (!m_TreeNodeToolTip.Disposed)
            {
                m_TreeNodeToolTip.Dispose();
            }

            if (!m_DropDownToolTip.Disposed)
            {
                m_DropDownToolTip.Dispose();
            }

            // Dropping these references lets the stored node and the filter be collected with the
            // control.
            components = null;
            m_ipResourceControlFilter = null;
            m_ipNode = null;

            // The finalizer is suppressed after cleanup has run, so it does not call
            // Dispose(false) a second time.
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region IRevRelationshipClassControl Properties
        /// <summary>
        /// Reads the stored choice rather than the tree's live selection, so the value reflects the
        /// last click or preselection.
        /// </summary>
        public IRelationshipClass RelationshipClass
        {
            get
            {
                // Returns a pointer to the IRelationshipClass the selected node is associated with.
                // null if unable to retrieve this object or if there is no selected node
                
                if (m_ipNode != null)
                {
                    if (m_ipNode is ReviewerInfragisticsRelationshipClassNode)
                    {
                        return (m_ipNode as ReviewerInfragisticsRelationshipClassNode).RelationshipClass;
                    }
                }
                return null;
            }
        }

        public string GroupBoxTitle
        {
            get
            {
                return grpRelClass.Text;
            }
            set
            {
                grpRelClass.Text = value;
            }
        }

        public string LabelRelationshipClassCaption
        {
            get
            {
                return lblRelClass.Text;
            }
            set
            {
                lblRelClass.Text = value;
            }
        }
        #endregion


        // This sub will call the OnClick with the argument being the tree that is clicked.
        private void InfragisticsTreeRelClass_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            // Enter raises the tree's Click as if it were clicked. Escape closes the popup hosting
            // the tree, which is found from the sending control; if no container is found, nothing
            // happens.
            if (eventArgs.KeyCode == Keys.Return)
            {
                InvokeOnClick(InfragisticsTreeRelClass, EventArgs.Empty);
            }
            else if (eventArgs.KeyCode == Keys.Escape)
            {
                UltraPopupControlContainer container = UltraPopupControlContainer.FromControl(eventSender as Control);
                if (container != null)
                {
                    container.Close();
                }
            }
        }

        /// <summary>
        /// Errors from the hit tests are logged so they do not escape the event handler.
        /// </summary>
        private void InfragisticsTreeRelClass_MouseDown(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            try
            {
                // The hit test runs twice: the UI element tells which part of a row was hit, and
                // the node tells which row.
                UltraTree tree = eventSender as UltraTree;
                Infragistics.Win.UIElement element = tree.UIElement.ElementFromPoint(new Point(eventArgs.X, eventArgs.Y));
                UltraTreeNode nNode = InfragisticsTreeRelClass.GetNodeFromPoint(eventArgs.X, eventArgs.Y);

                // A click on a node replaces any earlier selection, makes the node active and
                // records it as the choice. A click on empty space keeps the earlier choice.
                if (null != nNode)
                {
                    InfragisticsTreeRelClass.SelectedNodes.Clear();
                    nNode.Selected = true;
                    InfragisticsTreeRelClass.ActiveNode = nNode;
                    m_ipNode = nNode;
                }

                // With nothing selected the popup stays open.
                if (tree.SelectedNodes.Count == 0) return;

                UltraPopupControlContainer container = UltraPopupControlContainer.FromControl(tree);
                // Only a click on a node's text or selectable area closes the popup. Clicks on
                // other elements of the tree leave it open for further browsing.
                if (element is Infragistics.Win.UltraWinTree.NodeSelectableAreaUIElement ||
                    element is Infragistics.Win.UltraWinTree.NodeTextUIElement)
                {
                    if (container != null)
                        container.Close();
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("RevRelationshipClassControl ", ex);
            }
        }

        // This sub will remove the tooltip if the mouse leaves this control.
        private void InfragisticsTreeRelClass_MouseLeave(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Hides the tree tooltip that MouseMove shows, once the pointer leaves the tree.
            m_TreeNodeToolTip.Hide();
        }
        
        /// <summary>
        /// A click on the button itself closes the popup.
        /// </summary>
        private void InfragisticsDropDownRelClass_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            InfragisticsPopupContainerRelClass.Close();
        }

        /// <summary>
        /// Swaps the tree tooltip for the button tooltip while the pointer rests on the button.
        /// Errors are swallowed here.
        /// </summary>
        private void InfragisticsDropDownRelClass_MouseHover(System.Object eventSender, System.EventArgs eventArgs)        
        {
            try
            {
                m_TreeNodeToolTip.Hide();
                if (InfragisticsTreeRelClass.SelectedNodes.Count > 0)
                {
                    // When the choice is not a relationship node, the button tooltip keeps its
                    // previous text but is still shown.
                    ReviewerInfragisticsRelationshipClassNode treeNode = m_ipNode as ReviewerInfragisticsRelationshipClassNode;
                    if (treeNode != null)
                    {
                        m_DropDownToolTip.ToolTipText =
                            treeNode.Tag.ToString();
                    }
                    m_DropDownToolTip.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        private void InfragisticsDropDownRelClass_MouseLeave(System.Object eventSender, System.EventArgs eventArgs)
        {
            m_DropDownToolTip.Hide();
        }

        /// <summary>
        /// Shows the tooltip for whichever node is under the pointer; errors are logged, not
        /// raised.
        /// </summary>
        private void InfragisticsTreeRelClass_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            try
            {
                //Retrieve tooltip text from tree node and set the tooltip.
                UltraTreeNode nNode = InfragisticsTreeRelClass.GetNodeFromPoint(eventArgs.X, eventArgs.Y);

                // Nodes without a Tag get no tooltip update, so the previous text and visibility
                // remain.
                if (null != nNode && null != nNode.Tag)
                {
                    string toolTipTextVal = nNode.Tag.ToString();
                    m_TreeNodeToolTip.ToolTipText = toolTipTextVal;
                    m_TreeNodeToolTip.Show();
                }
            }
            catch (System.Exception eException)
            {
                PLTSLogger.LogException("Data Reviewer", eException);
            }
        }

        /// <summary>
        /// Runs before the popup appears and highlights the stored choice again.
        /// </summary>
        private void InfragisticsPopupContainerRelClass_Opening(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            ReviewerInfragisticsRelationshipClassNode treeNode = m_ipNode as ReviewerInfragisticsRelationshipClassNode;
            if (treeNode != null)
            {
                // The match is by dataset name and the node's WorkspaceLocation, the same pair
                // that SetResource passes in.
                SetSelectedInTree(InfragisticsTreeRelClass, InfragisticsDropDownRelClass,
                    (treeNode.RelationshipClass as IDataset).Name, treeNode.WorkspaceLocation);
            }
            // The tree is as wide as the button and 350 pixels high.
            InfragisticsTreeRelClass.Size = new Size(
                InfragisticsDropDownRelClass.Size.Width, 350);

            // Expanding every node shows all relationship classes at once; Closed collapses them
            // again.
            InfragisticsTreeRelClass.ExpandAll();
        }

        /// <summary>
        /// Focusing the tree lets its KeyDown handler receive Enter and Escape.
        /// </summary>
        private void InfragisticsPopupContainerRelClass_Opened(Object sender, System.EventArgs e)
        {
            if (InfragisticsTreeRelClass.CanFocus)
                InfragisticsTreeRelClass.Focus();
        }

        /// <summary>
        /// Runs when the popup closes and copies the choice into the button text and its tooltip.
        /// Errors are swallowed.
        /// </summary>
        private void InfragisticsPopupContainerRelClass_Closed(Object sender, System.EventArgs eArgs)
        {
            try
            {
                m_TreeNodeToolTip.Hide();
                // Collapsing pairs with ExpandAll in Opening, so each opening starts fully
                // expanded.
                InfragisticsTreeRelClass.CollapseAll();

                // With no selection the button text is left as it was.
                if (InfragisticsTreeRelClass.SelectedNodes.Count > 0)
                {
                    ReviewerInfragisticsRelationshipClassNode treeNode = m_ipNode as ReviewerInfragisticsRelationshipClassNode;
                    string strText = "";
                    // A selection that is not a relationship node clears the button text to an
                    // empty string.
                    if (treeNode != null)
                    {
                        strText = treeNode.Text;
                        m_DropDownToolTip.ToolTipText = treeNode.Tag.ToString();
                    }
                    InfragisticsDropDownRelClass.Text = strText;
                }
            }
            catch (Exception)
            {
            }
        }

        // This is used to set the Currently selected node (set before the form)
        // appears, it goes through each of the nodes until the correct one is selected
        // once found, it adjusts the button text with that workspaces name.
        public bool SetSelectedInTree(UltraTree tree, UltraDropDownButton button,
             string strRelationshipName, string strWkspaceLocation)
        {

            // Searches the workspace nodes in order, then their children. The search returns false
            // at once when it meets a top-level node that is not a workspace node.
            try
            {
                int nodesLength = tree.Nodes.Count;
                for (int i = 0; i < nodesLength; i++)
                {
                    ReviewerInfragisticsWorkspaceNode wkSpaceNode = tree.Nodes[i] as ReviewerInfragisticsWorkspaceNode;

                    if (wkSpaceNode == null)
                    {
                        return false;
                    }
                    int childrenNodesLength = wkSpaceNode.Nodes.Count;
                    for (int j = 0; j < childrenNodesLength; j++)
                    {
                        ReviewerInfragisticsRelationshipClassNode relClassNode = wkSpaceNode.Nodes[j] as ReviewerInfragisticsRelationshipClassNode;
                        // The node's own Equals decides the match from the relationship name and
                        // the workspace location.
                        if (relClassNode.Equals(strRelationshipName, strWkspaceLocation))
                        {
                            // On a match the node becomes active, selected and the stored choice,
                            // and the button shows its text.
                            tree.ActiveNode = relClassNode;
                            if (!ReferenceEquals(m_ipNode, relClassNode))
                            {
                                m_ipNode = relClassNode;
                            }
                            relClassNode.Selected = true;
                            button.Text = relClassNode.Text;
                            return true;
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Exceptions are logged, and the method then returns false, as it does when no
                // node matches.
                PLTSLogger.LogException("Unable to set a Selected RelationshipClass Node", ee);
            }

            return false;
        }

        #region IRevResourceControl Members

        /// <summary>
        /// Builds the tree from the workspaces that GetUniqueWorkspaces reports, then flags the
        /// button when the tree stays empty. It adds nodes without clearing the tree first, so it
        /// is meant to run once, and before SetResource, whose search needs the nodes. An exception
        /// is logged and stops the fill, leaving the nodes already added.
        /// </summary>
        public void Initialize(IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
        {
            bool bAllowAnnotationFC = false;
            const string UnableToInitMsg = "Unable to initialize RevRelationshipClassControl";
            const string MSG_NO_WORKSPACES = "There are no relates in workspace(s) currently open in ArcMap";
            bool bAllowDimensionFC = false;
            bool bFilterTableResources = false;


            // 1.) Check the RevResourceControlFilter
            //      If it is null, allow any resource in the tree.
            //      If it is not null, then set a member variable to it
            //      MUST DO THIS BEFORE ANY TREE NODES ARE DRAWN.
            try
            {
                // With no filter given, m_ipResourceControlFilter stays null and all three flags
                // stay false.
                if (ipResourceControlFilter != null)
                {
                    m_ipResourceControlFilter = ipResourceControlFilter;

                    // A StandaloneTableResourceControlFilter sets bFilterTableResources and copies
                    // its annotation and dimension settings.
                    if (m_ipResourceControlFilter is StandaloneTableResourceControlFilter)
                    {
                        bFilterTableResources = true;
                        if ((m_ipResourceControlFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC)
                        {
                            bAllowAnnotationFC = true;
                        }

                        if ((m_ipResourceControlFilter as StandaloneTableResourceControlFilter).AllowDimensionFC)
                        {
                            bAllowDimensionFC = true;
                        }
                    }
                    else
                    {
                        // Any other filter is read through AllTrueResourceControlFilter for the
                        // same two settings.
                        if ((m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowAnnotationFC)
                        {
                            bAllowAnnotationFC = true;
                        }

                        if ((m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowDimensionFC)
                        {
                            bAllowDimensionFC = true;
                        }
                    }

                }

                // 2.) Iterate through every workspace currently opened in ArcMap
                //      For each workspace, create a node that is just the workspace name (name of the .mdb or .sde, etc)
                //      For every workspace, iterate through all RelationshipClasses it encompasses.
                //          For every relationship class that is found, add it as a child node to its workspace.
                //          After all relationship classes are added to the workspace, refresh it.
                IList<String> pAnnoList;
                // pAnnoList comes back through the out parameter. Below, it decides which
                // relationship classes qualify, by the names of their origin and destination
                // classes.
                IDictionary<String, IWorkspace> pWorkspaceList = Utilities.GetUniqueWorkspaces(ipApp, false, out pAnnoList);
                if (pWorkspaceList != null && pWorkspaceList.Count > 0)
                {
                    ICollection<String> nameKeys = pWorkspaceList.Keys;
                    foreach (String sKey in nameKeys)
                    {
                        // Foreach key in the workspace dictionary, a new node is added
                        bool bIsOneRelClassInTree = false;
                        // One top-level node is built for each workspace key; a null workspace
                        // adds nothing.
                        IWorkspace pWorkspace = pWorkspaceList[sKey];
                        
                        if (pWorkspace != null)
                        {
                            // Clearing any remaining errors in the tree
                            ClearError(InfragisticsDropDownRelClass);

                            // Adding the top-level workspace as a node in the tree.
                            ReviewerInfragisticsWorkspaceNode workspaceNode = new ReviewerInfragisticsWorkspaceNode();
                            
                            // Uniques workspaces found by full pathname
                            if ("" != (pWorkspace as IDataset).Name)
                            {
                                workspaceNode.Text = (pWorkspace as IDataset).Name;
                            }
                            else
                            {
                                // With no dataset name, the text falls back to the part of the
                                // path after the last backslash. A PathName of C:\data\roads.gdb
                                // gives roads.gdb, a path without a backslash is used whole, and
                                // an empty path leaves the text unset.
                                if ("" != pWorkspace.PathName)
                                {
                                    string strPathName = pWorkspace.PathName;
                                    int ichar = strPathName.LastIndexOf("\\");
                                    if (ichar != -1)
                                    {
                                        workspaceNode.Text = strPathName.Substring(ichar + 1);
                                    }
                                    else
                                    {
                                        workspaceNode.Text = strPathName;
                                    }
                                }
                            }
                            // The node keeps the workspace itself, allows extended selection and
                            // cannot be edited. It joins the tree before any child is found.
                            workspaceNode.Workspace = pWorkspace;
                            workspaceNode.Override.SelectionType = SelectType.ExtendedAutoDrag;
                            workspaceNode.AllowCellEdit = AllowCellEdit.ReadOnly;
                            InfragisticsTreeRelClass.Nodes.Add(workspaceNode);

                            // We go one level inside the workspace to see the relationship classes in it.
                            IEnumDatasetName enumDataset = pWorkspace.get_DatasetNames(esriDatasetType.esriDTRelationshipClass);
                            // The first pass covers relationship classes listed directly under the
                            // workspace; each name is opened to obtain the class itself.
                            if (enumDataset != null)
                            {
                                // dataSetName is a single IDatasetName (not the enumeration that it was originally).
                                IDatasetName dataSetName = enumDataset.Next();
                                while (!(dataSetName == null))
                                {
                                    // Names that do not open as an IRelationshipClass are passed
                                    // over.
                                    string sDatasetName = dataSetName.Name;
                                    // Try to open the relationship class attached to the name.
                                    IRelationshipClass tempTable = (dataSetName as IName).Open() as IRelationshipClass;
                                    // tempTable is an IRelationshipClass.
                                    if (tempTable != null)
                                    {
                                        // First, check if either of the classes are annotation feature classes
                                        IDataset originClass = tempTable.OriginClass as IDataset;
                                        IDataset destClass = tempTable.DestinationClass as IDataset;
                                        bool bSelectedAnnoDimensionFC = false;
                                        // A class is marked when either end is an annotation
                                        // feature class; the destination is tested only if the
                                        // origin was not annotation.
                                        if (originClass is IFeatureClass)
                                        {
                                            if ((originClass as IFeatureClass).FeatureType == esriFeatureType.esriFTAnnotation)
                                            {
                                                bSelectedAnnoDimensionFC = true;
                                            }
                                        }
                                        if (!bSelectedAnnoDimensionFC && destClass is IFeatureClass)
                                        {
                                            if ((destClass as IFeatureClass).FeatureType == esriFeatureType.esriFTAnnotation)
                                            {
                                                bSelectedAnnoDimensionFC = true;
                                            }
                                        }

                                        // A class gets a node only when neither end is annotation
                                        // and at least one end's name is in pAnnoList. For
                                        // example, a class whose ordinary origin class is listed
                                        // qualifies, but a class with an annotation end is skipped
                                        // whatever the list holds.
                                        if (!bSelectedAnnoDimensionFC && 
                                            (pAnnoList.Contains(originClass.Name) || pAnnoList.Contains(destClass.Name)))
                                        {
                                            ReviewerInfragisticsRelationshipClassNode relationshipNode = new ReviewerInfragisticsRelationshipClassNode();
                                            relationshipNode.RelationshipClass = tempTable;
                                            // The tooltip text is built after RelationshipClass is
                                            // assigned, because it reads that class's name and
                                            // workspace.
                                            SetToolTipString(relationshipNode);
                                            workspaceNode.Nodes.Add(relationshipNode);
                                            workspaceNode.RefreshNode();

                                           
                                            // Records that this workspace received at least one
                                            // child, which decides its handling after both passes.
                                            bIsOneRelClassInTree = true;
                                        }
                                    }
                                    dataSetName = enumDataset.Next();
                                }
                            }

                            // Now, we go to the next level 
                            // to search for any relationship classes within a feature dataset
                            IEnumDatasetName enumFeatureDatasetName = pWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureDataset);


                            // The second pass walks every feature dataset of the workspace and
                            // applies the same tests to the relationship classes it contains.
                            // Matches are attached under the same workspace node.
                            if (enumFeatureDatasetName != null)
                            {
                                IFeatureDatasetName featureDatasetName;
                                // featureDataset is a single IDatasetName (not the enumeration that it was originally).
                                featureDatasetName = enumFeatureDatasetName.Next() as IFeatureDatasetName;
                                while (featureDatasetName != null)
                                {
                                    // Each feature dataset name supplies its own listing of
                                    // relationship class names, which reuses enumDataset.
                                    enumDataset = featureDatasetName.RelationshipClassNames;

                                    if (enumDataset != null)
                                    {
                                        // dataSetName is a single IDatasetName (not the enumeration that it was originally).
                                        IDatasetName dataSetName = enumDataset.Next();
                                        while (!(dataSetName == null))
                                        {
                                            string sDatasetName = dataSetName.Name;
                                            // Try to open the relationship class attached to the name.
                                            IRelationshipClass tempTable = (dataSetName as IName).Open() as IRelationshipClass;
                                            // tempTable is an IRelationshipClass.
                                            if (tempTable != null)
                                            {
                                                // First, check if either of the classes are annotation feature classes
                                                IDataset originClass = tempTable.OriginClass as IDataset;
                                                IDataset destClass = tempTable.DestinationClass as IDataset;
                                                bool bSelectedAnnoDimensionFC = false;
                                                if (originClass is IFeatureClass)
                                                {
                                                    if ((originClass as IFeatureClass).FeatureType == esriFeatureType.esriFTAnnotation)
                                                    {
                                                        bSelectedAnnoDimensionFC = true;
                                                    }
                                                }
                                                
                                                if (!bSelectedAnnoDimensionFC && destClass is IFeatureClass)
                                                {
                                                    if ((destClass as IFeatureClass).FeatureType == esriFeatureType.esriFTAnnotation)
                                                    {
                                                        bSelectedAnnoDimensionFC = true;
                                                    }
                                                }

                                                // Same qualification rule as the first pass: neither
                                                // end is annotation and at least one end's name is
                                                // in pAnnoList.
                                                if (!bSelectedAnnoDimensionFC &&
                                                    (pAnnoList.Contains(originClass.Name) || pAnnoList.Contains(destClass.Name)))
                                                {
                                                    ReviewerInfragisticsRelationshipClassNode relationshipNode = new ReviewerInfragisticsRelationshipClassNode();
                                                    relationshipNode.RelationshipClass = tempTable;
                                                    SetToolTipString(relationshipNode);
                                                    workspaceNode.Nodes.Add(relationshipNode);
                                                    workspaceNode.RefreshNode();

                                                    
                                                    bIsOneRelClassInTree = true;
                                                }
                                            }
                                            dataSetName = enumDataset.Next();
                                        }
                                    }
                                    featureDatasetName = enumFeatureDatasetName.Next() as IFeatureDatasetName;
                                }
                            }
                            
                            // If we added nodes for the workspace node then refresh it, otherwise,
                            // remove all children
                            if (bIsOneRelClassInTree)
                            {
                                workspaceNode.RefreshNode();
                            }
                            else
                            {
                                // Only the children are cleared, so a workspace without qualifying
                                // classes still appears as an empty entry.
                                workspaceNode.Nodes.Clear();
                            }
                        }
                    }

                    // Check if there are any Nodes in the tree and if not set red error provider
                    if (InfragisticsTreeRelClass.Nodes.Count <= 0)
                    {
                        // Because empty workspace nodes stay in the tree, this error shows only
                        // when no workspace node was added at all.
                        SetError(InfragisticsDropDownRelClass, MSG_NO_WORKSPACES);
                    }
                    else
                    {
                        ClearError(InfragisticsDropDownRelClass);
                    }
                }
            }
            catch (System.Exception ee)
            {
                // Logged failures leave the control with whatever nodes were added before the
                // exception.
                PLTSLogger.LogException(UnableToInitMsg, ee);
            }
        }

        /// <summary>
        /// Preselects the node for an existing resource, matched by the class's dataset name and
        /// its workspace's connection string. Nothing happens for a null resource or a null
        /// Resource, when the workspace's full name is not an IWorkspaceName2, or when no node
        /// matches.
        /// </summary>
        public void SetResource(ESRI.Production.Engine.IRevResource ipRevResource)
        {
            string resourceName = null;
            string workspaceName = null;
            // Verify we have a valid resource.

            if (ipRevResource == null || ipRevResource.Resource == null)
            {
                return;
            }
            try
            {
                // The connection string is used as the workspace location that the node's Equals
                // compares against.
                IRelationshipClass pRelClass = ipRevResource.Resource as IRelationshipClass;
                resourceName = (pRelClass as IDataset).Name;

                IWorkspace pWorkspace = (pRelClass as IDataset).Workspace;

                // If either name cannot be found it stays null, and the guard below skips the
                // search.
                if (pWorkspace != null && (pWorkspace as IDataset).FullName is IWorkspaceName2)
                {
                    workspaceName = ((pWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
                }

                if (pRelClass != null && resourceName != null && workspaceName != null)
                {
                    SetSelectedInTree(InfragisticsTreeRelClass, InfragisticsDropDownRelClass, resourceName, workspaceName);
                }
            }
            catch (Exception eException)
            {
                PLTSLogger.LogException(eException);
            }
        }

        /// <summary>
        /// Returns a new relationship-class resource that wraps the stored choice. It returns null
        /// when there is no active node, the selection is empty, the active node's text is "NO
        /// WORKSPACES", or the choice is not a relationship node.
        /// </summary>
        public IRevResource GetResource()
        {
            IRevResource ipResource = null;
            IRelationshipClass relClass = null;

            try
            {
                // The guards test the tree's active node and selection, but the class itself is
                // taken from m_ipNode.
                if ((InfragisticsTreeRelClass.ActiveNode != null) &&
                    InfragisticsTreeRelClass.SelectedNodes.Count > 0 &&
                    InfragisticsTreeRelClass.ActiveNode.Text != "NO WORKSPACES")
                {
                    ReviewerInfragisticsRelationshipClassNode relClassNode = null;
                    relClassNode = m_ipNode as ReviewerInfragisticsRelationshipClassNode;

                    try
                    {
                        if (relClassNode != null && relClassNode.RelationshipClass != null)
                        {

                            // A failure while filling the new resource is logged, and whatever was
                            // assigned before the failure is returned.
                            ipResource = new RevResourceRelationshipClassClass();

                            relClass = relClassNode.RelationshipClass;
                            ipResource.Resource = relClass;
                        }
                    }
                    catch (Exception)
                    {
                        PLTSLogger.Log("Set Resource Exception", "Unable to set resource to IRevResource object - RevRelationshipClassControl");
                    }
                }
            }
            catch(System.Exception )
            {
                // An exception in the outer checks gives an empty resource object whose Resource
                // was never set, rather than null.
                ipResource = new RevResourceRelationshipClassClass();
                relClass = null;
            }

            return ipResource;
        }
        #endregion

        #region Error provider helper methods

        /// <summary>
        /// Sets a non-empty message, which shows the error marker beside the control.
        /// </summary>
        protected void SetError(Control ctl, string errormessage)
        {
            errorProvider.SetError(ctl, errormessage);
        }

        /// <summary>
        /// A null message removes the marker from the control.
        /// </summary>
        protected void ClearError(Control ctl)
        {
            errorProvider.SetError(ctl, null);
        }

        #endregion

        #region Misc private helper methods

        /// <summary>
        /// Builds the text stored in the node's Tag, which both tooltips show. The text is the
        /// relationship class name, then the node's WorkspaceName, then the version name, joined by
        /// " - " and skipping empty parts. For class RelA in workspace WsB on version VerC the Tag
        /// becomes "RelA - WsB - VerC". workspaceName starts as the class name and collects the
        /// whole string.
        /// </summary>
        private void SetToolTipString(ReviewerInfragisticsRelationshipClassNode RevRelClassNode)
        {
            string workspaceName = (RevRelClassNode.RelationshipClass as IDataset).Name;
            string workspaceVersion = "";
            
            // The version is looked up only when the node's Workspace is an IVersionedWorkspace.
            // It is then read from the class's own workspace, and only if that workspace is also
            // an IVersion.
            if (RevRelClassNode.Workspace != null)
            {
                // Determining if dataset is versioned
                if (RevRelClassNode.Workspace is IVersionedWorkspace)
                {
                    // A failure is logged and leaves the version out of the tooltip.
                    try
                    {
                        // grabbing version info on workspace
                        IVersionedWorkspace pVersionedWorkspace =
                            (RevRelClassNode.RelationshipClass as IDataset).Workspace as IVersionedWorkspace;

                        if (pVersionedWorkspace is IVersion)
                        {
                            workspaceVersion = (pVersionedWorkspace as IVersion).VersionName;
                        }
                    }
                    catch (Exception)
                    {
                        PLTSLogger.Log("Dataset Resource Control", "Unable to access workspace version information");
                    }
                }
            }

            // Building our tool tip string
            if (RevRelClassNode.WorkspaceName != "")
            {
                workspaceName = workspaceName + " - " + RevRelClassNode.WorkspaceName;
            }

            if (workspaceVersion != "")
            {
                workspaceName = workspaceName + " - " + workspaceVersion;
            }

            RevRelClassNode.Tag = workspaceName;
            // The tree's built-in node tip is hidden so that only the custom tooltip appears.
            RevRelClassNode.Override.TipStyleNode = TipStyleNode.Hide;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout from resources: the tree sits in the group box and is also the
        /// container's PopupControl. The button uses that container as its popup provider, and
        /// every event handler above is wired to its control here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevRelationshipClassControl));
            this.grpRelClass = new System.Windows.Forms.GroupBox();
            this.lblRelClass = new System.Windows.Forms.Label();
            this.InfragisticsTreeRelClass = new Infragistics.Win.UltraWinTree.UltraTree();
            this.InfragisticsDropDownRelClass = new Infragistics.Win.Misc.UltraDropDownButton();
            this.InfragisticsPopupContainerRelClass = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpRelClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeRelClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRelClass
            // 
            resources.ApplyResources(this.grpRelClass, "grpRelClass");
            this.grpRelClass.Controls.Add(this.lblRelClass);
            this.grpRelClass.Controls.Add(this.InfragisticsTreeRelClass);
            this.grpRelClass.Controls.Add(this.InfragisticsDropDownRelClass);
            this.grpRelClass.Name = "grpRelClass";
            this.grpRelClass.TabStop = false;
            // 
            // lblRelClass
            // 
            resources.ApplyResources(this.lblRelClass, "lblRelClass");
            this.lblRelClass.Name = "lblRelClass";
            // 
            // InfragisticsTreeRelClass
            // 
            resources.ApplyResources(this.InfragisticsTreeRelClass, "InfragisticsTreeRelClass");
            this.InfragisticsTreeRelClass.Name = "InfragisticsTreeRelClass";
            this.InfragisticsTreeRelClass.ShowRootLines = false;
            this.InfragisticsTreeRelClass.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.InfragisticsTreeRelClass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InfragisticsTreeRelClass_KeyDown);
            this.InfragisticsTreeRelClass.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeRelClass_MouseDown);
            this.InfragisticsTreeRelClass.MouseLeave += new System.EventHandler(this.InfragisticsTreeRelClass_MouseLeave);
            this.InfragisticsTreeRelClass.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeRelClass_MouseMove);
            // 
            // InfragisticsDropDownRelClass
            // 
            resources.ApplyResources(this.InfragisticsDropDownRelClass, "InfragisticsDropDownRelClass");
            this.InfragisticsDropDownRelClass.Name = "InfragisticsDropDownRelClass";
            this.InfragisticsDropDownRelClass.PopupItemKey = "InfragisticsTreeRelClass";
            this.InfragisticsDropDownRelClass.PopupItemProvider = this.InfragisticsPopupContainerRelClass;
            this.InfragisticsDropDownRelClass.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.InfragisticsDropDownRelClass.WrapText = false;
            this.InfragisticsDropDownRelClass.Click += new System.EventHandler(this.InfragisticsDropDownRelClass_Click);
            this.InfragisticsDropDownRelClass.MouseLeave += new System.EventHandler(this.InfragisticsDropDownRelClass_MouseLeave);
            this.InfragisticsDropDownRelClass.MouseHover += new System.EventHandler(this.InfragisticsDropDownRelClass_MouseHover);
            // 
            // InfragisticsPopupContainerRelClass
            // 
            this.InfragisticsPopupContainerRelClass.PopupControl = this.InfragisticsTreeRelClass;
            this.InfragisticsPopupContainerRelClass.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.InfragisticsPopupContainerRelClass.Opening += new System.ComponentModel.CancelEventHandler(this.InfragisticsPopupContainerRelClass_Opening);
            this.InfragisticsPopupContainerRelClass.Opened += new System.EventHandler(this.InfragisticsPopupContainerRelClass_Opened);
            this.InfragisticsPopupContainerRelClass.Closed += new System.EventHandler(this.InfragisticsPopupContainerRelClass_Closed);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // RevRelationshipClassControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpRelClass);
            this.Name = "RevRelationshipClassControl";
            resources.ApplyResources(this, "$this");
            this.grpRelClass.ResumeLayout(false);
            this.grpRelClass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeRelClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
