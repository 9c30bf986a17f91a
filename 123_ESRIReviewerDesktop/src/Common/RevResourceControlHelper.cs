/*
 * Keeps the check property page controls in step with the chosen resources. It fills the route and
 * event combo boxes from field lists and preselects saved field names. It also walks the secondary
 * layer tree to show, hide, uncheck or disable layer nodes. UpdateSecondaryResourceControl runs
 * the tree helpers in a fixed order: it resets every node, hides the node for the primary dataset,
 * then disables nodes whose spatial reference differs. Each tree walk is the same loop. It goes
 * depth first from the first top-level node and, when a branch ends, climbs to the nearest
 * ancestor that has a next sibling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using ESRI.Reviewer.Utils;
using ESRI.ArcGIS.Framework;

namespace ESRI.Reviewer.Desktop.Common
{
    /// <summary>
    /// Holds only static helpers and no state, so each call works directly on the controls it is
    /// given.
    /// </summary>
    internal class RevResourceControlHelper
    {
        /// <summary>
        /// Refreshes the secondary layer list after the primary resource changes, so the primary
        /// layer cannot also be picked as a secondary and layers that do not line up spatially with
        /// it cannot be picked.
        /// </summary>
        internal static void UpdateSecondaryResourceControl(RevDatasetControl ipPriResourceControl, RevListControl ipSecResourceControl)
        {
            // The reset comes first so that nodes hidden or disabled for an earlier primary come
            // back before the new primary is checked; without it, hidden nodes would stay hidden
            // after the primary changes.
            RevResourceControlHelper.MakeAllNodeVisibleAndEnabled(ipSecResourceControl); 

            if (ipSecResourceControl.LayerItems.Count == 0 || ipPriResourceControl == null) return;

            IRevResourceName ipRevRscPriNameCurrent = null;           
            IRevResource opCurrentResource = ipPriResourceControl.GetResource();
            // If there is no resource, or it is not a dataset, the method stops here and the whole
            // list stays visible and enabled.
            if (opCurrentResource == null) return;

            ipRevRscPriNameCurrent = opCurrentResource as IRevResourceName;
            IDataset ipResourceDataset = opCurrentResource.Resource as IDataset;

            if (ipResourceDataset == null) return;

            // Hiding runs before validating, and both walk the whole tree; a hidden match is
            // unchecked and may also be disabled if its spatial reference differs.
            RevResourceControlHelper.HideMatchingLayerNode(ipResourceDataset, ipSecResourceControl);
            RevResourceControlHelper.ValidateSpatialReferences(ipSecResourceControl, ipResourceDataset);
        }
        internal static void UpdateRouteSourceControl(RevRouteSourceControl ipRouteSourceControl, List<string> ipRouteIdFieldsList, string strRouteID)
        {
            // The list is cleared before the resource check, so a null resource leaves the route
            // ID box empty instead of showing fields from an earlier route source.
            ipRouteSourceControl.cbxRouteID.Items.Clear();

            IRevResource ipResource = ipRouteSourceControl.GetResource();

            if (ipResource == null) return;

            foreach(string field in ipRouteIdFieldsList)
                ipRouteSourceControl.cbxRouteID.Items.Add(field);

            // Matching ignores case, and the loop does not stop at a hit, so if several items
            // match only the last stays selected; if none match, nothing is selected.
            if(!string.IsNullOrEmpty( strRouteID))
            {
                for (int i = 0; i < ipRouteSourceControl.cbxRouteID.Items.Count; i++ )
                    if (ipRouteSourceControl.cbxRouteID.Items[i].ToString().Equals(strRouteID, StringComparison.InvariantCultureIgnoreCase))
                        ipRouteSourceControl.cbxRouteID.SelectedItem = ipRouteSourceControl.cbxRouteID.Items[i];
            }            
        }
        /// <summary>
        /// Fills the four LRS field boxes and the event type box from the given field dictionaries
        /// and the feature class geometry, then reselects the saved field names.
        /// </summary>
        internal static void UpdateEventPropertiesControl(RevEventPropertiesControl ipEventPropertiesontrol, Dictionary<int, string> ipDictNumericFieldInfo, Dictionary<int, string> ipDictStringFieldInfo,
                                              IFeatureClass ipFC, string strLrsFromMeasure, string strLrsToMeasure, string strLrsFromRouteId, string strLrsToRouteId)
        {
            // All four boxes are cleared so that repeated calls do not pile up duplicate entries.
            ipEventPropertiesontrol.cbxFromMeasure.Items.Clear();
            ipEventPropertiesontrol.cbxToMeasure.Items.Clear();
            ipEventPropertiesontrol.cbxFromRouteId.Items.Clear();
            ipEventPropertiesontrol.cbxToRouteId.Items.Clear();


            // String fields can serve only as route IDs, so they go into the two route ID boxes
            // and not into the measure boxes.
            foreach (KeyValuePair<int, string> kvp in ipDictStringFieldInfo)
            {
                ipEventPropertiesontrol.cbxFromRouteId.Items.Add(kvp.Value);
                ipEventPropertiesontrol.cbxToRouteId.Items.Add(kvp.Value);
            }

            // Numeric fields go into all four boxes. For example, with string field RID and
            // numeric field MEAS, the route ID boxes list RID then MEAS, and the measure boxes
            // list only MEAS.
            foreach (KeyValuePair<int, string> kvp in ipDictNumericFieldInfo)
            {
                ipEventPropertiesontrol.cbxFromRouteId.Items.Add(kvp.Value);
                ipEventPropertiesontrol.cbxToRouteId.Items.Add(kvp.Value);
                ipEventPropertiesontrol.cbxFromMeasure.Items.Add(kvp.Value);
                ipEventPropertiesontrol.cbxToMeasure.Items.Add(kvp.Value);
            }
            // The blank entry exists only in the to-route list, so that choice can be left without
            // a field; an empty saved value skips the search below and selects nothing.
            ipEventPropertiesontrol.cbxToRouteId.Items.Add("");

            if (!string.IsNullOrEmpty(strLrsFromMeasure))
            {
                for (int i = 0; i < ipEventPropertiesontrol.cbxFromMeasure.Items.Count; i++)
                    if (ipEventPropertiesontrol.cbxFromMeasure.Items[i].ToString().Equals(strLrsFromMeasure, StringComparison.InvariantCultureIgnoreCase))
                        ipEventPropertiesontrol.cbxFromMeasure.SelectedItem = ipEventPropertiesontrol.cbxFromMeasure.Items[i];
            }

            // The from- and to-measure boxes get the same numeric items, so they hold the same
            // number of entries.
            if (!string.IsNullOrEmpty(strLrsToMeasure))
            {
                for (int i = 0; i < ipEventPropertiesontrol.cbxFromMeasure.Items.Count; i++)
                    if (ipEventPropertiesontrol.cbxToMeasure.Items[i].ToString().Equals(strLrsToMeasure, StringComparison.InvariantCultureIgnoreCase))
                        ipEventPropertiesontrol.cbxToMeasure.SelectedItem = ipEventPropertiesontrol.cbxToMeasure.Items[i];
            }

            if (!string.IsNullOrEmpty(strLrsFromRouteId))
            {
                for (int i = 0; i < ipEventPropertiesontrol.cbxFromRouteId.Items.Count; i++)
                    if (ipEventPropertiesontrol.cbxFromRouteId.Items[i].ToString().Equals(strLrsFromRouteId, StringComparison.InvariantCultureIgnoreCase))
                        ipEventPropertiesontrol.cbxFromRouteId.SelectedItem = ipEventPropertiesontrol.cbxFromRouteId.Items[i];
            }

            if (!string.IsNullOrEmpty(strLrsToRouteId))
            {
                for (int i = 0; i < ipEventPropertiesontrol.cbxToRouteId.Items.Count; i++)
                    if (ipEventPropertiesontrol.cbxToRouteId.Items[i].ToString().Equals(strLrsToRouteId, StringComparison.InvariantCultureIgnoreCase))
                        ipEventPropertiesontrol.cbxToRouteId.SelectedItem = ipEventPropertiesontrol.cbxToRouteId.Items[i];
            }

            // The event type follows the geometry: line and polyline classes give a line event,
            // and point and multipoint classes give a point event. Any other shape type leaves the
            // box empty, and UpdateControl is not called.
            ipEventPropertiesontrol.cbxType.Items.Clear();
            if (ipFC.ShapeType == esriGeometryType.esriGeometryLine || ipFC.ShapeType == esriGeometryType.esriGeometryPolyline)
            {
                ipEventPropertiesontrol.cbxType.Items.Add(ReviewerDesktopDotNet.EventLineType);
                ipEventPropertiesontrol.cbxType.SelectedItem = ipEventPropertiesontrol.cbxType.Items[0];
                ipEventPropertiesontrol.UpdateControl(ReviewerDesktopDotNet.EventLineType);
            }
            
            if (ipFC.ShapeType == esriGeometryType.esriGeometryPoint || ipFC.ShapeType == esriGeometryType.esriGeometryMultipoint)
            {
                ipEventPropertiesontrol.cbxType.Items.Add(ReviewerDesktopDotNet.EventPointType);
                ipEventPropertiesontrol.cbxType.SelectedItem = ipEventPropertiesontrol.cbxType.Items[0];
                ipEventPropertiesontrol.UpdateControl(ReviewerDesktopDotNet.EventPointType);
            }
        }
        /// <summary>
        /// Sets one check state on every node without recursion, using the descend-then-climb walk
        /// described above.
        /// </summary>
        internal static void SetCheckedStateOnAllNodes(RevListControl ipRevListControl, CheckState state)
        {
            // An empty list returns at once; otherwise the walk starts at the first top-level
            // node, and later top-level nodes are reached as its siblings.
            if (1 > ipRevListControl.LayerItems.Count) return;

            ReviewerInfragisticsLayerListNode pNode = ipRevListControl.LayerItems[0] as ReviewerInfragisticsLayerListNode;
            while (pNode != null)
            {
                // Every node visited is given the requested state, group layers included.
                pNode.CheckedState = state;
                // A node with children hands control to its first child; its siblings are reached
                // later by climbing back up.
                if (0 < pNode.Nodes.Count)
                {
                    if (!pNode.IsGroupLayer)
                    {
                        pNode.CheckedState = state;
                    }
                    pNode = pNode.Nodes[0] as ReviewerInfragisticsLayerListNode;
                }
                else
                {
                    pNode.CheckedState = state;
                    // The climb ends at the first ancestor that has a next sibling. If it passes
                    // the top level, Parent gives null, and that ends the outer loop.
                    while (pNode != null && !pNode.HasSibling(NodePosition.Next))
                        pNode = pNode.Parent as ReviewerInfragisticsLayerListNode;

                    if (pNode != null)
                        pNode = pNode.GetSibling(NodePosition.Next) as ReviewerInfragisticsLayerListNode;
                }
            }
        }
        /// <summary>
        /// Disables and unchecks each feature layer node whose feature class has a different
        /// spatial reference from the primary dataset; other nodes are left as they are.
        /// </summary>
        internal static void ValidateSpatialReferences(RevListControl ipRevListControl, IDataset ipPrimaryDataset)
        {
            if (ipRevListControl == null || ipPrimaryDataset == null) return;

            ReviewerInfragisticsLayerListNode pNode = ipRevListControl.LayerItems[0] as ReviewerInfragisticsLayerListNode;
            IWorkspaceName2 pPrimaryWsName = (ipPrimaryDataset.Workspace as IDataset).FullName as IWorkspaceName2;

            while (pNode != null)
            {
                // Nodes that have children are checked only when they are not group layers; group
                // layers are simply entered.
                if (0 < pNode.Nodes.Count)
                {
                    if (!pNode.IsGroupLayer)
                    {
                        IDataset ipSecondaryDataset = null;

                        if (pNode.AssociatedLayer is IFeatureLayer)
                            ipSecondaryDataset = (pNode.AssociatedLayer as IFeatureLayer).FeatureClass as IDataset;


                        if (ipSecondaryDataset != null)
                        {
                            // A primary that is not a feature class reaches the null check in
                            // SpatialReferencesAreSame and counts as a mismatch.
                            if (!SpatialReferencesAreSame(ipPrimaryDataset as IFeatureClass, ipSecondaryDataset as IFeatureClass))
                            {
                                pNode.Enabled = false;
                                pNode.CheckedState = CheckState.Unchecked;
                            }
                        }
                    }

                    pNode = pNode.Nodes[0] as ReviewerInfragisticsLayerListNode;
                }
                else
                {
                    // Nodes without children are compared whether or not they are marked as group
                    // layers, as long as they hold a feature layer.
                    IDataset ipSecondaryDataset = null;

                    if (pNode.AssociatedLayer is IFeatureLayer)
                        ipSecondaryDataset = (pNode.AssociatedLayer as IFeatureLayer).FeatureClass as IDataset;


                    if (ipSecondaryDataset != null)
                    {
                        if (!SpatialReferencesAreSame(ipPrimaryDataset as IFeatureClass, ipSecondaryDataset as IFeatureClass))
                        {
                            pNode.Enabled = false;
                            pNode.CheckedState = CheckState.Unchecked;
                        }
                    }

                    while (pNode != null && !pNode.HasSibling(NodePosition.Next))
                        pNode = pNode.Parent as ReviewerInfragisticsLayerListNode;

                    if (pNode != null)
                        pNode = pNode.GetSibling(NodePosition.Next) as ReviewerInfragisticsLayerListNode;
                }
            }
        }
        /// <summary>
        /// Returns true only when both feature classes exist and their spatial references report
        /// equal through IClone.IsEqual; a null on either side counts as different.
        /// </summary>
        internal static bool SpatialReferencesAreSame(IFeatureClass ipPrimaryFC, IFeatureClass ipSecondaryFC)
        {
            if (ipPrimaryFC == null || ipSecondaryFC == null) return false;

            IGeoDataset pQueryGeoDS = ipPrimaryFC as IGeoDataset;
            IGeoDataset pGeoDS = ipSecondaryFC as IGeoDataset;

            ISpatialReference srORPrimary = pQueryGeoDS.SpatialReference;
            ISpatialReference srORSecondary = pGeoDS.SpatialReference;

            IClone cloneOrPrimary = srORPrimary as IClone;
            IClone cloneOrSecondary = srORSecondary as IClone;

            if (cloneOrPrimary.IsEqual(cloneOrSecondary)) return true;
            return false;
            
        }

        /// <summary>
        /// Unchecks and hides each node whose feature class has the same dataset name and the same
        /// workspace connection as the given dataset, so the primary layer cannot be picked twice.
        /// </summary>
        internal static void HideMatchingLayerNode(IDataset ipDatasetToMatch, RevListControl ipRevListControl)
        {
            if (ipDatasetToMatch == null || ipRevListControl.LayerItems.Count < 1) return;

            ReviewerInfragisticsLayerListNode pNode = ipRevListControl.LayerItems[0] as ReviewerInfragisticsLayerListNode;
            IWorkspaceName2 pPrimaryWsName = (ipDatasetToMatch.Workspace as IDataset).FullName as IWorkspaceName2;

            while (pNode != null)
            {
                if (0 < pNode.Nodes.Count)
                {
                    if (!pNode.IsGroupLayer)
                    {
                        IDataset ipSecondaryDataset = null;

                        if (pNode.AssociatedLayer is IFeatureLayer)
                            ipSecondaryDataset = (pNode.AssociatedLayer as IFeatureLayer).FeatureClass as IDataset;


                        if (ipSecondaryDataset != null)
                        {

                            IWorkspaceName2 pSecondayWsName = (ipSecondaryDataset.Workspace as IDataset).FullName as IWorkspaceName2;

                            // Nodes with children compare connection strings through
                            // Utilities.AreConnectionStringsSame, and the name must match exactly.
                            if (ipSecondaryDataset.Name == ipDatasetToMatch.Name && ESRI.Reviewer.Utils.Utilities.AreConnectionStringsSame(pSecondayWsName.ConnectionString, pPrimaryWsName.ConnectionString, true))
                            {
                                pNode.CheckedState = System.Windows.Forms.CheckState.Unchecked;
                                pNode.Visible = false;
                            }
                        }
                    }

                    pNode = pNode.Nodes[0] as ReviewerInfragisticsLayerListNode;
                }
                else
                {
                    IDataset ipSecondaryDataset = null;

                    if (pNode.AssociatedLayer is IFeatureLayer)
                        ipSecondaryDataset = (pNode.AssociatedLayer as IFeatureLayer).FeatureClass as IDataset;


                    if (ipSecondaryDataset != null)
                    {

                        IWorkspaceName2 pSecondayWsName = (ipSecondaryDataset.Workspace as IDataset).FullName as IWorkspaceName2;

                        // Leaf nodes compare the connection strings with plain string equality, so
                        // these must match character for character.
                        if (ipSecondaryDataset.Name == ipDatasetToMatch.Name && pSecondayWsName.ConnectionString == pPrimaryWsName.ConnectionString)
                        {
                            pNode.CheckedState = System.Windows.Forms.CheckState.Unchecked;
                            pNode.Visible = false;
                        }
                    }

                    while (pNode != null && !pNode.HasSibling(NodePosition.Next))
                        pNode = pNode.Parent as ReviewerInfragisticsLayerListNode;

                    if (pNode != null)
                        pNode = pNode.GetSibling(NodePosition.Next) as ReviewerInfragisticsLayerListNode;
                }
            }
        }
        /// <summary>
        /// Undoes earlier hiding and disabling on every leaf node and on every non-group node that
        /// has children.
        /// </summary>
        internal static void MakeAllNodeVisibleAndEnabled(RevListControl ipRevListControl)
        {
            if (1 > ipRevListControl.LayerItems.Count) return;

            ReviewerInfragisticsLayerListNode pNode = ipRevListControl.LayerItems[0] as ReviewerInfragisticsLayerListNode;
            while (pNode != null)
            {
                // Group layer nodes that have children are never touched here, so any state set on
                // them elsewhere stays as it is.
                if (0 < pNode.Nodes.Count)
                {
                    if (!pNode.IsGroupLayer)
                    {
                        pNode.Visible = true;
                        pNode.Enabled = true;
                    }

                    pNode = pNode.Nodes[0] as ReviewerInfragisticsLayerListNode;
                }
                else
                {
                    pNode.Visible = true;
                    pNode.Enabled = true;

                    while (pNode != null && !pNode.HasSibling(NodePosition.Next))
                        pNode = pNode.Parent as ReviewerInfragisticsLayerListNode;

                    if (pNode != null)
                        pNode = pNode.GetSibling(NodePosition.Next) as ReviewerInfragisticsLayerListNode;
                }
            }
        }
    }
}
