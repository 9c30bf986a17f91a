using System;
using System.Linq;
using System.Windows.Forms;

using ESRI.Production.Reviewer.Desktop.CheckPropertyPages;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Utils;

namespace ESRI.Production.Reviewer.Desktop.Common
{
    internal class RevResourceControlHelper
    {

        /// <summary>
        /// Resets the secondary list, then hides the layer that is the primary dataset and disables
        /// layers whose spatial reference differs from it.
        /// </summary>
        internal static void UpdateSecondaryResourceControl(RevDatasetControl ipPriResourceControl,RevListControl ipSecResourceControl)
        {
            //enable all node -- The user could have changed s resource which matched
            //meta-data to something which doesn't. But it could also be the intial
            //click on an object.  So we reset everything and start from a clean slate
            //  and then match.
            RevResourceControlHelper.MakeAllNodeVisibleAndEnabled(ipSecResourceControl);

            var sliceCollection = ipSecResourceControl.LayerItems;
            // With no layers or no primary control there is nothing to match, so the list stays
            // fully visible and enabled after the reset above.
            if((0 == sliceCollection.Count) || (null == ipPriResourceControl))return;

            IRevResource priimaryRev = ipPriResourceControl.GetResource();
            if(null == priimaryRev)return;

            IDataset primaryDataset = priimaryRev.Resource as IDataset;
            // Non-dataset resources such as a missing layer leave the list unfiltered.
            if(null == primaryDataset) return;

            // Hiding runs before validation; both only ever turn nodes off, so the order does not
            // change the result.
            RevResourceControlHelper.HideMatchingLayerNode(primaryDataset, ipSecResourceControl);
            RevResourceControlHelper.ValidateSpatialReferences(ipSecResourceControl, primaryDataset);
        }//EO UpdateSecondaryResourceControl

        /// <summary>
        /// Walks the tree depth first without recursion: descend to the first child, else climb
        /// until a parent has a next sibling.
        /// </summary>
        internal static void SetCheckedStateOnAllNodes(RevListControl ipRevListControl,CheckState state)
        {
            // An empty list would make LayerItems[0] throw, so it returns early.
            if(1 > ipRevListControl.LayerItems.Count)return;

            ReviewerInfragisticsLayerListNode nextItem = ipRevListControl.LayerItems[0] as ReviewerInfragisticsLayerListNode;

            while(null != nextItem)
            {
                nextItem.CheckedState = state;
                if(0 < nextItem.Nodes.Count)
                {
                    //if not a group layer. set the state
                    if(!nextItem.IsGroupLayer)
                    {
                        nextItem.CheckedState = state;
                    }

                    //now move on to children
                    nextItem = nextItem.Nodes[0] as ReviewerInfragisticsLayerListNode;
                }
                else
                {
                    nextItem.CheckedState = state;
                    // Climbs past every last child; reaching a null parent past the root ends the
                    // outer loop.
                    while((null != nextItem) && (false == nextItem.HasSibling(Infragistics.Win.UltraWinTree.NodePosition.Next)))
                    {
                        nextItem = nextItem.Parent as ReviewerInfragisticsLayerListNode;
                    }//EO while there are no more siblings
                    if(null != nextItem)nextItem = nextItem.GetSibling(Infragistics.Win.UltraWinTree.NodePosition.Next) as ReviewerInfragisticsLayerListNode;
                }//EO if no children
            }//EO while we aren't at the end of the tree
        }//EO SetCheckedStateOnAllNodes

