/*
 * Shows the layers and standalone tables of the application's focus map as a checkable tree, and
 * converts between the tree's check states and a list resource. Initialize must supply the
 * application and the resource filter before InitializeTree fills the tree. InitializeTree creates
 * each node through Activator from the node type it is given, and group layers recurse through
 * AddGroupListNode. GetResource wraps each checked data layer's feature class or table, adding a
 * sampling weight where the node has one. SetResource clears the tree and re-checks the nodes that
 * FindMatchingLayerNode matches by dataset name and workspace connection string. Both tree walks
 * are iterative and depth-first, moving by first child, next sibling and parent links.
 */
using System;
using System.Windows.Forms;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Desktop.Common;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.Reviewer.Utils;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.ArcMapUI;
using System.Collections.Generic;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// User control that lists the map's layers and tables so they can be chosen as resources.
    /// </summary>
    public class RevListControl : System.Windows.Forms.UserControl, IRevListControl, IRevResourceControl
    {
        private System.Windows.Forms.GroupBox m_grpLayers;
        private System.Windows.Forms.Button m_btnUnselectAll;
        private System.Windows.Forms.Button m_btnSelectAll;
        protected Infragistics.Win.UltraWinTree.UltraTree _layersUltraTree;
        private System.Windows.Forms.TableLayoutPanel _selectionButtonsPanel;
        /// <summary>
        /// Its Checked state decides whether GetResource returns anything and whether the tree and
        /// the select buttons are enabled; CompactMode hides it and forces it checked.
        /// </summary>
        private CheckBox _cbOptionalFeatureClasses;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Decides through CanAdd which datasets get a node. It is set by Initialize and read by
        /// InitializeTree and AddGroupListNode, so it must be set before the tree is filled.
        /// </summary>
        private IResourceControlFilter m_ipResourceControlFilter = null;
        private IApplication m_ipApp = null;
        /// <summary>
        /// The concrete node class that Activator creates for every node. InitializeTree sets it
        /// and checks that it derives from ReviewerInfragisticsLayerListNode.
        /// </summary>
        private Type m_typeOfNode = null;

        public RevListControl()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The control starts compact: the check box is hidden and checked, and the tree moves
            // up into its row. As a result, GetResource returns the checked layers unless
            // CompactMode is later set to false.
            CompactMode = true;
        }

        /// <summary>
        /// Stores the application and the filter that InitializeTree uses. A null argument raises
        /// NullReferenceException before either field is assigned, so a failed call changes
        /// nothing.
        /// </summary>
        public virtual void Initialize(IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
        {
            if (null == ipApp)
                throw new NullReferenceException("ipApp is null");
            if (null == ipResourceControlFilter)
                throw new NullReferenceException("ipResourceControlFilter is null");

            m_ipResourceControlFilter = ipResourceControlFilter;
            m_ipApp = ipApp;
        }

        /// <summary>
        /// Write-only switch that moves the tree over the check box's row or back below it. The
        /// current state is read from geometry: the control counts as compact when the tree's top
        /// equals the check box's top. Setting the same value twice therefore does nothing.
        /// </summary>
        public bool CompactMode
        {
            set
            {
                if (null != _cbOptionalFeatureClasses)
                {
                    // Determine if we're already expanded
                    bool bExpanded = (_cbOptionalFeatureClasses.Top == _layersUltraTree.Top);
                    // Example: the check box is at top 20 with height 17, and the tree is at top
                    // 45 with height 200. Compacting moves the tree to top 20 and height 217.
                    // Uncompacting moves it to top 20 + 25 = 45 and height 217 - 17 = 200.
                    if (value && !bExpanded)
                    {
                        // Expand the control
                        _layersUltraTree.Top = _cbOptionalFeatureClasses.Top;
                        // The height grows by the check box's height, not by the distance the top
                        // moved. The other branch subtracts the same amount, so switching back and
                        // forth returns the tree to its original height.
                        _layersUltraTree.Height = _layersUltraTree.Height + _cbOptionalFeatureClasses.Height;
                        _cbOptionalFeatureClasses.Visible = false;
                        // Forcing Checked while the box is hidden means that in compact mode
                        // GetResource reads the tree's selection. The CheckedChanged handler also
                        // enables the tree and the buttons.
                        _cbOptionalFeatureClasses.Checked = true;
                    }
                    else if (!value && bExpanded)
                    {
                        // change to non-compacted state
                        _layersUltraTree.Top = _cbOptionalFeatureClasses.Top + 25;
                        _layersUltraTree.Height = _layersUltraTree.Height - _cbOptionalFeatureClasses.Height;
                        _cbOptionalFeatureClasses.Visible = true;
                        // Unchecking here disables the tree and the select buttons through
                        // CheckedChanged until the user ticks the box again.
                        _cbOptionalFeatureClasses.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the check box has not been created; otherwise it returns the box's
        /// checked state.
        /// </summary>
        public bool UseAdditionalResources
        {
            get
            {
                return _cbOptionalFeatureClasses != null ? _cbOptionalFeatureClasses.Checked : false;
            }
        }

        /// <summary>
        /// Builds a list resource from the checked data-layer nodes. With the check box cleared, an
        /// empty list is returned. Feature layers, and basemap sublayers that wrap feature layers,
        /// become feature-class resources, and standalone tables become table resources. Any other
        /// data layer is skipped.
        /// </summary>
        public IRevResource GetResource()
        {
            IRevListResource ipRevListResource = new RevListResourceClass();

            if (_cbOptionalFeatureClasses.Checked)
            {
                // add selected layers to IRevResource
                IList<ReviewerInfragisticsLayerListNode> nodes = GetCheckedDataLayerNodes();
                foreach (ReviewerInfragisticsLayerListNode node in nodes)
                {
                    // Nodes whose Visible is false are left out even when they are checked.
                    if (!node.Visible)
                        continue;

                    if (node.AssociatedLayer is IFeatureLayer)
                    {
                        IRevResource ipRevResource = new RevFeatureClassResourceClass();
                        ipRevResource.Resource = (node.AssociatedLayer as IFeatureLayer).FeatureClass;
                        // Sampling nodes also store their Weight under the property name Weight.
                        // SetResource reads the value back under that same name.
                        if (node is ReviewerInfragisticsSamplingNode)
                        {
                            (ipRevResource as IRevResourceProperties).AddResourceProperty(nameof(ReviewerInfragisticsSamplingNode.Weight), (node as ReviewerInfragisticsSamplingNode).Weight);
                        }
                        ipRevListResource.AddResource(ipRevResource);
                        
                    }

                    else if (node.AssociatedLayer is IStandaloneTable)
                    {
                        IRevResource ipRevResource = new RevTableResourceClass();
                        ipRevResource.Resource = (node.AssociatedLayer as IStandaloneTable).Table;
                        if(node is ReviewerInfragisticsSamplingNode)
                        {
                            (ipRevResource as IRevResourceProperties).AddResourceProperty(nameof(ReviewerInfragisticsSamplingNode.Weight), (node as ReviewerInfragisticsSamplingNode).Weight);
                        }
                        ipRevListResource.AddResource(ipRevResource);
                    }

                    else if (node.AssociatedLayer is IBasemapSubLayer)
                    {
                        // A basemap sublayer contributes only when the layer it wraps is a feature
                        // layer; sublayers wrapping anything else are ignored.
                        if ((node.AssociatedLayer as IBasemapSubLayer).Layer is IFeatureLayer)
                        {
                            IRevResource ipRevResource = new RevFeatureClassResourceClass();
                            ipRevResource.Resource = ((node.AssociatedLayer as IBasemapSubLayer).Layer as IFeatureLayer).FeatureClass;
                            if (node is ReviewerInfragisticsSamplingNode)
                            {
                                (ipRevResource as IRevResourceProperties).AddResourceProperty(nameof(ReviewerInfragisticsSamplingNode.Weight), (node as ReviewerInfragisticsSamplingNode).Weight);
                            }
                            ipRevListResource.AddResource(ipRevResource);

                        }
                    }    
                }
            }
            return ipRevListResource as IRevResource;
        }

        /// <summary>
        /// Restores a selection of the kind GetResource produces. A null resource, or one that is
        /// not a container, leaves the tree untouched. Otherwise every node is unchecked, the check
        /// box is ticked, and each contained dataset is matched to a node. Datasets with no
        /// matching node are ignored.
        /// </summary>
        public void SetResource(IRevResource ipRevResource)
        {
            if (null == ipRevResource)
                return;

            IRevResourceContainer ipRevResourceContainer = ipRevResource as IRevResourceContainer;
            if (null != ipRevResourceContainer)
            {
                // Reuses the Unselect All handler, which reads neither argument, so passing nulls
                // is fine.
                m_btnUnselectAll_Click(null, null);
                _cbOptionalFeatureClasses.Checked = true;

                // disable the AfterCheck event
                this._layersUltraTree.EventManager.SetEnabled(TreeEventIds.AfterCheck, false);
                // select the nodes that are in the IRevResoureceContainer
                ipRevResourceContainer.Reset();
                // Next returns null after the last item, which ends the loop. The Reset call above
                // starts the enumeration from the beginning.
                IRevResource ipContainedRevResource = ipRevResourceContainer.Next() as IRevResource;
                while (ipContainedRevResource != null)
                {
                    IDataset ipDataset = ipContainedRevResource.Resource as IDataset;
                    if (null != ipDataset)
                    {
                        ReviewerInfragisticsLayerListNode ipReviewerNode = FindMatchingLayerNode(ipDataset);
                        if (null != ipReviewerNode)
                        {
                            ipReviewerNode.CheckedState = System.Windows.Forms.CheckState.Checked;
                            // Every ancestor up to the root is also checked. The walk ends at the
                            // first parent that is null or is not a
                            // ReviewerInfragisticsLayerListNode.
                            for (ReviewerInfragisticsLayerListNode ipParentNode = ipReviewerNode.Parent as ReviewerInfragisticsLayerListNode; ipParentNode != null; ipParentNode = ipParentNode.Parent as ReviewerInfragisticsLayerListNode)
                            {
                                if (ipParentNode.CheckedState != CheckState.Checked)
                                {
                                    ipParentNode.CheckedState = CheckState.Checked;
                                }
                            }

                            if(ipReviewerNode is ReviewerInfragisticsSamplingNode)
                            {
                                // A missing property leaves the node's current weight. The stored
                                // value is unboxed as int, so it must have been saved as an int,
                                // or the cast throws.
                                object weight = (ipContainedRevResource as IRevResourceProperties).GetResourceProperty(nameof(ReviewerInfragisticsSamplingNode.Weight));
                                if(weight != null)
                                {
                                    (ipReviewerNode as ReviewerInfragisticsSamplingNode).Weight = (int)weight;
                                    ipReviewerNode.RefreshNode();
                                }
                            }
                        }
                    }
                    ipContainedRevResource = ipRevResourceContainer.Next() as IRevResource;
                }
                // Re enable events
                this._layersUltraTree.EventManager.SetEnabled(TreeEventIds.AfterCheck, true);
            }
        }

        /// <summary>
        /// Checks every root node, then every descendant through SetCheckedStateOnAllNodes. The
        /// recursion starts only for roots that have children.
        /// </summary>
        private void m_btnSelectAll_Click(object sender, System.EventArgs e)
        {
            for (int ii = 0; ii < _layersUltraTree.Nodes.Count; ii++)
            {
                _layersUltraTree.Nodes[ii].CheckedState = System.Windows.Forms.CheckState.Checked;
                if (_layersUltraTree.Nodes[ii].Nodes.Count > 0)
                {
                    SetCheckedStateOnAllNodes(_layersUltraTree.Nodes[ii], CheckState.Checked);
                }
            }
        }

        /// <summary>
        /// Mirror of Select All that unchecks the whole tree. SetResource also calls it directly to
        /// clear the tree before restoring a selection.
        /// </summary>
        private void m_btnUnselectAll_Click(object sender, System.EventArgs e)
        {
            for (int ii = 0; ii < _layersUltraTree.Nodes.Count; ii++)
            {
                _layersUltraTree.Nodes[ii].CheckedState = System.Windows.Forms.CheckState.Unchecked;
                if (_layersUltraTree.Nodes[ii].Nodes.Count > 0)
                {
                    SetCheckedStateOnAllNodes(_layersUltraTree.Nodes[ii], CheckState.Unchecked);
                }
            }
        }

        /// <summary>
        /// Attaches or detaches the caller's mouse-down handler on the inner tree rather than on
        /// this user control. A null handler does nothing.
        /// </summary>
        public void OnMouseDown(MouseEventHandler eventHandler, bool bAddHandler) 
        {
            if (null == eventHandler)
                return;

            if (bAddHandler)
                _layersUltraTree.MouseDown += eventHandler;
            else
                _layersUltraTree.MouseDown -= eventHandler;
        }

        /// <summary>
        /// These lists record the handlers added through AfterCheck and OnMouseEnterElement. An
        /// override call can then detach exactly those, and handlers attached to the tree any other
        /// way stay in place.
        /// </summary>
        private readonly System.Collections.Generic.List<AfterNodeChangedEventHandler> m_lstAfterCheckHandlers = new System.Collections.Generic.List<AfterNodeChangedEventHandler>();
        private readonly System.Collections.Generic.List<Infragistics.Win.UIElementEventHandler> m_lstMouseEnterHandlers = new System.Collections.Generic.List<Infragistics.Win.UIElementEventHandler>();

        /// <summary>
        /// Adds or removes a handler of the tree's after-check event; with overrideEvent the handler replaces the
        /// ones added here before.
        /// </summary>
        public void AfterCheck(AfterNodeChangedEventHandler eventHandler, bool bAddHandler = true, bool overrideEvent = false) 
        {
            if (null == eventHandler)
                return;

            // Override first detaches every recorded handler, so the new one becomes the only
            // handler added through this method. With bAddHandler false and override true, none
            // remain.
            if (overrideEvent)
            {
                foreach (AfterNodeChangedEventHandler oHandler in m_lstAfterCheckHandlers)
                    _layersUltraTree.AfterCheck -= oHandler;
                m_lstAfterCheckHandlers.Clear();
            }
            if (bAddHandler)
            {
                _layersUltraTree.AfterCheck += eventHandler;
                // Adding the same handler twice records it twice, matching the two subscriptions.
                // One removal then drops one subscription and one list entry.
                m_lstAfterCheckHandlers.Add(eventHandler);
            }
            else
            {
                _layersUltraTree.AfterCheck -= eventHandler;
                m_lstAfterCheckHandlers.Remove(eventHandler);
            }
        }

        /// <summary>
        /// Adds or removes a handler of the tree's mouse-enter-element event; with overrideEvent the handler
        /// replaces the ones added here before.
        /// </summary>
        public void OnMouseEnterElement(Infragistics.Win.UIElementEventHandler eventHandler, bool bAddHandler = true, bool overrideEvent = false)
        {
            if (null == eventHandler)
                return;

            // Same override-then-add rules as AfterCheck, tracked in a separate list.
            if (overrideEvent)
            {
                foreach (Infragistics.Win.UIElementEventHandler oHandler in m_lstMouseEnterHandlers)
                    _layersUltraTree.MouseEnterElement -= oHandler;
                m_lstMouseEnterHandlers.Clear();
            }
            if (bAddHandler)
            {
                _layersUltraTree.MouseEnterElement += eventHandler;
                m_lstMouseEnterHandlers.Add(eventHandler);
            }
            else
            {
                _layersUltraTree.MouseEnterElement -= eventHandler;
                m_lstMouseEnterHandlers.Remove(eventHandler);
            }
        }

  
        /// <summary>
        /// Method to set check state in a recursive fashion
        /// </summary>
        /// <param name="ipNode"></param>
        /// <param name="state"></param>
        private void SetCheckedStateOnAllNodes(UltraTreeNode ipNode, System.Windows.Forms.CheckState state)
        {
            if (null == ipNode)
                return;

            // Each child is set before the recursion into it, so the whole subtree below ipNode
            // gets the state. The state of ipNode itself is left to the caller.
            for (int ii = 0; ii < ipNode.Nodes.Count; ii++)
            {
                ipNode.Nodes[ii].CheckedState = state;
                if (ipNode.Nodes[ii].Nodes.Count > 0)
                {
                    SetCheckedStateOnAllNodes(ipNode.Nodes[ii], state);
                }
            }
        }

       
        /// <summary>
        /// Method to add ICompositeLayer as a ReviewerInfragisticsLayerListNode
        /// </summary>
        /// <param name="ipGroupNodeToAdd"></param>
        /// <param name="ipParentNode"></param>
        private void AddGroupListNode(ReviewerInfragisticsLayerListNode ipGroupNodeToAdd, ReviewerInfragisticsLayerListNode ipParentNode)
        {
            // Only nodes that report IsGroupLayer are added. The node's AssociatedLayer is then
            // read as ICompositeLayer to enumerate its sublayers.
            if (null == ipGroupNodeToAdd || !ipGroupNodeToAdd.IsGroupLayer)
                return;

            ICompositeLayer ipCompositeLayer = ipGroupNodeToAdd.AssociatedLayer as ICompositeLayer;

            // The group node is attached, at the tree root when ipParentNode is null, before its
            // children are created. Nested calls therefore add children to a node that is already
            // in the tree.
            if (null == ipParentNode)
                _layersUltraTree.Nodes.Add(ipGroupNodeToAdd);
            else
                ipParentNode.Nodes.Add(ipGroupNodeToAdd);


            for (int ii = 0; ii < ipCompositeLayer.Count; ii++)
            {
                ILayer ipLayer = ipCompositeLayer.get_Layer(ii);
                if (!ipLayer.Valid)
                    continue;

                // Nested group nodes always start checked, whatever the layer's visibility, and
                // the recursion uses this group node as their parent.
                if (ipLayer is IGroupLayer)
                {
                    ReviewerInfragisticsLayerListNode ipGroupLayerNode = Activator.CreateInstance(m_typeOfNode) as ReviewerInfragisticsLayerListNode;
                    ipGroupLayerNode.AssociatedLayer = ipLayer as IGroupLayer;
                    ipGroupLayerNode.CheckedState = System.Windows.Forms.CheckState.Checked;
                    AddGroupListNode(ipGroupLayerNode, ipGroupNodeToAdd);
                    continue;
                }
                else if (ipLayer is IDataLayer)
                {
                    // The dataset is taken from the feature class, from the standalone table
                    // object itself, or, for other data layers, by opening the layer's
                    // DataSourceName. A null dataset, or one the filter rejects, gets no node.
                    // Sublayers that are neither group nor data layers are skipped.
                    IDataset ipDataset = null;
                    if (ipLayer is IFeatureLayer)
                        ipDataset = ((ipLayer as IFeatureLayer).FeatureClass as IDataset);
                    else if (ipLayer is IStandaloneTable)
                        ipDataset = (ipLayer as IStandaloneTable) as IDataset;
                    else
                        ipDataset = ((ipLayer as IDataLayer).DataSourceName.Open() as IDataset);

                    if (null != ipDataset && m_ipResourceControlFilter.CanAdd(ipDataset))
                    {
                        ReviewerInfragisticsLayerListNode ipNode = Activator.CreateInstance(m_typeOfNode) as ReviewerInfragisticsLayerListNode;
                        ipNode.AssociatedLayer = ipLayer as IDataLayer;
                        ipNode.RefreshNode();
                        ipGroupNodeToAdd.Nodes.Add(ipNode);
                        // Data-layer nodes start checked only when their layer is visible in the
                        // map.
                        if (ipLayer.Visible)
                            ipNode.CheckedState = System.Windows.Forms.CheckState.Checked;
                        else
                            ipNode.CheckedState = System.Windows.Forms.CheckState.Unchecked;
                    }

                    continue;
                }

                 
            }
        }

        /// <summary>
        /// Method to find matching layer node based upon a given IDataset
        /// </summary>
        /// <param name="ipDatasetToMatch"></param>
        /// <returns></returns>
        private ReviewerInfragisticsLayerListNode FindMatchingLayerNode(IDataset ipDatasetToMatch)
        {
            // Walks the tree depth-first in display order and returns the first node whose dataset
            // name equals that of ipDatasetToMatch. The workspace connection strings must also
            // match, compared by Utilities.AreConnectionStringsSame with true as the third
            // argument. A null dataset, an empty tree or no match returns null.
            if (null == ipDatasetToMatch || 1 > _layersUltraTree.Nodes.Count)
                return null;
            
            ReviewerInfragisticsLayerListNode ipListNode = _layersUltraTree.Nodes[0] as ReviewerInfragisticsLayerListNode;
            IWorkspaceName2 ipDatasetWorkspaceName = (ipDatasetToMatch.Workspace as IDataset).FullName as IWorkspaceName2;

            while (null != ipListNode)
            {
                // A node with children is compared only when it is not a group layer. The walk
                // then descends into it either way.
                if (0 < ipListNode.Nodes.Count)
                {
                    if (!ipListNode.IsGroupLayer)
                    {
                        IDataset ipDatasetToCompareWith = null;
                        if (ipListNode.AssociatedLayer is IFeatureLayer)
                            ipDatasetToCompareWith = (ipListNode.AssociatedLayer as IFeatureLayer).FeatureClass as IDataset;
                        else if (ipListNode.AssociatedLayer is IStandaloneTable)
                            ipDatasetToCompareWith = (ipListNode.AssociatedLayer as IStandaloneTable).Table as IDataset;
                        else
                            ipDatasetToCompareWith = ((ipListNode.AssociatedLayer as IDataLayer).DataSourceName.Open() as IDataset);
                            
                        if (null != ipDatasetToCompareWith)
                        {
                            IWorkspaceName2 ipWorkspaceNameCompareWith = (ipDatasetToCompareWith.Workspace as IDataset).FullName as IWorkspaceName2;

                            if (ipDatasetToCompareWith.Name == ipDatasetToMatch.Name && Utilities.AreConnectionStringsSame(ipWorkspaceNameCompareWith.ConnectionString, ipDatasetWorkspaceName.ConnectionString, true))
                            {
                                return ipListNode;
                            }
                        }
                    }

                    // Descend to the first child. The remaining siblings are reached later, when
                    // the leaf branch climbs back up.
                    ipListNode = ipListNode.Nodes[0] as ReviewerInfragisticsLayerListNode;
                }
                else
                {
                    IDataset ipDatasetToCompareWith = null;
                    if (ipListNode.AssociatedLayer is IFeatureLayer)
                        ipDatasetToCompareWith = (ipListNode.AssociatedLayer as IFeatureLayer).FeatureClass as IDataset;
                    else if (ipListNode.AssociatedLayer is IStandaloneTable)
                        ipDatasetToCompareWith = (ipListNode.AssociatedLayer as IStandaloneTable).Table as IDataset;
                    else if (ipListNode.AssociatedLayer is IDataLayer)
                        ipDatasetToCompareWith = ((ipListNode.AssociatedLayer as IDataLayer).DataSourceName.Open() as IDataset);

                    if (null != ipDatasetToCompareWith)
                    {
                        IWorkspaceName2 ipWorkspaceNameCompareWith = (ipDatasetToCompareWith.Workspace as IDataset).FullName as IWorkspaceName2;
                        if (ipDatasetToCompareWith.Name == ipDatasetToMatch.Name && Utilities.AreConnectionStringsSame(ipWorkspaceNameCompareWith.ConnectionString, ipDatasetWorkspaceName.ConnectionString, true))
                        {
                            return ipListNode;
                        }
                    }

                    // Climb until a node with a next sibling is found; a null parent above the
                    // last root ends the walk. Example: for roots A, with children a1 and a2, and
                    // B, the order is A, a1, a2, then up from a2 to A and across to B.
                    for (; null != ipListNode && !ipListNode.HasSibling(NodePosition.Next); ipListNode = ipListNode.Parent as ReviewerInfragisticsLayerListNode);
                    
                    if (null != ipListNode)
                        ipListNode = ipListNode.GetSibling(NodePosition.Next) as ReviewerInfragisticsLayerListNode;
                }
            }

            return null;
        }

        /// <summary>
        /// Method to get the highest level nodes that are checked and contain
        /// IDataLayers.  Faster than walking the tree and checking each node individually
        /// </summary>
        /// <returns>
        /// IList of the ReviewerInfragisticsLayerListNodes
        /// </returns>
        public IList<ReviewerInfragisticsLayerListNode> GetCheckedDataLayerNodes()
        {
            // Collects every checked node whose layer is a data layer, inner nodes and leaves
            // alike, in the same depth-first order as FindMatchingLayerNode. Group nodes are
            // visited but not returned. Checked descendants of unchecked parents are still
            // included. An empty tree gives an empty list rather than null.
            IList<ReviewerInfragisticsLayerListNode> ipRetNodes = new List<ReviewerInfragisticsLayerListNode>();

            if (0 == _layersUltraTree.Nodes.Count)
                return ipRetNodes;

            ReviewerInfragisticsLayerListNode ipListNode = _layersUltraTree.Nodes[0] as ReviewerInfragisticsLayerListNode;

            while (null != ipListNode)
            {
                if (0 < ipListNode.Nodes.Count)
                {
                    if ((ipListNode.AssociatedLayer is IDataLayer) && (ipListNode.CheckedState == System.Windows.Forms.CheckState.Checked))
                    {
                        ipRetNodes.Add(ipListNode);
                    }

                    ipListNode = ipListNode.Nodes[0] as ReviewerInfragisticsLayerListNode;
                }
                else
                {
                    if((ipListNode.AssociatedLayer is IDataLayer) && (ipListNode.CheckedState == System.Windows.Forms.CheckState.Checked))
                    {
                        ipRetNodes.Add(ipListNode); 
                    }

                    for (; null != ipListNode && !ipListNode.HasSibling(NodePosition.Next); ipListNode = ipListNode.Parent as ReviewerInfragisticsLayerListNode) ;

                    if (null != ipListNode)
                        ipListNode = ipListNode.GetSibling(NodePosition.Next) as ReviewerInfragisticsLayerListNode;
                }
            }

            return ipRetNodes;
        }

        /// <summary>
        /// Method to initialize the IRevListControl
        /// </summary>
        /// <param name="typeOfNode"></param>
        /// <param name="bIncludeGroupLayers"></param>
        /// <exception cref="NullReferenceException">
        /// Thrown if typeOfNode is null.
        /// </exception>
        public void InitializeTree(Type typeOfNode, bool bIncludeGroupLayers)
        {
            // Fills the tree from the focus map, reading the application and filter stored by
            // Initialize, so Initialize must be called first.
            if (null == typeOfNode)
                throw new NullReferenceException("typeOfNode is null");
            // Any subclass of ReviewerInfragisticsLayerListNode is accepted.
            // Activator.CreateInstance later needs it to have a public parameterless constructor.
            if(!typeof(ReviewerInfragisticsLayerListNode).IsAssignableFrom(typeOfNode))
                throw new Exception("Parameter typeOfNode must be of type ReviewerInfragisticsLayerListNode");

            m_typeOfNode = typeOfNode;
            // Standalone tables are listed only when the filter is a
            // StandaloneTableResourceControlFilter.
            bool bIsWorkspaceResourceControlFilter = m_ipResourceControlFilter is StandaloneTableResourceControlFilter;
            
            // Any exception is logged and not rethrown, so the tree can be left partly filled.
            try
            {
                IMxDocument ipMxDoc = m_ipApp.Document as IMxDocument;
                // A document that is not an IMxDocument leaves the tree empty.
                if (null != ipMxDoc)
                {
                    IMap ipMap = ipMxDoc.FocusMap;

                    // Add one node for each layer in the document.
                    int iCount = ipMap.LayerCount;
                    // For each top-level layer, invalid layers are skipped and group layers go
                    // through AddGroupListNode when allowed. Feature layers pass through the
                    // checks below, and all other layer types get no node.
                    for (int ii = 0; ii < iCount; ii++)
                    {
                        ILayer ipLayer = ipMap.get_Layer(ii);
                        if (!ipLayer.Valid)
                            continue;

                        if (ipLayer is IGroupLayer)
                        {
                            // skip group layers (and their children) if !bIncludeGroupLayers.
                            if (!bIncludeGroupLayers)
                                continue;

                            ReviewerInfragisticsLayerListNode ipGroupNode = Activator.CreateInstance(m_typeOfNode) as ReviewerInfragisticsLayerListNode;
                            ipGroupNode.AssociatedLayer = ipLayer as IGroupLayer;
                            ipGroupNode.CheckedState = System.Windows.Forms.CheckState.Checked;
                            AddGroupListNode(ipGroupNode, null);
                            continue;
                        }
                        else if (ipLayer is IFeatureLayer)
                        {
                            // filter for bad layer types
                            IDataset ipLayerDataset = (ipLayer as IFeatureLayer).FeatureClass as IDataset;
                            // Feature layers with no feature class, or whose dataset type is
                            // table, are dropped before the filter is consulted.
                            if (null == ipLayerDataset)
                                continue;
                            else if (ipLayerDataset.Type == esriDatasetType.esriDTTable)
                                continue;

                            // Check again to make sure the dataset type is valid
                            if (m_ipResourceControlFilter.CanAdd(ipLayerDataset))
                            {
                                ReviewerInfragisticsLayerListNode ipNode = Activator.CreateInstance(m_typeOfNode) as ReviewerInfragisticsLayerListNode;
                                ipNode.AssociatedLayer = ipLayer as IDataLayer;
                                ipNode.RefreshNode();
                                _layersUltraTree.Nodes.Add(ipNode);
                                if (ipLayer.Visible)
                                    ipNode.CheckedState = System.Windows.Forms.CheckState.Checked;
                                else
                                    ipNode.CheckedState = System.Windows.Forms.CheckState.Unchecked;
                            }
                        }
                    }

                    // Standalone tables are added after all layers as root nodes and always start
                    // checked, unlike feature layers, which follow map visibility.
                    if (bIsWorkspaceResourceControlFilter)
                    {
                        IStandaloneTableCollection standaloneTables = ipMap as IStandaloneTableCollection;
                        for (int i = 0, count = standaloneTables.StandaloneTableCount; i < count; i++)
                        {
                            var standaloneTable = standaloneTables.get_StandaloneTable(i);
                            IDataset ipLayerDataset = standaloneTable.Table as IDataset;

                            // Check again to make sure the dataset type is valid
                            if (null != ipLayerDataset && m_ipResourceControlFilter.CanAdd(ipLayerDataset))
                            {
                                ReviewerInfragisticsLayerListNode ipNode = Activator.CreateInstance(m_typeOfNode) as ReviewerInfragisticsLayerListNode;
                                ipNode.AssociatedLayer = standaloneTable as IDataLayer;
                                ipNode.RefreshNode();
                                _layersUltraTree.Nodes.Add(ipNode);
                                ipNode.CheckedState = System.Windows.Forms.CheckState.Checked;
                            }
                        }
                    }

                    // Refresh the nodes
                    for (int ii = 0; ii < _layersUltraTree.Nodes.Count; ii++)
                    {
                        ReviewerInfragisticsLayerListNode ipNode = _layersUltraTree.Nodes[ii] as ReviewerInfragisticsLayerListNode;
                        ipNode.RefreshNode();
                        // Only root nodes are expanded here, after every node has been added.
                        ipNode.Expanded = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure goes to the log only, and the caller gets no indication that the
                // tree is incomplete.
                PLTSLogger.LogException(@"Unable to initialize RevListControl", ex);
            }
        }

        /// <summary>
        /// Passes through to the caption of the surrounding group box.
        /// </summary>
        public string GroupBoxText
        {
            set
            {
                this.m_grpLayers.Text = value;
            }
            get
            {
                return this.m_grpLayers.Text;
            }
        }

        /// <summary>
        /// Returns the tree's own root node collection, so changes made through it act on the tree.
        /// </summary>
        public TreeNodesCollection LayerItems
        {
            get
            {
                return _layersUltraTree.Nodes;
            }
        }
        
        /// <summary>
        /// Resolves the layer's dataset from its feature class, its table or its opened data
        /// source. The given state is set on the first matching node, and a layer with no match is
        /// ignored.
        /// </summary>
        public void SetCheckState(IDataLayer LayerItem, System.Windows.Forms.CheckState eCheckState) 
        {
            if (null == LayerItem)
                return;

            IDataset ipDataset = null;
            if (LayerItem is IFeatureLayer)
                ipDataset = ((LayerItem as IFeatureLayer).FeatureClass as IDataset);
            else if (LayerItem is IStandaloneTable)
                ipDataset = ((LayerItem as IStandaloneTable).Table as IDataset);
            else
                ipDataset = (LayerItem.DataSourceName.Open() as IDataset);

            if (null != ipDataset)
            {
                ReviewerInfragisticsLayerListNode ipReviewerNode = FindMatchingLayerNode(ipDataset);
                if (null != ipReviewerNode)
                {
                    ipReviewerNode.CheckedState = eCheckState;
                }
            }
           
        }

        /// <summary>
        /// Returns true along with the first matching node's state. A null layer, no dataset or no
        /// matching node returns false with Indeterminate.
        /// </summary>
        public bool GetCheckState(IDataLayer LayerItem, out System.Windows.Forms.CheckState eCheckState)
        {
            if (null == LayerItem)
            {
                eCheckState = System.Windows.Forms.CheckState.Indeterminate;
                return false;
            }

            IDataset ipDataset = null;
            if (LayerItem is IFeatureLayer)
                ipDataset = ((LayerItem as IFeatureLayer).FeatureClass as IDataset);
            else if (LayerItem is IStandaloneTable)
                ipDataset = ((LayerItem as IStandaloneTable).Table as IDataset);
            else
                ipDataset = (LayerItem.DataSourceName.Open() as IDataset);

            if (null != ipDataset)
            {
                ReviewerInfragisticsLayerListNode ipReviewerNode = FindMatchingLayerNode(ipDataset);
                if (null != ipReviewerNode)
                {
                    eCheckState = ipReviewerNode.CheckedState;
                    return true;
                }
            }

            eCheckState = System.Windows.Forms.CheckState.Indeterminate;            
            return false;
        }
        #region optinal feature classes check box event


        /// <summary>
        /// The tree and the Select All and Unselect All buttons can be used only while the box is
        /// checked.
        /// </summary>
        private void _cbOptionalFeatureClasses_CheckedChanged(object sender, EventArgs e)
        {
            if (_cbOptionalFeatureClasses.Checked)
            {
                _layersUltraTree.Enabled = true;
                _selectionButtonsPanel.Enabled = true;
            }
            else
            {
                _layersUltraTree.Enabled = false;
                _selectionButtonsPanel.Enabled = false;
            }
        }

        #endregion optinal feature classes check box event

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer-created components are disposed only on explicit disposal. The base class
            // handles the child controls.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion Dispose

        #region Designer generated code

        /// <summary>
        /// Designer-generated setup. Positions and texts come from the resource file, and
        /// CompactMode's comparison of the tree's top with the check box's top depends on those
        /// layout values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevListControl));
            this.m_grpLayers = new System.Windows.Forms.GroupBox();
            this._cbOptionalFeatureClasses = new System.Windows.Forms.CheckBox();
            this._selectionButtonsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.m_btnSelectAll = new System.Windows.Forms.Button();
            this.m_btnUnselectAll = new System.Windows.Forms.Button();
            this._layersUltraTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.m_grpLayers.SuspendLayout();
            this._selectionButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._layersUltraTree)).BeginInit();
            this.SuspendLayout();
            // 
            // m_grpLayers
            // 
            resources.ApplyResources(this.m_grpLayers, "m_grpLayers");
            this.m_grpLayers.Controls.Add(this._cbOptionalFeatureClasses);
            this.m_grpLayers.Controls.Add(this._selectionButtonsPanel);
            this.m_grpLayers.Controls.Add(this._layersUltraTree);
            this.m_grpLayers.Name = "m_grpLayers";
            this.m_grpLayers.TabStop = false;
            // 
            // _cbOptionalFeatureClasses
            // 
            resources.ApplyResources(this._cbOptionalFeatureClasses, "_cbOptionalFeatureClasses");
            this._cbOptionalFeatureClasses.Name = "_cbOptionalFeatureClasses";
            this._cbOptionalFeatureClasses.UseVisualStyleBackColor = true;
            this._cbOptionalFeatureClasses.CheckedChanged += new System.EventHandler(this._cbOptionalFeatureClasses_CheckedChanged);
            // 
            // _selectionButtonsPanel
            // 
            resources.ApplyResources(this._selectionButtonsPanel, "_selectionButtonsPanel");
            this._selectionButtonsPanel.Controls.Add(this.m_btnSelectAll, 0, 0);
            this._selectionButtonsPanel.Controls.Add(this.m_btnUnselectAll, 1, 0);
            this._selectionButtonsPanel.Name = "_selectionButtonsPanel";
            // 
            // m_btnSelectAll
            // 
            resources.ApplyResources(this.m_btnSelectAll, "m_btnSelectAll");
            this.m_btnSelectAll.Name = "m_btnSelectAll";
            this.m_btnSelectAll.UseVisualStyleBackColor = true;
            this.m_btnSelectAll.Click += new System.EventHandler(this.m_btnSelectAll_Click);
            // 
            // m_btnUnselectAll
            // 
            resources.ApplyResources(this.m_btnUnselectAll, "m_btnUnselectAll");
            this.m_btnUnselectAll.Name = "m_btnUnselectAll";
            this.m_btnUnselectAll.UseVisualStyleBackColor = true;
            this.m_btnUnselectAll.Click += new System.EventHandler(this.m_btnUnselectAll_Click);
            // 
            // _layersUltraTree
            // 
            resources.ApplyResources(this._layersUltraTree, "_layersUltraTree");
            this._layersUltraTree.Name = "_layersUltraTree";
            // 
            // RevListControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.m_grpLayers);
            this.Name = "RevListControl";
            resources.ApplyResources(this, "$this");
            this.m_grpLayers.ResumeLayout(false);
            this.m_grpLayers.PerformLayout();
            this._selectionButtonsPanel.ResumeLayout(false);
            this._selectionButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._layersUltraTree)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer generated code
    }
}
