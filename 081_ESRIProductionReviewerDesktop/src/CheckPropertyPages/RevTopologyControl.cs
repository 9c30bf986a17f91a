/*
 * Provides a Windows Forms user control that lets a user pick one topology from a drop-down tree
 * and set two check-box options for a Data Reviewer check. Initialize must run first: it stores
 * the application and filter, walks the focus map's layers and adds one tree node per distinct
 * topology that the filter accepts. Picking a node with the mouse, or calling SetResource with a
 * topology, stores it in m_ipCurrNode, which SelectedTopology and GetResource read back, and
 * raises TopologyChangedEvent. Popup events keep the button caption, its tooltip and the tree's
 * size and focus in step with that selection.
 */
namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    using ESRI.ArcGIS.ArcMapUI;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Framework;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.Production.Engine;
    using ESRI.Production.Reviewer.Engine;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinTree;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ESRI.Reviewer.Desktop.CheckPropertyPages;

    public class RevTopologyControl : UserControl, IRevTopologyControl, IRevResourceControl
    {
        private IContainer components = null;
        private GroupBox m_grpTopology;
        private CheckBox m_chkIncludeExceptions;
        private CheckBox m_chkValidateTopology;
        private UltraDropDownButton m_uddbTopologies;
        private UltraTree m_utTopologyTree;
        private UltraPopupControlContainer m_uppcControlContainer;
        private Infragistics.Win.ToolTip m_TreeNodeToolTip;
        private Infragistics.Win.ToolTip m_DropDownToolTip;
        private IApplication m_ipApp;
        private IResourceControlFilter m_ipResControlFilter;
        /// <summary>
        /// Last node the user clicked or SetResource matched. It can hold any UltraTreeNode, so
        /// every reader tests for ReviewerInfragisticsTopologyNode before use, and clearing
        /// SelectedNodes does not reset it.
        /// </summary>
        private UltraTreeNode m_ipCurrNode;

        /// <summary>
        /// Raised with the new topology when a topology node is clicked or matched by SetResource;
        /// the sender passed is the tree, not this control.
        /// </summary>
        public event TopologyChangedHandler TopologyChangedEvent;

        public RevTopologyControl()
        {
            this.InitializeComponent();
            // The tooltips are built after InitializeComponent because they need the tree and
            // button instances it creates.
            this.m_TreeNodeToolTip = new Infragistics.Win.ToolTip(this.m_utTopologyTree);
            this.m_DropDownToolTip = new Infragistics.Win.ToolTip(this.m_uddbTopologies);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, positions and sizes come from the resource file. The tree is hosted as the popup
        /// of the drop-down button through m_uppcControlContainer, and every event handler below is
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RevTopologyControl));
            this.m_grpTopology = new GroupBox();
            this.m_chkIncludeExceptions = new CheckBox();
            this.m_chkValidateTopology = new CheckBox();
            this.m_uddbTopologies = new UltraDropDownButton();
            this.m_uppcControlContainer = new UltraPopupControlContainer(this.components);
            this.m_utTopologyTree = new UltraTree();
            this.m_grpTopology.SuspendLayout();
            ((ISupportInitialize)this.m_utTopologyTree).BeginInit();
            base.SuspendLayout();
            this.m_grpTopology.Controls.Add(this.m_chkIncludeExceptions);
            this.m_grpTopology.Controls.Add(this.m_chkValidateTopology);
            this.m_grpTopology.Controls.Add(this.m_uddbTopologies);
            resources.ApplyResources(this.m_grpTopology, "m_grpTopology");
            this.m_grpTopology.Name = "m_grpTopology";
            this.m_grpTopology.TabStop = false;
            resources.ApplyResources(this.m_chkIncludeExceptions, "m_chkIncludeExceptions");
            this.m_chkIncludeExceptions.Name = "m_chkIncludeExceptions";
            this.m_chkIncludeExceptions.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_chkValidateTopology, "m_chkValidateTopology");
            this.m_chkValidateTopology.Name = "m_chkValidateTopology";
            this.m_chkValidateTopology.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_uddbTopologies, "m_uddbTopologies");
            this.m_uddbTopologies.Name = "m_uddbTopologies";
            this.m_uddbTopologies.PopupItemKey = "m_utTopologyTree";
            this.m_uddbTopologies.PopupItemProvider = this.m_uppcControlContainer;
            this.m_uddbTopologies.UseOsThemes = DefaultableBoolean.False;
            this.m_uddbTopologies.WrapText = false;
            this.m_uddbTopologies.Click += new EventHandler(this.m_uddbTopologies_Click);
            this.m_uddbTopologies.MouseLeave += new EventHandler(this.m_uddbTopologies_MouseLeave);
            this.m_uddbTopologies.MouseHover += new EventHandler(this.m_uddbTopologies_MouseHover);
            this.m_uppcControlContainer.PopupControl = this.m_utTopologyTree;
            this.m_uppcControlContainer.PreferredDropDownSize = new Size(0, 0);
            this.m_uppcControlContainer.Opening += new CancelEventHandler(this.m_uppcControlContainer_Opening);
            this.m_uppcControlContainer.Opened += new EventHandler(this.m_uppcControlContainer_Opened);
            this.m_uppcControlContainer.Closed += new EventHandler(this.m_uppcControlContainer_Closed);
            resources.ApplyResources(this.m_utTopologyTree, "m_utTopologyTree");
            this.m_utTopologyTree.Name = "m_utTopologyTree";
            this.m_utTopologyTree.ShowRootLines = false;
            this.m_utTopologyTree.UseOsThemes = DefaultableBoolean.False;
            this.m_utTopologyTree.KeyDown += new KeyEventHandler(this.m_utTopologyTree_KeyDown);
            this.m_utTopologyTree.MouseDown += new MouseEventHandler(this.m_utTopologyTree_MouseDown);
            this.m_utTopologyTree.MouseLeave += new EventHandler(this.m_utTopologyTree_MouseLeave);
            this.m_utTopologyTree.MouseMove += new MouseEventHandler(this.m_utTopologyTree_MouseMove);
            this.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.m_grpTopology);
            base.Name = "RevTopologyControl";
            resources.ApplyResources(this, "$this");
            this.m_grpTopology.ResumeLayout(false);
            this.m_grpTopology.PerformLayout();
            ((ISupportInitialize)this.m_utTopologyTree).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns the topology of the current node only when that node is a topology node; returns
        /// null before any selection.
        /// </summary>
        ITopology IRevTopologyControl.SelectedTopology
        {
            get
            {
                if ((this.m_ipCurrNode != null) && (this.m_ipCurrNode is ReviewerInfragisticsTopologyNode))
                {
                    ReviewerInfragisticsTopologyNode node = this.m_ipCurrNode as ReviewerInfragisticsTopologyNode;
                    return node.Topology;
                }
                return null;
            }
        }

        /// <summary>
        /// Reads and writes the check box directly, so setting the value also updates what the user
        /// sees.
        /// </summary>
        bool IRevTopologyControl.ValidateTopology
        {
            get
            {
                return this.m_chkValidateTopology.Checked;
            }
            set
            {
                this.m_chkValidateTopology.Checked = value;
            }
        }

        bool IRevTopologyControl.IncludeExceptions
        {
            get
            {
                return this.m_chkIncludeExceptions.Checked;
            }
            set
            {
                this.m_chkIncludeExceptions.Checked = value;
            }
        }

        /// <summary>
        /// Write-only; sets the caption of the group box around the controls.
        /// </summary>
        string IRevTopologyControl.GroupboxText
        {
            set
            {
                this.m_grpTopology.Text = value;
            }
        }

        /// <summary>
        /// Enter replays a click on the tree through InvokeOnClick. Escape closes whichever popup
        /// container hosts the sender, if one is found, and leaves the selection as it was.
        /// </summary>
        private void m_utTopologyTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.InvokeOnClick(this.m_utTopologyTree, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                UltraPopupControlContainer container = UltraPopupControlContainer.FromControl(sender as Control);
                if (container != null)
                {
                    container.Close();
                }
            }
        }

        /// <summary>
        /// Shows the full name of the topology node under the pointer. Over blank space or a
        /// non-topology node the tooltip is neither changed nor hidden here; MouseLeave hides it.
        /// </summary>
        private void m_utTopologyTree_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                UltraTreeNode nodeFromPoint = this.m_utTopologyTree.GetNodeFromPoint(e.X, e.Y);
                ReviewerInfragisticsTopologyNode node = nodeFromPoint as ReviewerInfragisticsTopologyNode;
                if (node != null)
                {
                    this.m_TreeNodeToolTip.ToolTipText = node.FullName;
                    this.m_TreeNodeToolTip.Show();
                }
            }
            catch (Exception exc)
            {
                // Errors are passed to the shared handler instead of propagating out of the mouse
                // event.
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", exc);
            }
        }

        private void m_utTopologyTree_MouseLeave(object sender, EventArgs e)
        {
            this.m_TreeNodeToolTip.Hide();
        }

        /// <summary>
        /// Makes the clicked node the only selection and the current node and, for a topology node,
        /// raises TopologyChangedEvent. The popup closes only when the click landed on a node's
        /// text or selectable area, so clicks elsewhere in the tree leave it open.
        /// </summary>
        private void m_utTopologyTree_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                UltraTree tree = sender as UltraTree;
                Infragistics.Win.UIElement element = tree.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                UltraTreeNode nodeFromPoint = tree.GetNodeFromPoint(e.X, e.Y);
                if (nodeFromPoint != null)
                {
                    tree.SelectedNodes.Clear();
                    nodeFromPoint.Selected = true;
                    tree.ActiveNode = nodeFromPoint;
                    this.m_ipCurrNode = nodeFromPoint;
                    ReviewerInfragisticsTopologyNode topoCurrNode = this.m_ipCurrNode as ReviewerInfragisticsTopologyNode;
                    if ((topoCurrNode != null) && (this.TopologyChangedEvent != null))
                    {
                        TopologyChangedEventArgs args = new TopologyChangedEventArgs(topoCurrNode.Topology);
                        this.TopologyChangedEvent(tree, args);
                    }
                }
                // A click that hit no node keeps any earlier selection, so the count can still be
                // non-zero here; the element test then decides whether to close.
                if (tree.SelectedNodes.Count != 0)
                {
                    UltraPopupControlContainer container = UltraPopupControlContainer.FromControl(tree);
                    if ((element is NodeSelectableAreaUIElement) || (element is NodeTextUIElement))
                    {
                        if (container != null)
                        {
                            container.Close();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", exc);
            }
        }

        /// <summary>
        /// Clicking the button itself closes the popup.
        /// </summary>
        private void m_uddbTopologies_Click(object sender, EventArgs e)
        {
            this.m_uppcControlContainer.Close();
        }

        private void m_uddbTopologies_MouseLeave(object sender, EventArgs e)
        {
            this.m_DropDownToolTip.Hide();
        }

        /// <summary>
        /// Hides the tree tooltip first so the two never show together; the button tooltip appears
        /// only while a topology node is selected and current.
        /// </summary>
        private void m_uddbTopologies_MouseHover(object sender, EventArgs e)
        {
            this.m_TreeNodeToolTip.Hide();
            if ((0 < this.m_utTopologyTree.SelectedNodes.Count) && (this.m_ipCurrNode is ReviewerInfragisticsTopologyNode))
            {
                ReviewerInfragisticsTopologyNode node = this.m_ipCurrNode as ReviewerInfragisticsTopologyNode;
                this.m_DropDownToolTip.ToolTipText = node.FullName;
                this.m_DropDownToolTip.Show();
            }
        }

        /// <summary>
        /// On close, copies the current node's short name to the button caption and its full name
        /// to the button tooltip. With no selection, or a current node that is not a topology node,
        /// the old caption stays.
        /// </summary>
        private void m_uppcControlContainer_Closed(object sender, EventArgs e)
        {
            this.m_TreeNodeToolTip.Hide();
            if ((0 < this.m_utTopologyTree.SelectedNodes.Count) && (this.m_ipCurrNode != null))
            {
                ReviewerInfragisticsTopologyNode node = this.m_ipCurrNode as ReviewerInfragisticsTopologyNode;
                if (node != null)
                {
                    this.m_DropDownToolTip.ToolTipText = node.FullName;
                    this.m_uddbTopologies.Text = node.Name;
                }
            }
        }

        private void m_uppcControlContainer_Opening(object sender, CancelEventArgs e)
        {
            // Matches the tree width to the button before each opening with a fixed height; a
            // 150-pixel-wide button gives a 150 x 200 tree.
            this.m_utTopologyTree.Size = new Size(this.m_uddbTopologies.Size.Width, 200);
        }

        private void m_uppcControlContainer_Opened(object sender, EventArgs e)
        {
            // Focus lets Enter and Escape reach the tree's KeyDown handler right after the popup
            // opens.
            if (this.m_utTopologyTree.CanFocus)
            {
                this.m_utTopologyTree.Focus();
            }
        }

        /// <summary>
        /// Fills the tree in two passes over the focus map. Both passes require the filter's CanAdd
        /// to accept the item, and TopologyExists keeps a topology reached from several layers from
        /// being added twice. Existing nodes are kept, so calling this again only adds topologies
        /// not yet listed.
        /// </summary>
        void IRevResourceControl.Initialize(IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
        {
            if (ipApp == null)
            {
                throw new ArgumentNullException("Input IApplication is null");
            }
            if (ipResourceControlFilter == null)
            {
                throw new ArgumentNullException("Input IResourceControlFilter is null");
            }
            this.m_ipApp = ipApp;
            this.m_ipResControlFilter = ipResourceControlFilter;
            // Without an IMxDocument no nodes are added and no error is raised.
            IMxDocument document = this.m_ipApp.Document as IMxDocument;
            if (document != null)
            {
                IMap focusMap = document.FocusMap as IMap;
                UID layerType = new UIDClass();
                layerType.Value = "{FB6337E3-610A-4BC2-9142-760D954C22EB}";
                // The second argument asks for layers nested inside group layers as well; only
                // results that cast to ITopologyLayer are used.
                IEnumLayer layers = focusMap.get_Layers(layerType, true);
                layers.Reset();
                for (ITopologyLayer topologyLayer = layers.Next() as ITopologyLayer; topologyLayer != null; topologyLayer = layers.Next() as ITopologyLayer)
                {
                    ITopology topology = topologyLayer.Topology;
                    if ((topology != null) && this.m_ipResControlFilter.CanAdd(topology))
                    {
                        if (!this.TopologyExists(topology))
                        {
                            ReviewerInfragisticsTopologyNode node = new ReviewerInfragisticsTopologyNode(topology);
                            this.m_utTopologyTree.Nodes.Add(node);
                            node.RefreshNode();
                        }
                    }
                }
                // The same UID object is reused with a second filter value for the feature-layer
                // pass.
                layerType.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
                layers = focusMap.get_Layers(layerType, true);
                layers.Reset();
                for (IFeatureLayer featLayer = layers.Next() as IFeatureLayer; featLayer != null; featLayer = layers.Next() as IFeatureLayer)
                {
                    IFeatureClass featureClass = featLayer.FeatureClass;
                    if ((featureClass != null) && this.m_ipResControlFilter.CanAdd(featureClass))
                    {
                        // Here the filter judged the feature class, not the topology; only classes
                        // that implement ITopologyClass lead to a node.
                        ITopologyClass topologyClass = featureClass as ITopologyClass;
                        if (topologyClass != null)
                        {
                            ITopology topologyClassTopology = topologyClass.Topology;
                            if ((topologyClassTopology != null) && !this.TopologyExists(topologyClassTopology))
                            {
                                ReviewerInfragisticsTopologyNode node2 = new ReviewerInfragisticsTopologyNode(topologyClassTopology);
                                this.m_utTopologyTree.Nodes.Add(node2);
                                node2.RefreshNode();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects the node whose Contains test matches the resource's topology, updates the button
        /// caption and raises TopologyChangedEvent. A null resource object or one that is not an
        /// ITopology changes nothing beyond clearing the tree selection.
        /// </summary>
        void IRevResourceControl.SetResource(IRevResource ipRevResource)
        {
            if (ipRevResource != null)
            {
                this.m_utTopologyTree.SelectedNodes.Clear();
                object resource = ipRevResource.Resource;
                if (resource != null)
                {
                    ITopology targetTopo = resource as ITopology;
                    if (targetTopo != null)
                    {
                        // The loop does not stop at a match, so if several nodes match, each
                        // raises the event and the last one becomes current.
                        for (int i = 0; i < this.m_utTopologyTree.Nodes.Count; i++)
                        {
                            ReviewerInfragisticsTopologyNode node = this.m_utTopologyTree.Nodes[i] as ReviewerInfragisticsTopologyNode;
                            if (node.Contains(targetTopo))
                            {
                                this.m_ipCurrNode = node;
                                this.m_utTopologyTree.ActiveNode = node;
                                node.Selected = true;
                                this.m_uddbTopologies.Text = node.Name;
                                if (this.TopologyChangedEvent != null)
                                {
                                    this.TopologyChangedEvent(this.m_utTopologyTree, new TopologyChangedEventArgs(node.Topology));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the selected topology in a new RevTopologyResourceClass, or returns null when no
        /// topology node is current.
        /// </summary>
        IRevResource IRevResourceControl.GetResource()
        { 
            // The explicitly implemented property is reachable only through an interface-typed
            // reference, hence this local.
            IRevTopologyControl deegee = this;
            ITopology ipTopo = deegee.SelectedTopology;
            if (ipTopo != null)
            {
                IRevResource resource = new RevTopologyResourceClass();
                resource.Resource = ipTopo;
                return resource;
            }
            return null;
        }

        /// <summary>
        /// Linear search of the top-level nodes using each node's Contains test; nodes of other
        /// types are skipped. Throws on null, which both passes in Initialize avoid by checking
        /// first.
        /// </summary>
        private bool TopologyExists(ITopology ipTopology)
        {
            if (ipTopology == null)
	        {
                throw new ArgumentNullException("Input ITopology is null");
	        }
            // Shortcut for an empty tree; the loop below would also fall through to false.
            if (1 > this.m_utTopologyTree.Nodes.Count) return false;
            for (int i = 0; i < this.m_utTopologyTree.Nodes.Count; i++)
	        {
                ReviewerInfragisticsTopologyNode node = this.m_utTopologyTree.Nodes[i] as ReviewerInfragisticsTopologyNode;
                if (node != null)
                {
                    if (node.Contains(ipTopology)) return true;
                }
	        }
            return false;
        }
    }
}