        /// <summary>
        /// Uses the same depth-first walk as SetCheckedStateOnAllNodes; nodes without a feature
        /// class, such as group layers, are left as they are.
        /// </summary>
        internal static void ValidateSpatialReferences(RevListControl ipRevListControl, IDataset ipPrimaryDataset)
        {
            if ((null == ipRevListControl) || (null == ipPrimaryDataset))return;

            // Indexes LayerItems[0] with no count check, so callers must pass a non-empty list;
            // UpdateSecondaryResourceControl checks the count first.
            ReviewerInfragisticsLayerListNode nextItem = ipRevListControl.LayerItems[0] as ReviewerInfragisticsLayerListNode;

            while(null != nextItem)
            {
                if(0 < nextItem.Nodes.Count)
                {
                    //if not a group layer. set the state
                    if(!nextItem.IsGroupLayer)
                    {
                        IDataset nodeDataset = null;
                        if ((nextItem.AssociatedLayer as IFeatureLayer) != null)
                            nodeDataset = (nextItem.AssociatedLayer as IFeatureLayer).FeatureClass as IDataset;
                        if (null != nodeDataset)
                        {
                            // A primary resource that is not a feature class gives null here,
                            // which counts as a mismatch.
                            if (!SpatialReferencesAreSame(ipPrimaryDataset as IFeatureClass, (IFeatureClass)nodeDataset))
                            {
                                // Disabled nodes are also unchecked so a mismatched layer cannot
                                // stay selected.
                                nextItem.Enabled = false;
                                nextItem.CheckedState = CheckState.Unchecked;
                            }//EO not a match so disable
                        }//EO geodatset not null
                    }//EO if not a group layer

                    //now move on to children
                    nextItem = nextItem.Nodes[0] as ReviewerInfragisticsLayerListNode;
                }
                else
                {
                    IDataset nodeDataset = null;
                    if ((nextItem.AssociatedLayer as IFeatureLayer) != null)
                        nodeDataset = (nextItem.AssociatedLayer as IFeatureLayer).FeatureClass as IDataset;
                    if (null != nodeDataset)
                    {
                        if (!SpatialReferencesAreSame(ipPrimaryDataset as IFeatureClass, (IFeatureClass)nodeDataset))
                        {
                            nextItem.Enabled = false;
                            nextItem.CheckedState = CheckState.Unchecked;
                        }//EO not a  match so disable
                    }//EO not group - get
                    while((null != nextItem) && (false == nextItem.HasSibling(Infragistics.Win.UltraWinTree.NodePosition.Next)))
                    {
                        nextItem = nextItem.Parent as ReviewerInfragisticsLayerListNode;
                    }//EO while there are no more siblings
                    if(null != nextItem)nextItem = nextItem.GetSibling(Infragistics.Win.UltraWinTree.NodePosition.Next) as ReviewerInfragisticsLayerListNode;
                }//EO if no children
            }//EO while we aren't at the end of the tree
            return;
        }//EO ValidateSpatialReferences

        /// <summary>
        /// Returns false when either class is null, so a missing class counts as a mismatch.
        /// </summary>
        internal static bool SpatialReferencesAreSame(IFeatureClass ipPrimaryFC, IFeatureClass ipSecondaryFC)
        {
            if((null == ipPrimaryFC) || (null == ipSecondaryFC))return false;

            var primaryGeoDataset = (IGeoDataset)ipPrimaryFC;
            var nodeGeoDataset = (IGeoDataset)ipSecondaryFC;

            ISpatialReference primarySpatialReference = primaryGeoDataset.SpatialReference;
            ISpatialReference nodeSpatialReference = nodeGeoDataset.SpatialReference;

            IClone primaryClonedSpatRef = (IClone)primarySpatialReference;
            IClone nodeClonedSpatRef = (IClone)nodeSpatialReference;

            // IClone.IsEqual compares the spatial reference contents, not the object references,
            // so two separately loaded but identical references match.
            if(primaryClonedSpatRef.IsEqual(nodeClonedSpatRef))
            {
                return true;
            }

            return false;
        }//EO SpatialReferecensAreSam

