/*
 * Lets the user pick one geodatabase topology from a drop-down tree and set two flags: validate
 * topology and include exceptions. Initialize fills the tree from the focus map's layers, passing
 * each candidate through a resource filter and skipping duplicates. Clicking a node stores it in
 * m_ipCurrNode, which SelectedTopology and GetResource read, and raises TopologyChangedEvent;
 * SetResource selects the node for a given topology and raises the same event. The popup
 * container's events resize, focus and close the tree and copy the chosen name onto the button,
 * while two tooltips show a topology's full name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// A Reviewer topology control.
    /// </summary>
    public partial class RevTopologyControl : UserControl, IRevTopologyControl, IRevResourceControl
    {
        #region Constructor, Destructor, Finalizer

        /// <summary>
        /// Initializes a <see cref="ESRI.Reviewer.Desktop.CheckPropertyPages.RevTopologyControl"/> class that does not own any topologies.
        /// </summary>
        public RevTopologyControl()
        {
            // The designer declares the two tooltips but does not create them, so they are built
            // here once the tree and button they attach to exist.
            this.InitializeComponent();
            this.m_TreeNodeToolTip = new Infragistics.Win.ToolTip(this.m_utTopologyTree);
            this.m_DropDownToolTip = new Infragistics.Win.ToolTip(this.m_uddbTopologies);
        }

        #endregion Constructor, Destructor, Finalizer

        #region Events

        /// <summary>
        /// Occurs when the user selects a topology.
        /// </summary>
        public event TopologyChangedHandler TopologyChangedEvent;

        #endregion Events

        #region Non-Public Methods

        #region IRevTopologyControl Members

        #region Properties

        /// <summary>
        /// Gets the currently selected <see cref="ITopology"/>.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.ITopology IRevTopologyControl.SelectedTopology
        {
            get
            {
                // m_ipCurrNode is set only by a mouse click on a node or by SetResource; until
                // then, or when the current node is not a topology node, the result is null.
                if (m_ipCurrNode != null)
                {
                    // if topologies exist, valid selection will not be null
                    if (m_ipCurrNode is ReviewerInfragisticsTopologyNode)
                        return (m_ipCurrNode as ReviewerInfragisticsTopologyNode).Topology;                    
                }

                return null;
            }
        }

        /// <summary>
        /// Gets or sets a value whether to perform validation
        /// </summary>
        bool IRevTopologyControl.ValidateTopology
        {
            get
            {
                return m_chkValidateTopology.Checked;
            }
            set
            {
                m_chkValidateTopology.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value whether to include exceptions
        /// </summary>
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
        /// Sets the text on the grouping box.
        /// </summary>
        string IRevTopologyControl.GroupboxText
        {
            set
            {
                this.m_grpTopology.Text = value;
            }
        }

        #endregion Properties

        #endregion IRevTopologyControl Members
 
        #region Event Handling

        private void m_utTopologyTree_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter raises a click on the tree; Escape finds the popup container hosting the tree
            // and closes it without changing the current node.
            if (e.KeyCode == Keys.Return)
                this.InvokeOnClick(m_utTopologyTree, EventArgs.Empty);
            else if (e.KeyCode == Keys.Escape)
            {
                UltraPopupControlContainer container = UltraPopupControlContainer.FromControl(sender as Control);

                if (container != null)
                    container.Close();
            }
        }

        private void m_utTopologyTree_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                    // Shows the full name of the topology under the cursor; over empty space or a
                    // non-topology node the tooltip is left as it was. Exceptions from hit testing
                    // are swallowed, so mouse movement never surfaces an error.
                    UltraTreeNode node = m_utTopologyTree.GetNodeFromPoint(e.X, e.Y);

                    ReviewerInfragisticsTopologyNode rirtNode = node as ReviewerInfragisticsTopologyNode;

                    if (rirtNode != null)
                    {
                        m_TreeNodeToolTip.ToolTipText = rirtNode.FullName;
                        m_TreeNodeToolTip.Show();
                    }
            }
            catch (Exception) { }
        }

        private void m_utTopologyTree_MouseLeave(object sender, EventArgs e)
        {
            m_TreeNodeToolTip.Hide();
        }

        private void m_utTopologyTree_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                UltraTree tree = sender as UltraTree;
                // The UI element under the point is captured here so the code below can decide
                // whether this click should close the popup.
                UIElement element = tree.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                UltraTreeNode node = tree.GetNodeFromPoint(e.X, e.Y);

                // A click on empty space leaves m_ipCurrNode and the selection untouched.
                if (node != null)
                {
                    // Clearing the selection first keeps a single selected node, the one just
                    // clicked.
                    tree.SelectedNodes.Clear();
                    node.Selected = true;
                    tree.ActiveNode = node;

                    m_ipCurrNode = node;

                    ReviewerInfragisticsTopologyNode rirt_node = m_ipCurrNode as ReviewerInfragisticsTopologyNode;
                    if (rirt_node != null)
                    {
                        // The event fires only for topology nodes and carries the node's topology;
                        // clicking the same node again fires it again.
                        if (TopologyChangedEvent != null)
                            TopologyChangedEvent(tree, new TopologyChangedEventArgs(rirt_node.Topology));
                    }
                }

                // With nothing selected there is no choice to commit, so the popup stays open.
                if (tree.SelectedNodes.Count == 0)
                    return;

                // Clicks on other parts of a node, such as its expansion indicator, keep the popup
                // open. Only a click on the text or the selectable area closes it, which then runs
                // the Closed handler that updates the button.
                UltraPopupControlContainer container = UltraPopupControlContainer.FromControl(tree);

                // dropdown should close only when we click on text or selectable node
                if (element is NodeSelectableAreaUIElement ||
                    element is NodeTextUIElement)
                {
                    if (container != null)
                        container.Close();
                }

            }
            catch (Exception) { }
        }

        private void m_uddbTopologies_Click(object sender, EventArgs e)
        {
            // A click on the button itself closes the popup.
            m_uppcControlContainer.Close();
        }

        private void m_uddbTopologies_MouseLeave(object sender, EventArgs e)
        {
            m_DropDownToolTip.Hide();
        }

        private void m_uddbTopologies_MouseHover(object sender, EventArgs e)
        {
            // Hides the tree's tooltip so only one tooltip is visible, then shows the current
            // topology's full name over the button when a topology node is selected.
            m_TreeNodeToolTip.Hide();

            if (0 < m_utTopologyTree.SelectedNodes.Count && m_ipCurrNode != null)
            {
                ReviewerInfragisticsTopologyNode rirtNode = m_ipCurrNode as ReviewerInfragisticsTopologyNode;
                if (rirtNode != null)
                {
                    m_DropDownToolTip.ToolTipText = rirtNode.FullName;
                    m_DropDownToolTip.Show();
                }
            }
        }

        private void m_uppcControlContainer_Closed(object sender, EventArgs e)
        {
            // Copies the committed choice onto the button: its text becomes the short name and its
            // tooltip the full name. If nothing is selected, or the current node is not a topology
            // node, the button keeps its previous text.
            m_TreeNodeToolTip.Hide();

            if (0 < m_utTopologyTree.SelectedNodes.Count && m_ipCurrNode != null)
            {
                ReviewerInfragisticsTopologyNode rirtNode = m_ipCurrNode as ReviewerInfragisticsTopologyNode;
                if (rirtNode != null)
                {
                    m_DropDownToolTip.ToolTipText = rirtNode.FullName;
                    m_uddbTopologies.Text = rirtNode.Name;
                }
            }
        }

        private void m_uppcControlContainer_Opening(object sender, CancelEventArgs e)
        {
            // The tree is resized before each opening to match the button's current width, with a
            // fixed height of 200; a button 180 wide, for example, gives a tree of 180 by 200.
            m_utTopologyTree.Size = new Size(m_uddbTopologies.Size.Width, 200);
        }

        private void m_uppcControlContainer_Opened(object sender, EventArgs e)
        {
            // Focusing the tree lets the Enter and Escape keys reach its KeyDown handler.
            if (m_utTopologyTree.CanFocus)
                m_utTopologyTree.Focus();
        }

        #endregion Event Handling

        #endregion Non-Public Methods

        #region Members

        // Private Fields

        private ESRI.ArcGIS.Framework.IApplication m_ipApp = null; 
        private IResourceControlFilter m_ipResControlFilter = null;
        /// <summary>
        /// The node last chosen by a click or by SetResource. It may be a node of another type, so
        /// readers cast it and treat any other type as no topology.
        /// </summary>
        private UltraTreeNode m_ipCurrNode = null;

        #region IRevResourceControl implementation

        /// <summary>
        /// Initialize control
        /// </summary>
        /// <param name="ipApp">IApplication</param>
        /// <param name="ipResourceControlFilter"><see cref="IResourceControlFilter"/></param>
        void IRevResourceControl.Initialize(
            IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
        {
            // Both arguments are required. The filter is stored and consulted for every candidate
            // topology or feature class.
            if (ipApp == null)
                throw new ArgumentNullException("Input IApplication is null");

            if (ipResourceControlFilter == null)
                throw new ArgumentNullException("Input IResourceControlFilter is null");

            m_ipApp = ipApp;
            m_ipResControlFilter = ipResourceControlFilter;

            // get the topology layers on the fly and add them
            IMxDocument ipDoc = m_ipApp.Document as IMxDocument;
            // If the document is not an IMxDocument, the arguments are still stored but the tree
            // stays empty.
            if (ipDoc != null)
            {
                IMap ipMap = ipDoc.FocusMap;

                UID ipUID = new UIDClass();
                ipUID.Value = "{FB6337E3-610A-4BC2-9142-760D954C22EB}";

                // First pass: topologies taken directly from layers of the first layer kind. The
                // true argument makes the search descend into group layers.
                IEnumLayer ipEnum = ipMap.get_Layers(ipUID, true);
                ipEnum.Reset();
                ITopologyLayer ipLayer = ipEnum.Next() as ITopologyLayer;

                while (ipLayer != null)
                {
                    ITopology ipTopology = ipLayer.Topology;

                    // A topology is added only when it is non-null, accepted by the filter and not
                    // already in the tree, so a topology reached through several layers appears
                    // once.
                    if (ipTopology != null && m_ipResControlFilter.CanAdd(ipTopology))
			        {
				        // If the topology doesn't exist, add it. Even if there are no topology-layers added, 
                        // this won't add feature-classes participating, so we'll check for those later
				        if (!TopologyExists(ipTopology))
				        {
					        ReviewerInfragisticsTopologyNode rirtNode = new ReviewerInfragisticsTopologyNode(ipTopology);
					        m_utTopologyTree.Nodes.Add(rirtNode);

					        // refresh the node now that it has been added to the control (or container)
					        rirtNode.RefreshNode();
				        }
			        }

                    ipLayer = ipEnum.Next() as ITopologyLayer;
                }

                // Second pass: feature layers whose feature class takes part in a topology. This
                // finds topologies that have no layer of their own in the map.
                ipUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";

                IEnumLayer ipEnum2 = ipMap.get_Layers(ipUID, true);
                ipEnum2.Reset();
                IFeatureLayer ipFLayer = null; 
                ipFLayer = ipEnum2.Next() as IFeatureLayer;

                while (ipFLayer != null)
                {
                    IFeatureClass ipFC = ipFLayer.FeatureClass;

                    // Here the filter judges the feature class, not the topology; a class that is
                    // not an ITopologyClass is skipped.
                    if (ipFC != null && m_ipResControlFilter.CanAdd(ipFC))
			        {
                        ITopologyClass ipTLayer = ipFC as ITopologyClass;
                        // If the topology doesn't exist, add it. If there is a topology-layer added, 
                        // everything above will add it, but we'll check for it in case a topology-layer doesn't exist.
				        if (ipTLayer != null)
				        {
                            ITopology ipTopology = ipTLayer.Topology;

					        // TopologyExists checks against nodes from both passes, so a topology
					        // already found through its layer or through another feature class is
					        // not added again.
					        if ((ipTopology != null) && !TopologyExists(ipTopology))
					        {
						        ReviewerInfragisticsTopologyNode rirtNode = new ReviewerInfragisticsTopologyNode(ipTopology);
						        m_utTopologyTree.Nodes.Add(rirtNode);

						        // refresh the node now that it has been added to the control (or container)
						        rirtNode.RefreshNode();
					        }
				        }
			        }

                    ipFLayer = ipEnum2.Next() as IFeatureLayer;
                }
            }
        }

        /// <summary>
        /// Sets the resource of the control
        /// </summary>
        /// <param name="ipRevResource"><see cref="IRevResource"/></param>
        void IRevResourceControl.SetResource(IRevResource ipRevResource)
        {
            // A null resource changes nothing, not even the current selection.
            if (ipRevResource == null)
                return;

            // The selection is cleared before matching, so a topology that is not in the tree
            // leaves no node selected; m_ipCurrNode is not reset here.
            m_utTopologyTree.SelectedNodes.Clear();

            object oResource = ipRevResource.Resource;
            if (oResource != null)
            {
                ITopology ipTopology = oResource as ITopology;
                if (ipTopology != null)
                {
                    for (int i = 0; i < m_utTopologyTree.Nodes.Count; i++)
                    {
                        ReviewerInfragisticsTopologyNode rirtNode = m_utTopologyTree.Nodes[i] as ReviewerInfragisticsTopologyNode;
                        // A top-level node whose Contains matches becomes current, its name goes
                        // onto the button, and TopologyChangedEvent fires with that node's
                        // topology.
                        if (rirtNode.Contains(ipTopology))
                        {
                            m_ipCurrNode = rirtNode;
                            m_utTopologyTree.ActiveNode = rirtNode;
                            rirtNode.Selected = true;
                            this.m_uddbTopologies.Text = rirtNode.Name;
                            if (TopologyChangedEvent != null)
                                TopologyChangedEvent(m_utTopologyTree, new TopologyChangedEventArgs(rirtNode.Topology));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the resource of the control
        /// </summary>
        /// <returns><see cref="IRevResource"/></returns>
        IRevResource IRevResourceControl.GetResource()
        {
            IRevTopologyControl ipRevTopologyControl = this;
            // SelectedTopology is implemented explicitly, so it is reached through the interface
            // rather than directly on this.
            ITopology ipTopology = ipRevTopologyControl.SelectedTopology;

            if (ipTopology != null)
            {
                // Wraps the selected topology in a new RevTopologyResourceClass; with no topology
                // selected the method returns null.
                IRevResource ipRevResource = new RevTopologyResourceClass();
                ipRevResource.Resource = ipTopology;

                return ipRevResource;
            }

            return null;
        }

        #endregion IRevResourceControl implementation

        #region Private Methods

        /// <summary>
        /// Determines whether a topology already exists in the topology tree.
        /// </summary>
        /// <param name="ipTopology"><see cref="ITopology"/>to test for existence.</param>
        /// <returns>Whether the passed in topology already exists in the topology tree.</returns>
        private bool TopologyExists(ITopology ipTopology)
        {
            if (ipTopology == null) throw new ArgumentNullException("Input ITopology is null");

            // An empty tree has nothing to match.
            if (1 > m_utTopologyTree.Nodes.Count)
                return false;

            for (int i = 0; i < m_utTopologyTree.Nodes.Count; i++)
            {
                // Only top-level nodes are checked, and nodes of other types are skipped; the
                // node's Contains method decides whether it matches.
                ReviewerInfragisticsTopologyNode rirtNode = m_utTopologyTree.Nodes[i] as ReviewerInfragisticsTopologyNode;
                if (rirtNode != null)
                {
                    if (rirtNode.Contains(ipTopology))
                        return true; // topology already exists in the list of topologies. don't add it.
                        
                }
            }

            return false;
        }
        #endregion Private Methods

        #endregion Members
    }
}
