/*
 * Lets the user pick one geometric network reached through the focus map's feature layers, using a
 * drop-down button whose popup is a tree. Initialize fills the tree with one node per accepted
 * network, optionally passing each network class through a filter. SetResource reselects a stored
 * resource's network and restores the full-database option, and GetResource builds a resource from
 * the selected node plus a full-database filter set. The mouse, key and popup handlers and
 * SetSelectedInTree keep m_ipNode, the tree selection and the button text in step. Initialize must
 * run before SetResource, or there are no nodes to match.
 */
using System;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop.Common;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using ESRI.ArcGIS.Geometry;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using ESRI.ArcGIS.ADF.CATIDs;
using Infragistics.Win.Misc;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    public class RevGeoNetworkControl : UserControl, IRevGeoNetworkControl, IRevResourceControl
    {
        #region designer members
        protected System.Windows.Forms.GroupBox grpDataset;
        protected System.Windows.Forms.CheckBox chkFullDatabase;
        protected System.Windows.Forms.Label lblDataset;
        /// <summary>
        /// Shows the chosen network's name; InitializeComponent makes the tree its popup through
        /// the popup container.
        /// </summary>
        public Infragistics.Win.Misc.UltraDropDownButton InfragisticsDropDownGeoNetwork;
        private Infragistics.Win.Misc.UltraPopupControlContainer InfragisticsPopupContainerGeoNetwork;
        /// <summary>
        /// Holds one top-level node per accepted network. SetSelectedInTree scans only these
        /// top-level nodes.
        /// </summary>
        public Infragistics.Win.UltraWinTree.UltraTree InfragisticsTreeGeoNetwork;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region class members
        /// <summary>
        /// Null means Initialize adds every network it finds. It is set only when Initialize gets a
        /// non-null filter, so a later call with null keeps the earlier filter.
        /// </summary>
        private IResourceControlFilter m_ipResourceControlFilter = null;
        /// <summary>
        /// Two tooltips are kept: one follows the node under the pointer in the tree, the other
        /// shows the selected network's description on the button.
        /// </summary>
        protected Infragistics.Win.ToolTip m_TreeNodeToolTip = null;
        protected Infragistics.Win.ToolTip m_DropDownToolTip = null;
        /// <summary>
        /// The node last picked by a click or by SetSelectedInTree. GeometricNetwork, GetResource,
        /// the button text and the tooltips all read their network from it.
        /// </summary>
        protected UltraTreeNode m_ipNode = null;

        /// <summary>
        /// processed lyr obj
        /// </summary>
        protected ISet m_ipGeoNetworkSet = null;
        /// <summary>
        /// Keyed by network dataset name. Add throws on a repeated name, which also keeps a second
        /// node with that name out of the tree.
        /// </summary>
        protected IDictionary<string, IGeometricNetwork> m_ipGeoNetworkList = null;
        #endregion

        #region Class Constructor
        /// <summary>
        /// creates tool tip for tree node
        /// this class supplies the resource control for geoanalysis check. This class searches for geonetworks in both toc and for resources
        /// </summary>
        public RevGeoNetworkControl()
        {
            // The tooltips are created after InitializeComponent because their target controls
            // exist only from then on.
            InitializeComponent();
            m_TreeNodeToolTip = new Infragistics.Win.ToolTip(InfragisticsTreeGeoNetwork);
            m_DropDownToolTip = new Infragistics.Win.ToolTip(InfragisticsDropDownGeoNetwork);
            // No node starts active, so GetResource returns null until a network is picked or
            // matched.
            InfragisticsTreeGeoNetwork.ActiveNode = null;            
        }
        #endregion

        #region destructor / dispose
        /// <summary>
        /// finalizer, releases resources
        /// </summary>
        ~RevGeoNetworkControl()
        {
            Dispose(false);
        }

        /// <summary>
        /// this overrides dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal; the finalizer passes
            // false.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // The tooltips are disposed whichever way Dispose is reached, and the Disposed checks
            // keep a second call from disposing them twice.
            if (!m_TreeNodeToolTip.Disposed)
            {
                m_TreeNodeToolTip.Dispose();
            }

            if (!m_DropDownToolTip.Disposed)
            {
                m_DropDownToolTip.Dispose();
            }

            // Dropping these references leaves no filter, node or set reachable from a disposed
            // control.
            components = null;
            m_ipResourceControlFilter = null;
            m_ipNode = null;
            m_ipGeoNetworkSet = null;

            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region class properties
        /// <summary>
        /// Returns the network of m_ipNode. It is null when nothing has been picked or when that
        /// node is not a network node.
        /// </summary>
        public IGeometricNetwork GeometricNetwork
        {
            get
            {
                if (m_ipNode != null)
                {
                    if (m_ipNode is ReviewerInfragisticsGeoNetworkNode)
                    {
                        return (m_ipNode as ReviewerInfragisticsGeoNetworkNode).GeoNetwork;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// SetResource overwrites the group box text with a fixed caption, so set this after
        /// SetResource to keep a custom title.
        /// </summary>
        public string GroupBoxTitle
        {
            get
            {
                return grpDataset.Text;
            }

            set
            {
                grpDataset.Text = value;
            }
        }

        /// <summary>
        /// GetResource reads this to decide whether to attach a full-database filter set.
        /// SetResource can only turn it on.
        /// </summary>
        public bool CheckFullDatabase
        {
            get
            {
                return chkFullDatabase.Checked;
            }
            set
            {
                chkFullDatabase.Checked = value;
            }
        }
        #endregion

        #region private events / form event handlers

        /// <summary>
        /// Handles key down events. If enter key, popup control container is closed.
        /// If escape key, popup control container is also closed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InfragisticsTreeGeoNetwork_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter raises a click on the tree, and Escape closes the popup hosting the sender.
            // FromControl gives null when the tree is not in an open popup, so nothing is closed
            // then.
            if (e.KeyCode == Keys.Return)
                this.InvokeOnClick(InfragisticsTreeGeoNetwork, EventArgs.Empty);
            else if (e.KeyCode == Keys.Escape)
            {
                UltraPopupControlContainer d = Infragistics.Win.Misc.UltraPopupControlContainer.FromControl(sender as Control);
                if (d != null)
                    d.Close();
            }
        }

        /// <summary>
        /// Handles mouse down event. If something is selected in the tree, the popup control container is closed and
        /// value is stored
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InfragisticsTreeGeoNetwork_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                UltraTree d = sender as UltraTree;
                // Hit-tests the element under the pointer; it decides below whether the click
                // should close the popup.
                UIElement eUi = ((UIElement)d.UIElement).ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
                UltraTreeNode fNode = InfragisticsTreeGeoNetwork.GetNodeFromPoint(e.X, e.Y);
                if (fNode != null)
                {
                    // Clearing first keeps a single selection, so SelectedNodes and m_ipNode name
                    // the same node for GetResource.
                    InfragisticsTreeGeoNetwork.SelectedNodes.Clear();
                    fNode.Selected = true;
                    InfragisticsTreeGeoNetwork.ActiveNode = fNode;
                    m_ipNode = fNode;
                }
                // A click on empty space with nothing selected leaves the popup open.
                if (d.SelectedNodes.Count == 0)
                    return;
                UltraPopupControlContainer i = UltraPopupControlContainer.FromControl(d);
                // Only a click on a node's text or selectable area closes the popup; clicks on
                // other parts of the tree keep it open.
                if (eUi is NodeSelectableAreaUIElement || eUi is NodeTextUIElement)
                {
                    if (i != null)
                        i.Close();
                }
            }

            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Handles mouse leave event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InfragisticsTreeGeoNetwork_MouseLeave(object sender, EventArgs e)
        {
            m_TreeNodeToolTip.Hide();
        }

        /// <summary>
        /// Handles mouse move event. Retrieves node for the specified point and shows a tool tip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InfragisticsTreeGeoNetwork_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                UltraTreeNode d;
                d = InfragisticsTreeGeoNetwork.GetNodeFromPoint(e.X, e.Y);
                // Tag holds the description built in Initialize (name, then workspace and version
                // when present), shown as the hover tip.
                if (d != null && d.Tag != null)
                {
                    string h = d.Tag.ToString();
                    m_TreeNodeToolTip.ToolTipText = h;
                    m_TreeNodeToolTip.Show();
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Handles mouse click event. Popup control container is closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InfragisticsDropDownGeoNetwork_Click(object sender, EventArgs e)
        {
            // Clicking the button closes the popup if it is open.
            InfragisticsPopupContainerGeoNetwork.Close();
        }

        /// <summary>
        /// Handles mouse hover event. If selected node is not empty, show tool tip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InfragisticsDropDownGeoNetwork_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // Hides the tree tooltip first so the two tips never show together.
                m_TreeNodeToolTip.Hide();
                if (InfragisticsTreeGeoNetwork.SelectedNodes.Count > 0)
                {
                    // When m_ipNode is not a network node the tip is still shown, with whatever
                    // text it had before.
                    ReviewerInfragisticsGeoNetworkNode selectedNode = m_ipNode as ReviewerInfragisticsGeoNetworkNode;
                    if (selectedNode != null)
                    {
                        m_DropDownToolTip.ToolTipText = selectedNode.Tag.ToString();
                    }

                    m_DropDownToolTip.Show();
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Handles mouse leave event. Tool tip is hidden.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InfragisticsDropDownGeoNetwork_MouseLeave(object sender, EventArgs e)
        {
            m_DropDownToolTip.Hide();
        }

        /// <summary>
        /// Handles popup open. If node is a geometric network node, select it in the tree again. Reset size
        /// of control and expand tree
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InfragisticsPopupContainerGeoNetwork_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // highlight the active node again if it is an geometric network node
            ReviewerInfragisticsGeoNetworkNode ipGeoNetworkNode = m_ipNode as ReviewerInfragisticsGeoNetworkNode;
            // Reselects the stored node by name and workspace path, so the tree highlight matches
            // m_ipNode when the popup reopens.
            if (ipGeoNetworkNode != null)
            {
                IDataset dataset = ipGeoNetworkNode.GeoNetwork as IDataset;
                if (dataset != null)
                {
                    SetSelectedInTree(InfragisticsTreeGeoNetwork, InfragisticsDropDownGeoNetwork, dataset.Name,
                            ipGeoNetworkNode.WorkspacePath);
                }
            }

            // The tree matches the button's width and gets a fixed height of 150 pixels; ExpandAll
            // undoes the CollapseAll done on close.
            InfragisticsTreeGeoNetwork.Size = new Size(InfragisticsDropDownGeoNetwork.Size.Width, 150);
            InfragisticsTreeGeoNetwork.ExpandAll();
        }

        /// <summary>
        /// Handles popup opened event. Give focus to tree control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InfragisticsPopupContainerGeoNetwork_Opened(object sender, EventArgs e)
        {
            // Focus lets the KeyDown handler receive Enter and Escape while the popup is open.
            if (InfragisticsTreeGeoNetwork.CanFocus)
                InfragisticsTreeGeoNetwork.Focus();
        }

        /// <summary>
        /// Handles popup close event. Clears selection and sets value to drop down button with selected value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eArgs"></param>
        private void InfragisticsPopupContainerGeoNetwork_Closed(object sender, EventArgs eArgs)
        {
            try
            {
                m_TreeNodeToolTip.Hide();
                // Collapsed on close and expanded again by the Opening handler.
                InfragisticsTreeGeoNetwork.CollapseAll();
                if (InfragisticsTreeGeoNetwork.SelectedNodes.Count > 0)
                {
                    ReviewerInfragisticsGeoNetworkNode selectedNode = m_ipNode as ReviewerInfragisticsGeoNetworkNode;
                    // The button text stays empty when m_ipNode is not a network node, even though
                    // a tree node is selected.
                    string topologyName = "";
                    if (selectedNode != null)
                    {
                        topologyName = selectedNode.Text;
                        m_DropDownToolTip.ToolTipText = selectedNode.Tag.ToString();
                    }

                    InfragisticsDropDownGeoNetwork.Text = topologyName;
                }
            }
            catch (System.Exception)
            {

            }

        }
        #endregion

        #region private and public class methods
        /// <summary>
        /// This method is responsible for searching and setting the active node in the tree
        /// </summary>
        /// <param name="tree">UltraTree</param>
        /// <param name="button">UltraDropDownButton</param>
        /// <param name="strGeoNetworkName">string which represents GeometricNetwork name</param>
        /// <param name="strWkspPath">string which represents workspace path</param>
        /// <returns>bool whether set operation succeeded</returns>
        public bool SetSelectedInTree(UltraTree tree, UltraDropDownButton button, string strGeoNetworkName, string strWkspPath)
        {
            try
            {
                // Only top-level nodes are scanned. The first node that is not a network node ends
                // the search with false, so nodes after it are never checked.
                int i = tree.Nodes.Count;

                for (int nodeIndex = 0; nodeIndex < i; nodeIndex++)
                {
                    ReviewerInfragisticsGeoNetworkNode tn = tree.Nodes[nodeIndex] as ReviewerInfragisticsGeoNetworkNode;
                    if (tn == null)
                    {
                        return false;
                    }
                    // The match uses the node's own two-argument Equals on network name and
                    // workspace path.
                    if (tn.Equals(strGeoNetworkName, strWkspPath))
                    {
                        tree.ActiveNode = tn as UltraTreeNode;
                        if (m_ipNode != tn)
                        {
                            m_ipNode = tn;
                        }

                        tn.Selected = true;
                        // Updating the button text here keeps button, tree and m_ipNode in
                        // agreement without waiting for the popup to close.
                        button.Text = tn.Text;

                        return true;
                    }
                }
            }
            catch (System.Exception err)
            {
                // Errors are logged only when the logger can write; either way the method returns
                // false.
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("GeometricNetwork Resource Control", "Unable to set a selected node" + err.Message);
                }
            }

            return false;
        }

        /// <summary>
        /// Initializes the control. Searches for geometric networks.
        /// </summary>
        /// <param name="ipApp"></param>
        /// <param name="ipResourceControlFilter"></param>
        public void Initialize(IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
        {
            try
            {
                // A null filter leaves any earlier filter in place rather than clearing it.
                if (ipResourceControlFilter != null)
                {
                    m_ipResourceControlFilter = ipResourceControlFilter;
                }

                // Each call starts a new set and dictionary, but the tree's existing nodes are not
                // removed.
                m_ipGeoNetworkSet = new ESRI.ArcGIS.esriSystem.SetClass();
                m_ipGeoNetworkList = new Dictionary<string, IGeometricNetwork>();

                IMxDocument ipMxDoc;
                // When the application's document is not a map document, the tree stays as it was.
                ipMxDoc = ipApp.Document as IMxDocument;

                if (ipMxDoc != null)
                {
                    IMap ipMap = ipMxDoc.FocusMap;

                    try
                    {
                        UID ipUid = new UIDClass();
                        // Layers are requested by this UID, and the true argument also searches
                        // inside group layers.
                        ipUid.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
                        IEnumLayer ipEnumLayer = ipMap.get_Layers(ipUid, true);
                        ILayer ipLayer = ipEnumLayer.Next();
                        while (ipLayer != null)
                        {
                            IFeatureLayer ipFeatureLayer = ipLayer as IFeatureLayer;
                            if (ipFeatureLayer != null)
                            {
                                IFeatureClass ipFeatureClass = ipFeatureLayer.FeatureClass;
                                // Only feature classes that implement INetworkClass lead to a
                                // network; other layers are passed over.
                                INetworkClass ipNetworkClass = ipFeatureClass as INetworkClass;
                                if (ipNetworkClass != null)
                                {
                                    IGeometricNetwork ipGeoNetwork = ipNetworkClass.GeometricNetwork;
                                    // Without a filter, every network found is added.
                                    if (ipGeoNetwork != null && (m_ipResourceControlFilter == null || m_ipResourceControlFilter.CanAdd(ipNetworkClass)))
                                    {
                                        // The filter was given the network class, not the network,
                                        // so it judges each participating class on its own.
                                        IDataset ipDataset = ipGeoNetwork as IDataset;
                                        String gnName = "";

                                        if (ipDataset != null)
                                        {
                                            gnName = ipDataset.Name;

                                            try
                                            {
                                                // The name is added before the node is built. When a
                                                // second layer belongs to the same network, this Add
                                                // throws and the empty catch skips the node, so each
                                                // network appears once.
                                                m_ipGeoNetworkList.Add(gnName, ipGeoNetwork);

                                                ReviewerInfragisticsGeoNetworkNode tn = new ReviewerInfragisticsGeoNetworkNode();
                                                tn.GeoNetwork = ipGeoNetwork;

                                                string str1 = gnName;
                                                string str2 = "";
                                                // The version name is read only when the workspace
                                                // is versioned and also implements IVersion. A
                                                // failure is logged, and the version is left out of
                                                // the description.
                                                if (ipDataset.Workspace != null)
                                                {
                                                    if (ipDataset.Workspace is IVersionedWorkspace)
                                                    {
                                                        try
                                                        {
                                                            IVersionedWorkspace vWksp = ipDataset.Workspace as IVersionedWorkspace;
                                                            if (vWksp is IVersion)
                                                            {
                                                                str2 = (vWksp as IVersion).VersionName;
                                                            }
                                                        }
                                                        catch (System.Exception)
                                                        {
                                                            PLTSLogger.Log("GeometricNetwork Resource Control", "Unable to access workspace version information");
                                                        }
                                                    }
                                                }

                                                // Builds the description from its non-empty parts,
                                                // for example a network "Water" with workspace name
                                                // "City" and version "V1" gives "Water - City - V1".
                                                if (tn.WorkspaceName != "")
                                                {
                                                    str1 += " - " + tn.WorkspaceName;
                                                }

                                                if (str2 != "")
                                                {
                                                    str1 += " - " + str2;
                                                }

                                                tn.Tag = str1;
                                                // The tree's own node tip is hidden because the
                                                // MouseMove handler shows the Tag instead.
                                                tn.Override.TipStyleNode = TipStyleNode.Hide;

                                                InfragisticsTreeGeoNetwork.Nodes.Add(tn);
                                                tn.RefreshNode();
                                            }
                                            catch (System.Exception)
                                            {
                                            }
                                        }
                                    }
                                }
                            }

                            // Advances even after a failed node, since the inner catch swallows
                            // per-layer errors.
                            ipLayer = ipEnumLayer.Next();
                        }
                    }
                    catch (System.Exception)
                    {

                    }
                }
            }
            catch (System.Exception er)
            {
                // Any failure outside the per-layer handling is logged, and the tree keeps
                // whatever nodes were added before it.
                PLTSLogger.LogException("Unable to initialize RevDatasetControl", er);
            }
        }

        /// <summary>
        /// Selects the resource's geometric network in the tree and sets the full database option from its filters
        /// </summary>
        /// <param name="ipRevResource">IRevResource</param>
        public void SetResource(IRevResource ipRevResource)
        {
            // A null resource leaves captions, checkbox and selection unchanged.
            if (ipRevResource == null)
                return;
            IRevResourceName ipRevResourceName = ipRevResource as IRevResourceName;
            string svResourceName = ipRevResourceName.Name;

            string strTopologyName = "";
            string strWorkspacePath = "";
            try
            {
                // Both captions are replaced with fixed resource strings, overriding any
                // GroupBoxTitle set earlier.
                grpDataset.Text = ReviewerDesktopDotNet.GeoNetworkCaption;
                lblDataset.Text = ReviewerDesktopDotNet.GeoNetworkSelectCaption;
                try
                {
                    IRevResourceContainer fts = ipRevResource as IRevResourceContainer;
                    if (fts != null)
                    {
                        if (fts.CurrentFilterSet != null)
                        {
                            IRevResourceFilterSet fltrSetEnum = fts.CurrentFilterSet;
                            fltrSetEnum.Reset();
                            IRevResourceFilter fltr = fltrSetEnum.Next();
                            while (fltr != null)
                            {
                                // The first full-database filter in the current filter set checks
                                // the box and ends the loop; without one the box keeps its prior
                                // state.
                                if (fltr is IRevFullDatabaseFilter)
                                {
                                    chkFullDatabase.Checked = true;
                                    break;
                                }
                                fltr = fltrSetEnum.Next();
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                    PLTSLogger.Log("Unable to set filter sets to Reviewer Check Form");
                }

                if (ipRevResourceName != null)
                {
                    strTopologyName = ipRevResourceName.Name;
                    strWorkspacePath = ipRevResourceName.Location;
                }

                // Selection is attempted only when both name and location are non-empty. The
                // resource name is matched as the network's dataset name.
                if (strTopologyName != "" && strWorkspacePath != "")
                {
                    SetSelectedInTree(InfragisticsTreeGeoNetwork, InfragisticsDropDownGeoNetwork, strTopologyName, strWorkspacePath);
                }
            }
            catch (System.Exception er)
            {
                PLTSLogger.LogException(er);
            }
        }

        /// <summary>
        /// Gets IRevResource from the resource control.
        /// </summary>
        /// <returns></returns>
        public IRevResource GetResource()
        {
            IRevResource opRevResource = null;
            IGeometricNetwork ipSelectedGeonetwork = null;
            IRevResourceFilterSet opFilterSets = null;
            IRevFullDatabaseFilter opFullDatabase = null;
            try
            {
                // Both an active node and a selection are required; otherwise the method returns
                // null.
                if (InfragisticsTreeGeoNetwork.ActiveNode != null && InfragisticsTreeGeoNetwork.SelectedNodes.Count > 0)
                {
                    // selected node's geometric network
                    ReviewerInfragisticsGeoNetworkNode ipGeoNetwork = null;
                    ipGeoNetwork = m_ipNode as ReviewerInfragisticsGeoNetworkNode;
                    if (ipGeoNetwork != null)
                    {
                        if (ipGeoNetwork.GeoNetwork != null)
                        {
                            // A resource is created only when the picked node carries a network.
                            opRevResource = new RevResourceGeoNetworkClass();
                            ipSelectedGeonetwork = ipGeoNetwork.GeoNetwork;
                            opRevResource.Resource = ipSelectedGeonetwork;
                        }
                    }

                    // A checked box yields a filter set holding a single full-database filter.
                    if (chkFullDatabase.Checked)
                    {
                        opFullDatabase = new RevFullDatabaseFilterClass();
                        opFilterSets = new RevResourceFilterSetClass();
                        opFilterSets.AppendFilter(opFullDatabase as IRevResourceFilter);
                    }

                    try
                    {
                        // set the filter
                        if (opFilterSets != null)
                        {
                            (opRevResource as IRevResourceContainer).AddFilterSet(opFilterSets);
                        }
                    }
                    catch (System.Exception er)
                    {
                        // If adding the filter set fails, the resource is still returned without
                        // filters when it holds a network.
                        if (opRevResource.Resource != null)
                        {
                            PLTSLogger.Log("Unable to add filterset. Only resources have been set.");
                        }
                        else
                        {
                            PLTSLogger.LogException(er);
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // The outer catch returns whatever opRevResource held when the exception occurred,
                // which may be null.
                ipSelectedGeonetwork = null;
                opFullDatabase = null;
                opFilterSets = null;
            }

            return opRevResource;
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Creates the controls, makes the tree the popup of the drop-down button through the
        /// container, and wires every handler above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevGeoNetworkControl));
            this.grpDataset = new System.Windows.Forms.GroupBox();
            this.InfragisticsTreeGeoNetwork = new Infragistics.Win.UltraWinTree.UltraTree();
            this.chkFullDatabase = new System.Windows.Forms.CheckBox();
            this.lblDataset = new System.Windows.Forms.Label();
            this.InfragisticsDropDownGeoNetwork = new Infragistics.Win.Misc.UltraDropDownButton();
            this.InfragisticsPopupContainerGeoNetwork = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.grpDataset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeGeoNetwork)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDataset
            // 
            this.grpDataset.Controls.Add(this.InfragisticsTreeGeoNetwork);
            this.grpDataset.Controls.Add(this.chkFullDatabase);
            this.grpDataset.Controls.Add(this.lblDataset);
            this.grpDataset.Controls.Add(this.InfragisticsDropDownGeoNetwork);
            resources.ApplyResources(this.grpDataset, "grpDataset");
            this.grpDataset.Name = "grpDataset";
            this.grpDataset.TabStop = false;
            // 
            // InfragisticsTreeGeoNetwork
            // 
            resources.ApplyResources(this.InfragisticsTreeGeoNetwork, "InfragisticsTreeGeoNetwork");
            this.InfragisticsTreeGeoNetwork.Name = "InfragisticsTreeGeoNetwork";
            this.InfragisticsTreeGeoNetwork.ShowRootLines = false;
            this.InfragisticsTreeGeoNetwork.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.InfragisticsTreeGeoNetwork.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InfragisticsTreeGeoNetwork_KeyDown);
            this.InfragisticsTreeGeoNetwork.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeGeoNetwork_MouseDown);
            this.InfragisticsTreeGeoNetwork.MouseLeave += new System.EventHandler(this.InfragisticsTreeGeoNetwork_MouseLeave);
            this.InfragisticsTreeGeoNetwork.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeGeoNetwork_MouseMove);
            // 
            // chkFullDatabase
            // 
            resources.ApplyResources(this.chkFullDatabase, "chkFullDatabase");
            this.chkFullDatabase.Name = "chkFullDatabase";
            // 
            // lblDataset
            // 
            resources.ApplyResources(this.lblDataset, "lblDataset");
            this.lblDataset.Name = "lblDataset";
            // 
            // InfragisticsDropDownGeoNetwork
            // 
            resources.ApplyResources(this.InfragisticsDropDownGeoNetwork, "InfragisticsDropDownGeoNetwork");
            this.InfragisticsDropDownGeoNetwork.Name = "InfragisticsDropDownGeoNetwork";
            this.InfragisticsDropDownGeoNetwork.PopupItemKey = "InfragisticsTreeGeoNetwork";
            this.InfragisticsDropDownGeoNetwork.PopupItemProvider = this.InfragisticsPopupContainerGeoNetwork;
            this.InfragisticsDropDownGeoNetwork.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.InfragisticsDropDownGeoNetwork.WrapText = false;
            this.InfragisticsDropDownGeoNetwork.Click += new System.EventHandler(this.InfragisticsDropDownGeoNetwork_Click);
            this.InfragisticsDropDownGeoNetwork.MouseLeave += new System.EventHandler(this.InfragisticsDropDownGeoNetwork_MouseLeave);
            this.InfragisticsDropDownGeoNetwork.MouseHover += new System.EventHandler(this.InfragisticsDropDownGeoNetwork_MouseHover);
            // 
            // InfragisticsPopupContainerGeoNetwork
            // 
            this.InfragisticsPopupContainerGeoNetwork.PopupControl = this.InfragisticsTreeGeoNetwork;
            this.InfragisticsPopupContainerGeoNetwork.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.InfragisticsPopupContainerGeoNetwork.Opening += new System.ComponentModel.CancelEventHandler(this.InfragisticsPopupContainerGeoNetwork_Opening);
            this.InfragisticsPopupContainerGeoNetwork.Opened += new System.EventHandler(this.InfragisticsPopupContainerGeoNetwork_Opened);
            this.InfragisticsPopupContainerGeoNetwork.Closed += new System.EventHandler(this.InfragisticsPopupContainerGeoNetwork_Closed);
            // 
            // RevGeoNetworkControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpDataset);
            this.Name = "RevGeoNetworkControl";
            this.grpDataset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeGeoNetwork)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
