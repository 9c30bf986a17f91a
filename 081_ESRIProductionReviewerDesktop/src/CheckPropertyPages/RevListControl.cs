/*
 * Shows the focus map's layers and standalone tables in a checkable tree, and turns the checked
 * entries into a Reviewer list resource or restores checks from one. Callers first call Initialize
 * with the application and a dataset filter, then InitializeTree with a node type; InitializeTree
 * walks the map, keeps only datasets the filter accepts and builds nodes of that type. GetResource
 * walks the checked nodes and wraps each feature class or table, adding a "Weight" property for
 * sampling nodes. SetResource matches a resource list's datasets back to nodes by dataset name and
 * workspace connection string. An optional check box gates the whole list: when it is unchecked
 * the tree is disabled and GetResource returns an empty list, while compact mode hides the box,
 * keeps it checked and lets the tree take its place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Engine;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using Button = System.Windows.Forms.Button;


namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    public class RevListControl : UserControl, IRevListControl, IRevResourceControl
    {
        #region Ctor
        /// <summary>
        /// Builds the child controls and starts in compact mode, so by default the check box is
        /// hidden and checked and the tree is enabled.
        /// </summary>
        public RevListControl()
        {
            InitializeComponent();
            CompactMode = true;
        }// RevListControl

        /// <summary>
        /// Must run before InitializeTree, which reads both stored references. If it is skipped,
        /// InitializeTree fails inside its try block, the exception is logged and the tree stays
        /// empty.
        /// </summary>
        public virtual void Initialize(IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
        {
            if (ipApp == null)
                throw new NullReferenceException("ipApp is null");

            if (ipResourceControlFilter == null)
                throw new NullReferenceException("ipResourceControlFilter is null");

            m_ipResourceControlFilter = ipResourceControlFilter;
            m_ipApp = ipApp;
        }
        #endregion // Ctor

        /// <summary>
        /// Write-only layout switch. Compact mode is detected by the tree's Top equalling the check
        /// box's Top, so setting the same mode twice does nothing. Example: with a check box at Top
        /// 10 and Height 17, entering compact mode moves the tree to Top 10 and adds 17 to its
        /// height; leaving it moves the tree to Top 35 and removes 17 from its height.
        /// </summary>
        public bool CompactMode
        {
            set
            {
                if (_cbOptionalFeatureClasses != null)
                {
                    bool top = (_cbOptionalFeatureClasses.Top == _layersUltraTree.Top);
                    if (value && !top)
                    { 
                        // take us into Compact Mode by changing the 'top' of the list
                        _layersUltraTree.Top = _cbOptionalFeatureClasses.Top;
                        _layersUltraTree.Height += _cbOptionalFeatureClasses.Height;

                        _cbOptionalFeatureClasses.Visible = false;
                        // Checking the hidden box raises CheckedChanged, which enables the tree
                        // and the buttons; otherwise the list would stay disabled with no way to
                        // enable it.
                        _cbOptionalFeatureClasses.Checked = true;
                    }
                    else if (!value)
                    {
                        if (top)
                        { 
                            // pull us out of Compact mode by changing the 'top' of the list
                            _layersUltraTree.Top = _cbOptionalFeatureClasses.Top + 25;
                            _layersUltraTree.Height -= _cbOptionalFeatureClasses.Height;

                            _cbOptionalFeatureClasses.Visible = true;
                            // Unchecking raises CheckedChanged and disables the tree, so the user
                            // must opt in before any layers are used.
                            _cbOptionalFeatureClasses.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the user opted in to the layer list; it is false when the check box does
        /// not exist.
        /// </summary>
        public bool UseAdditionalResources
        {
            get
            {
                return (_cbOptionalFeatureClasses != null) ? _cbOptionalFeatureClasses.Checked : false; 
            }
        }

        /// <summary>
        /// With the check box unchecked, the result is an empty list resource rather than null.
        /// Otherwise each checked data node whose tree node is visible becomes one entry, in tree
        /// pre-order. Feature layers and basemap sub-layers that wrap a feature layer yield
        /// feature-class resources, and standalone tables yield table resources. Checked nodes of
        /// any other kind are dropped.
        /// </summary>
        public IRevResource GetResource()
        {
            IRevListResource revListRes = new RevListResourceClass();
            if (_cbOptionalFeatureClasses.Checked == false)
                return revListRes as IRevResource;

            IList<ReviewerInfragisticsLayerListNode> checkedNodes = GetCheckedDataLayerNodes();
            foreach (ReviewerInfragisticsLayerListNode checkedNode in checkedNodes)
            {
                if (checkedNode.Visible == false)
                    continue; // we don't want invalid nodes

                if (checkedNode.AssociatedLayer is IFeatureLayer)
                {
                    IRevResource revRes = new RevFeatureClassResourceClass();
                    revRes.Resource = (checkedNode.AssociatedLayer as IFeatureLayer).FeatureClass;

                    // Only sampling nodes carry a weight, so plain nodes produce resources without
                    // the "Weight" property.
                    if (checkedNode is ReviewerInfragisticsSamplingNode)
                    {
                        (revRes as IRevResourceProperties).AddResourceProperty("Weight", (checkedNode as ReviewerInfragisticsSamplingNode).Weight);
                    }

                    revListRes.AddResource(revRes);
                }
                else if (checkedNode.AssociatedLayer is IStandaloneTable)
                {
                    IRevResource revRes = new RevTableResourceClass();
                    revRes.Resource = (checkedNode.AssociatedLayer as IStandaloneTable).Table;
                    if (checkedNode is ReviewerInfragisticsSamplingNode)
                    {
                        (revRes as IRevResourceProperties).AddResourceProperty("Weight", (checkedNode as ReviewerInfragisticsSamplingNode).Weight);
                    }

                    revListRes.AddResource(revRes);

                }
                else if (checkedNode.AssociatedLayer is IBasemapSubLayer)
                {
                    if ((checkedNode.AssociatedLayer as IBasemapSubLayer).Layer is IFeatureLayer)
                    {
                        IRevResource revRes = new RevFeatureClassResourceClass();
                        revRes.Resource = ((checkedNode.AssociatedLayer as IBasemapSubLayer).Layer as IFeatureLayer).FeatureClass;

                        if (checkedNode is ReviewerInfragisticsSamplingNode)
                        {
                            (revRes as IRevResourceProperties).AddResourceProperty("Weight", (checkedNode as ReviewerInfragisticsSamplingNode).Weight);
                        }

                        revListRes.AddResource(revRes);
                    }
                }
            }

            return revListRes as IRevResource;
        }

        /// <summary>
        /// Replaces the current checks with those from a resource container; a null resource or one
        /// that is not a container leaves the tree untouched. Resources whose Resource is not an
        /// IDataset, or that match no node, are skipped silently.
        /// </summary>
        public void SetResource(IRevResource ipRevResource)
        {
            if (ipRevResource == null)
                return;

            IRevResourceContainer revResourceCont = ipRevResource as IRevResourceContainer;
            if (revResourceCont != null)
            {
                // uncheck all nodes -- first
                this.m_btnUnselectAll_Click(null, null);
                // Checking the box enables the tree so the restored checks are usable.
                _cbOptionalFeatureClasses.Checked = true;

                // deactivate the after-check-event 
                _layersUltraTree.EventManager.SetEnabled(TreeEventIds.AfterCheck, false);

                revResourceCont.Reset();
                IRevResource revResource = revResourceCont.Next() as IRevResource;
                while (revResource != null)
                {
                    IDataset dataset = revResource.Resource as IDataset;
                    if (dataset != null)
                    {
                        ReviewerInfragisticsLayerListNode matchingNode = FindMatchingLayerNode(dataset);
                        if (matchingNode != null)
                        {
                            matchingNode.CheckedState = CheckState.Checked;

                            // make sure parents are checked too
                            ReviewerInfragisticsLayerListNode parentNode = matchingNode.Parent as ReviewerInfragisticsLayerListNode;
                            while (parentNode != null)
                            {
                                if (parentNode.CheckedState != CheckState.Checked)
                                {
                                    parentNode.CheckedState = CheckState.Checked;
                                }

                                parentNode = parentNode.Parent as ReviewerInfragisticsLayerListNode;
                            }

                            if (matchingNode is ReviewerInfragisticsSamplingNode)
                            {
                                // The stored value must be a boxed int, or the unboxing cast below
                                // throws. A missing weight leaves the node's current weight
                                // unchanged.
                                object weight = (revResource as IRevResourceProperties).GetResourceProperty("Weight");
                                if(weight != null)
                                {
                                    (matchingNode as ReviewerInfragisticsSamplingNode).Weight = (int)weight;
                                    matchingNode.RefreshNode();
                                }
                            }
                        }
                    }

                    revResource = revResourceCont.Next() as IRevResource;
                }

                // reselect the after-check-event 
                _layersUltraTree.EventManager.SetEnabled(TreeEventIds.AfterCheck, true);
            }
        }

        /// <summary>
        /// Checks each top-level node and then, through SetCheckedStateOnAllNodes, every
        /// descendant.
        /// </summary>
        private void m_btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _layersUltraTree.Nodes.Count; ++i)
            {
                _layersUltraTree.Nodes[i].CheckedState = CheckState.Checked;
                if (_layersUltraTree.Nodes[i].Nodes.Count > 0)
                {
                    SetCheckedStateOnAllNodes(_layersUltraTree.Nodes[i], CheckState.Checked);
                }
            }

        }//m_btnSelectAll_Click

        /// <summary>
        /// Unchecks the whole tree. SetResource also calls this directly, with null arguments, to
        /// clear old checks.
        /// </summary>
        private void m_btnUnselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _layersUltraTree.Nodes.Count; ++i)
            {
                _layersUltraTree.Nodes[i].CheckedState = CheckState.Unchecked;
                if (_layersUltraTree.Nodes[i].Nodes.Count > 0)
                {
                    SetCheckedStateOnAllNodes(_layersUltraTree.Nodes[i], CheckState.Unchecked);
                }
            }

        }//m_btnUnselectAll_Click

        /// <summary>
        /// Adds or removes a MouseDown handler on the protected tree, so outside code can subscribe
        /// without touching the tree itself; a null handler is ignored. The next two methods do the
        /// same for AfterCheck and MouseEnterElement.
        /// </summary>
        public void OnMouseDown(MouseEventHandler eventHandler, bool bAddHandler)
        {
            if (eventHandler == null)
                return;

            if (bAddHandler)
                _layersUltraTree.MouseDown += eventHandler;
            else
                _layersUltraTree.MouseDown -= eventHandler;

        }//OnMouseDown

        public void AfterCheck(AfterNodeChangedEventHandler eventHandler, bool bAddHandler)
        {
            if (eventHandler == null)
                return;

            if (bAddHandler)
                _layersUltraTree.AfterCheck += eventHandler;
            else
                _layersUltraTree.AfterCheck -= eventHandler;
        }//AfterCheck

        public void OnMouseEnterElement(Infragistics.Win.UIElementEventHandler eventHandler, bool bAddHandler)
        {
            if (eventHandler == null)
                return;

            if (bAddHandler)
                _layersUltraTree.MouseEnterElement += eventHandler;
            else
                _layersUltraTree.MouseEnterElement -= eventHandler;
        }//OnMouseEnterElement


        /// <summary>
        /// Recursive depth-first pass that gives every descendant of ipNode the same state; the
        /// recursion depth equals the depth of the subtree.
        /// </summary>
        private void SetCheckedStateOnAllNodes(UltraTreeNode ipNode, CheckState state)
        {
            if (ipNode == null)
                return;

            for (int i = 0; i < ipNode.Nodes.Count; ++i)
            {
                ipNode.Nodes[i].CheckedState = state;
                if (ipNode.Nodes[i].Nodes.Count > 0)
                {
                    SetCheckedStateOnAllNodes(ipNode.Nodes[i], state);
                }
            }
        }

        /// <summary>
        /// Attaches a group node to the root or to ipParentNode, then fills it from the group's
        /// child layers in layer order. Non-group input returns without adding anything, and
        /// m_typeOfNode must already be set by InitializeTree. Nested groups recurse and start
        /// checked. Data layers get a node only when the filter accepts their dataset, and layers
        /// of any other kind are skipped.
        /// </summary>
        private void AddGroupListNode(ReviewerInfragisticsLayerListNode ipGroupNodeToAdd, ReviewerInfragisticsLayerListNode ipParentNode)
        {
            if (ipGroupNodeToAdd == null || !ipGroupNodeToAdd.IsGroupLayer)
                return;

            ICompositeLayer compLayer = ipGroupNodeToAdd.AssociatedLayer as ICompositeLayer;

            // The group node is attached before its children are added, so a nested group stays in
            // the tree even when none of its children pass the filter.
            if (ipParentNode == null)
            {
                _layersUltraTree.Nodes.Add(ipGroupNodeToAdd);
            }
            else
            {
                ipParentNode.Nodes.Add(ipGroupNodeToAdd);
            }

            for (int i = 0; i < compLayer.Count; ++i)
            {
                ILayer lyr = compLayer.get_Layer(i);

                if (!lyr.Valid)
                    continue; // we don't want invalid nodes

                if (lyr is IGroupLayer)
                {
                    ReviewerInfragisticsLayerListNode newGroupNode = Activator.CreateInstance(m_typeOfNode) as ReviewerInfragisticsLayerListNode;
                    newGroupNode.AssociatedLayer = lyr as IGroupLayer;
                    newGroupNode.CheckedState = CheckState.Checked;

                    AddGroupListNode(newGroupNode, ipGroupNodeToAdd);
                }
                else if (lyr is IDataLayer) // feature layer or standalone table (or basemap sub-layer?)
                {
                    IDataset ipDataset = null;
                    if (lyr is IFeatureLayer)
                    {
                        ipDataset = (lyr as IFeatureLayer).FeatureClass as IDataset;
                    }
                    else if (lyr is IStandaloneTable)
                    {
                        ipDataset = (lyr as IStandaloneTable) as IDataset;
                    }
                    else
                    {
                        // Data layers that are neither feature layers nor standalone tables open
                        // their data source to obtain a dataset, which can be costly.
                        ipDataset = (lyr as IDataLayer).DataSourceName.Open() as IDataset;
                    }

                    if (ipDataset != null && m_ipResourceControlFilter.CanAdd(ipDataset))
                    {
                        ReviewerInfragisticsLayerListNode newNode = Activator.CreateInstance(m_typeOfNode) as ReviewerInfragisticsLayerListNode;
                        newNode.AssociatedLayer = lyr as IDataLayer;
                        newNode.RefreshNode();

                        ipGroupNodeToAdd.Nodes.Add(newNode);

                        // Initial check state follows the layer's visibility in the map.
                        if (lyr.Visible)
                        {
                            newNode.CheckedState = CheckState.Checked;
                        }
                        else
                        {
                            newNode.CheckedState = CheckState.Unchecked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Iterative pre-order walk over the whole tree: it goes to the first child when there is
        /// one; otherwise it climbs until an ancestor has a next sibling and moves to that sibling.
        /// The first node whose dataset name matches exactly and whose workspace connection strings
        /// compare the same wins. A null dataset or an empty tree returns null.
        /// </summary>
        private ReviewerInfragisticsLayerListNode FindMatchingLayerNode(IDataset ipDatasetToMatch)
        {
            if (ipDatasetToMatch == null || 1 > _layersUltraTree.Nodes.Count)
                return null;

            ReviewerInfragisticsLayerListNode rootNode = _layersUltraTree.Nodes[0] as ReviewerInfragisticsLayerListNode;
            IWorkspaceName2 parentWorkspaceNameOfDatasetToMatch = ((ipDatasetToMatch.Workspace as IDataset).FullName) as IWorkspaceName2;

            while (rootNode != null)
            {
                if (0 < rootNode.Nodes.Count)
                {
                    // Group nodes with children are passed over without comparison, but the walk
                    // still descends into them.
                    if (!rootNode.IsGroupLayer)
                    {
                        IDataset ipDataset = null;
                        if (rootNode.AssociatedLayer is IFeatureLayer)
                            ipDataset = (rootNode.AssociatedLayer as IFeatureLayer).FeatureClass as IDataset;
                        else if (rootNode.AssociatedLayer is IStandaloneTable)
                            ipDataset = (rootNode.AssociatedLayer as IStandaloneTable).Table as IDataset;
                        else
                            ipDataset = (rootNode.AssociatedLayer as IDataLayer).DataSourceName.Open() as IDataset;

                        if (ipDataset != null)
                        {
                            IWorkspaceName2 parentWorkspaceName = ((ipDataset.Workspace as IDataset).FullName) as IWorkspaceName2;
                            if (ipDataset.Name == ipDatasetToMatch.Name && ESRI.Production.Reviewer.Utils.Utilities.AreConnectionStringsSame(parentWorkspaceName.ConnectionString, parentWorkspaceNameOfDatasetToMatch.ConnectionString, true))
                            {
                                return rootNode;
                            }
                        }
                    }
                    rootNode = rootNode.Nodes[0] as ReviewerInfragisticsLayerListNode;
                }
                else
                {
                    IDataset ipDataset = null;
                    if (rootNode.AssociatedLayer is IFeatureLayer)
                        ipDataset = (rootNode.AssociatedLayer as IFeatureLayer).FeatureClass as IDataset;
                    else if (rootNode.AssociatedLayer is IStandaloneTable)
                        ipDataset = (rootNode.AssociatedLayer as IStandaloneTable).Table as IDataset;
                    else if (rootNode.AssociatedLayer is IDataLayer)
                        ipDataset = (rootNode.AssociatedLayer as IDataLayer).DataSourceName.Open() as IDataset;

                    if (ipDataset != null)
                    {
                        IWorkspaceName2 parentWorkspaceName = ((ipDataset.Workspace as IDataset).FullName) as IWorkspaceName2;
                        if (ipDataset.Name == ipDatasetToMatch.Name && ESRI.Production.Reviewer.Utils.Utilities.AreConnectionStringsSame(parentWorkspaceName.ConnectionString, parentWorkspaceNameOfDatasetToMatch.ConnectionString, true))
                        {
                            return rootNode;
                        }
                    }

                    // Example: for a tree A(B, C), D the walk visits A, B, C; C has no next
                    // sibling, so it climbs to A and moves on to D. D has no sibling either, so
                    // the climb reaches null and the loop ends.
                    while(rootNode != null && !rootNode.HasSibling(NodePosition.Next))     // see if there is a node on the same level as this node
                        rootNode = rootNode.Parent as ReviewerInfragisticsLayerListNode;  // if not, check the parent node

                    if (rootNode != null)
                        rootNode = rootNode.GetSibling(NodePosition.Next) as ReviewerInfragisticsLayerListNode; 
                }
            }

            return null;
        }


        /// <summary>
        /// Uses the same pre-order walk as FindMatchingLayerNode to collect every node whose layer
        /// is an IDataLayer and whose state is exactly Checked; indeterminate nodes are left out.
        /// An empty tree gives an empty list.
        /// </summary>
        public IList<ReviewerInfragisticsLayerListNode> GetCheckedDataLayerNodes()
        {
            IList<ReviewerInfragisticsLayerListNode> retList = new List<ReviewerInfragisticsLayerListNode>();
            if (0 == _layersUltraTree.Nodes.Count)
                return retList;

            ReviewerInfragisticsLayerListNode rootNode = _layersUltraTree.Nodes[0] as ReviewerInfragisticsLayerListNode;
            while (rootNode != null)
            {
                if (0 < rootNode.Nodes.Count)
                {
                    // Parent nodes are tested too, so a checked data layer that has children is
                    // returned alongside its checked descendants.
                    if (rootNode.AssociatedLayer is IDataLayer && rootNode.CheckedState == CheckState.Checked)
                        retList.Add(rootNode);
                        
                    rootNode = rootNode.Nodes[0] as ReviewerInfragisticsLayerListNode; 
                }
                else
                {
                    if ((rootNode.AssociatedLayer is IDataLayer && rootNode.CheckedState == CheckState.Checked) && (0 == rootNode.Nodes.Count))
                        retList.Add(rootNode);

                    while(rootNode != null && !rootNode.HasSibling(NodePosition.Next))     // see if there is a node on the same level as this node
                        rootNode = rootNode.Parent as ReviewerInfragisticsLayerListNode;  // if not, check the parent node

                    if (rootNode != null)
                        rootNode = rootNode.GetSibling(NodePosition.Next) as ReviewerInfragisticsLayerListNode; 
                }
            }
            return retList;
        }
        
        /// <summary>
        /// Fills the tree from the focus map. typeOfNode must derive from
        /// ReviewerInfragisticsLayerListNode and is created through Activator.CreateInstance, so it
        /// needs a parameterless constructor. Existing nodes are kept, so each call appends to the
        /// tree. Any failure while loading is logged and swallowed, leaving whatever nodes were
        /// already added.
        /// </summary>
        public void InitializeTree(Type typeOfNode, bool bIncludeGroupLayers)
        {
            if (typeOfNode == null)
                throw new NullReferenceException("typeOfNode is null");

            if(!typeof(ReviewerInfragisticsLayerListNode).IsAssignableFrom(typeOfNode))
                throw new Exception("Parameter typeOfNode must be of type ReviewerInfragisticsLayerListNode");
          
          
            m_typeOfNode = typeOfNode;
            // Standalone tables are listed only when the filter is of this exact kind.
            bool includeStandalones = m_ipResourceControlFilter is StandaloneTableResourceControlFilter;

            try
            { 
                // load up layers from map
                IMxDocument ipDoc = m_ipApp.Document as IMxDocument;

                if (ipDoc != null)
                {
                    IMap map = ipDoc.FocusMap;

                    // first add the data layers
                    for (int lyrIdx = 0; lyrIdx < map.LayerCount; ++lyrIdx)
                    {
                        ILayer layer = map.get_Layer(lyrIdx);
                        // Only top-level map layers are walked here; nested layers come in through
                        // AddGroupListNode.
                        if (!layer.Valid)
                            continue; // skip invalid nodes

                        if(layer is IGroupLayer)
                        {
                            if (!bIncludeGroupLayers)
                                continue;

                            ReviewerInfragisticsLayerListNode newGroupNode = Activator.CreateInstance(m_typeOfNode) as ReviewerInfragisticsLayerListNode;
                            newGroupNode.AssociatedLayer = layer as IGroupLayer;
                            newGroupNode.CheckedState = CheckState.Checked;
                        
                            AddGroupListNode(newGroupNode, null);
                        }
                        else if (layer is IFeatureLayer)
                        {
                            IDataset ipDataset = (layer as IFeatureLayer).FeatureClass as IDataset;
                            // Feature classes reported as plain tables are skipped here, as are
                            // any the filter rejects.
                            if (ipDataset == null || ipDataset.Type == esriDatasetType.esriDTTable || !m_ipResourceControlFilter.CanAdd(ipDataset))
                                continue;

                            ReviewerInfragisticsLayerListNode newNode = Activator.CreateInstance(m_typeOfNode) as ReviewerInfragisticsLayerListNode;
                            newNode.AssociatedLayer = layer as IDataLayer;
                            newNode.RefreshNode();

                            _layersUltraTree.Nodes.Add(newNode);
                            if (layer.Visible)
                            {
                                newNode.CheckedState = CheckState.Checked;
                            }
                            else
                            {
                                newNode.CheckedState = CheckState.Unchecked;
                            }
                        }
                    }

                    // now add standalone tables
                    if (includeStandalones)
                    {
                        IStandaloneTableCollection ipTableCollection = map as IStandaloneTableCollection;

                        int nStandaloneTables = ipTableCollection.StandaloneTableCount;
                        for (int standaloneTableIdx = 0; standaloneTableIdx < nStandaloneTables; ++standaloneTableIdx)
                        {
                            IStandaloneTable ipStandaloneTable = ipTableCollection.get_StandaloneTable(standaloneTableIdx);
                            IDataset ipDataset = ipStandaloneTable.Table as IDataset;

                            if (ipDataset == null || !m_ipResourceControlFilter.CanAdd(ipDataset))
                                continue;

                            ReviewerInfragisticsLayerListNode newNode = Activator.CreateInstance(m_typeOfNode) as ReviewerInfragisticsLayerListNode;
                            newNode.AssociatedLayer = ipStandaloneTable as IDataLayer;
                            newNode.RefreshNode();

                            _layersUltraTree.Nodes.Add(newNode);

                            // Standalone tables have no visibility, so they always start checked.
                            newNode.CheckedState = CheckState.Checked;
                        }//standalone table loop
                    }

                    // Top-level nodes are refreshed and expanded only after every node, nested
                    // ones included, has been added.
                    for (int i = 0; i < _layersUltraTree.Nodes.Count; ++i)
                    {
                        ReviewerInfragisticsLayerListNode curNode = _layersUltraTree.Nodes[i] as ReviewerInfragisticsLayerListNode;
                        curNode.RefreshNode();
                        curNode.Expanded = true;
                    }
                }
            }
            catch(Exception ex)
            {
                Common.PLTSLogger.LogException("Unable to initialize RevListControl", ex);
            }
        }//InitializeTree

        /// <summary>
        /// Passes straight through to the group box caption.
        /// </summary>
        public string GroupBoxText
        {
            get { return m_grpLayers.Text; }
            set { m_grpLayers.Text = value; }
        }

        /// <summary>
        /// Exposes the tree's live node collection, so changes made through it show up in the
        /// control at once.
        /// </summary>
        public Infragistics.Win.UltraWinTree.TreeNodesCollection LayerItems
        {
            get { return _layersUltraTree.Nodes; }
        }

        /// <summary>
        /// Resolves the layer to a dataset the same way AddGroupListNode does for non-table layers,
        /// then sets the state of the first matching node. Nothing happens if no node matches.
        /// Unlike SetResource, this does not switch off the AfterCheck event.
        /// </summary>
        public void SetCheckState(IDataLayer LayerItem, CheckState eCheckState)
        {
            if (LayerItem == null)
                return;

            IDataset ipDataset = null;
            if (LayerItem is IFeatureLayer)
                ipDataset = (LayerItem as IFeatureLayer).FeatureClass as IDataset;
            else if (LayerItem is IStandaloneTable)
                ipDataset = (LayerItem as IStandaloneTable).Table as IDataset;
            else
                ipDataset = LayerItem.DataSourceName.Open() as IDataset;
            
            if (ipDataset != null)
            {
                ReviewerInfragisticsLayerListNode matchingNode = FindMatchingLayerNode(ipDataset);
                if (matchingNode != null)
                {
                    matchingNode.CheckedState = eCheckState;
                }
            }
        }

        /// <summary>
        /// Returns true with the matching node's state. When the layer is null, has no dataset or
        /// matches no node, it returns false and reports Indeterminate.
        /// </summary>
        public bool GetCheckState(IDataLayer LayerItem, out CheckState eCheckState)
        {
            if (LayerItem == null)
            {
                eCheckState = CheckState.Indeterminate;
                return false;
            }

            IDataset ipDataset = null;
            if (LayerItem is IFeatureLayer)
                ipDataset = (LayerItem as IFeatureLayer).FeatureClass as IDataset;
            else if (LayerItem is IStandaloneTable)
                ipDataset = (LayerItem as IStandaloneTable).Table as IDataset;
            else
                ipDataset = LayerItem.DataSourceName.Open() as IDataset;

            if (ipDataset != null)
            {
                ReviewerInfragisticsLayerListNode matchingNode = FindMatchingLayerNode(ipDataset);
                if (matchingNode != null)
                {
                    eCheckState = matchingNode.CheckedState;
                    return true;
                }
            }

            eCheckState = CheckState.Indeterminate;
            return false;
        }

        /// <summary>
        /// Keeps the tree and the select/unselect buttons usable only while the box is checked.
        /// </summary>
        private void _cbOptionalFeatureClasses_CheckedChanged(object sender, EventArgs e)
        {
            if (_cbOptionalFeatureClasses.Checked == true)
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout values such as positions and sizes come from the resource file through
        /// ApplyResources. CompactMode relies on the check box and the tree keeping the positions
        /// set here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RevListControl));
            this.m_grpLayers = new GroupBox();
            this._cbOptionalFeatureClasses = new CheckBox();
            this._selectionButtonsPanel = new TableLayoutPanel();
            this.m_btnSelectAll = new Button();
            this.m_btnUnselectAll = new Button();
            this._layersUltraTree = new UltraTree();
            this.m_grpLayers.SuspendLayout();
            this._selectionButtonsPanel.SuspendLayout();
            ((ISupportInitialize)(this._layersUltraTree)).BeginInit();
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
            this._cbOptionalFeatureClasses.CheckedChanged += new EventHandler(this._cbOptionalFeatureClasses_CheckedChanged);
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
            this.m_btnSelectAll.Click += new EventHandler(this.m_btnSelectAll_Click);
            // 
            // m_btnUnselectAll
            // 
            resources.ApplyResources(this.m_btnUnselectAll, "m_btnUnselectAll");
            this.m_btnUnselectAll.Name = "m_btnUnselectAll";
            this.m_btnUnselectAll.UseVisualStyleBackColor = true;
            this.m_btnUnselectAll.Click += new EventHandler(this.m_btnUnselectAll_Click);
            // 
            // _layersUltraTree
            // 
            resources.ApplyResources(this._layersUltraTree, "_layersUltraTree");
            this._layersUltraTree.Name = "_layersUltraTree";
            // 
            // RevListControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.m_grpLayers);
            this.Name = "RevListControl";
            resources.ApplyResources(this, "$this");
            this.m_grpLayers.ResumeLayout(false);
            this.m_grpLayers.PerformLayout();
            this._selectionButtonsPanel.ResumeLayout(false);
            this._selectionButtonsPanel.PerformLayout();
            ((ISupportInitialize)(this._layersUltraTree)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Decides through CanAdd which datasets get nodes, and through its concrete type whether
        /// standalone tables are listed.
        /// </summary>
        private IResourceControlFilter m_ipResourceControlFilter;
        private IApplication m_ipApp;
        /// <summary>
        /// Node type chosen in InitializeTree and used for every node this control creates,
        /// including those in nested groups.
        /// </summary>
        private Type m_typeOfNode;

        private IContainer components = null;
        private GroupBox m_grpLayers;
        private Button m_btnUnselectAll;
        private Button m_btnSelectAll;
        /// <summary>
        /// Protected so derived controls can reach the tree directly.
        /// </summary>
        protected UltraTree _layersUltraTree;
        private TableLayoutPanel _selectionButtonsPanel;
        private CheckBox _cbOptionalFeatureClasses;

    }//class RevListControl

    

}//end of namespace