        /// <summary>
        /// Hides the node whose dataset has the same name and workspace connection as the given
        /// dataset, so a layer cannot be picked against itself.
        /// </summary>
        internal static void HideMatchingLayerNode(IDataset ipDatasetToMatch, RevListControl ipRevListControl)
        {
            if ((null == ipDatasetToMatch) || 1 > ipRevListControl.LayerItems.Count) return;

            ReviewerInfragisticsLayerListNode nextItem = ipRevListControl.LayerItems[0] as ReviewerInfragisticsLayerListNode;

            // Cast directly on the workspace; a workspace whose full name is not an
            // IWorkspaceName2 gives null and the connection string read below would throw.
            IWorkspaceName2 datasetNameToMatch =  (ipDatasetToMatch.Workspace as IDataset).FullName as IWorkspaceName2;

            while (null != nextItem)
            {
                if (0 < nextItem.Nodes.Count)
                {
                    //If NOT a group layer, then compare connection strings
                    if (false == nextItem.IsGroupLayer)
                    {
                        IDataset nodeDataset = null;
                        if ((nextItem.AssociatedLayer as IFeatureLayer) != null)
                            nodeDataset = (nextItem.AssociatedLayer as IFeatureLayer).FeatureClass as IDataset;
                        if (null != nodeDataset)
                        {
                            IWorkspaceName2 nodeWorkspaceName = (nodeDataset.Workspace as IDataset).FullName as IWorkspaceName2;
                            // Layers with children compare connection strings through
                            // AreConnectionStringsSame.
                            if (nodeDataset.Name == ipDatasetToMatch.Name && ESRI.Production.Reviewer.Utils.Utilities.AreConnectionStringsSame(nodeWorkspaceName.ConnectionString, datasetNameToMatch.ConnectionString, true))
                            {
                                nextItem.CheckedState = CheckState.Unchecked;
                                nextItem.Visible = false;
                            }//EO if dataset names and conn strings are the sam
                        }//EO if featContainer is not null
                    }//EO if not a group layer

                    //now move on to children
                    nextItem = nextItem.Nodes[0] as ReviewerInfragisticsLayerListNode;
                }
                else
                {
                    IDataset nodeDataset = null;
                    if ((nextItem.AssociatedLayer as IFeatureLayer) != null)
                        nodeDataset = (nextItem.AssociatedLayer as IFeatureLayer).FeatureClass as IDataset;
                    if (null != nodeDataset)
                    {
                        IWorkspaceName2 nodeWorkspaceName = (nodeDataset.Workspace as IDataset).FullName as IWorkspaceName2;
                        // Leaf layers compare connection strings with plain string equality, so
                        // leaf and non-leaf layers may match differently on the same workspace.
                        if (nodeDataset.Name == ipDatasetToMatch.Name && nodeWorkspaceName.ConnectionString == datasetNameToMatch.ConnectionString)
                        {
                            nextItem.CheckedState = CheckState.Unchecked;
                            nextItem.Visible = false;
                        }//EO if match
                    }//EO if it is non-null
                    while ((null != nextItem) && (false == nextItem.HasSibling(Infragistics.Win.UltraWinTree.NodePosition.Next)))
                    {
                        nextItem = nextItem.Parent as ReviewerInfragisticsLayerListNode;
                    }//EO while there are no more siblings
                    if (null != nextItem) nextItem = nextItem.GetSibling(Infragistics.Win.UltraWinTree.NodePosition.Next) as ReviewerInfragisticsLayerListNode;
                }//EO if no children
            }//EO while we have nodes

        }//EO HideMatchingLayerNode

        //downside: you have to uncheck all nodes, and go back and enable all nodes
        //you can't just check the parent and have all the children automatically
        //turn on there.
        internal static void MakeAllNodeVisibleAndEnabled(RevListControl ipRevListControl)
        {
            // Group layers are skipped; only layer nodes are made visible and enabled again.
            if(1 > ipRevListControl.LayerItems.Count)return;

            ReviewerInfragisticsLayerListNode nextItem = ipRevListControl.LayerItems[0] as ReviewerInfragisticsLayerListNode;

            while(null != nextItem)
            {
                if(0 < nextItem.Nodes.Count)
                {
                    //if it isn't a group, make it visible and enabled 
                    if(false == nextItem.IsGroupLayer)
                    {
                        nextItem.Visible = true;
                        nextItem.Enabled = true;
                    }//EO if not group

                    //now move on to children
                    nextItem = nextItem.Nodes[0] as ReviewerInfragisticsLayerListNode;
                }
                else
                {
                    nextItem.Visible = true;
                    nextItem.Enabled = true;

                    while((null != nextItem) && (false == nextItem.HasSibling(Infragistics.Win.UltraWinTree.NodePosition.Next)))
                    {
                        nextItem = nextItem.Parent as ReviewerInfragisticsLayerListNode;
                    }//EO while there are no more siblings
                    if(null != nextItem)nextItem = nextItem.GetSibling(Infragistics.Win.UltraWinTree.NodePosition.Next) as ReviewerInfragisticsLayerListNode;
                }//EO if no children
            }//EO while we have nodes    
        }//EO MakeAllNodeVisibleAndEnabled
    }// EO class RevResourceControlHelper
}// EO  ESRI.Production.Reviewer.Desktop.Common
