using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;
using System.ComponentModel;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// This is a selection sets dialog that should be used for a geometric network. It is special because it allows for the 
    /// definition query which is applied to the entire resource
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C04A5BCD-BE5C-4151-8F01-AE3EA3F88454")]
    public class RevSelectionSetGeoNetworkOnlyDialog : ReviewerSelectionSetsDialog, IRevSelectionDialog, ESRI.Reviewer.Engine.IDialog
    {
        # region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This method is needed by the design environment to create
        /// a RevSelectionSetDialog object.
        /// </summary>
        public RevSelectionSetGeoNetworkOnlyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This method is needed by the design environment to dispose
        /// a RevSelectionSetDialog object correctly.
        /// </summary>
        ~RevSelectionSetGeoNetworkOnlyDialog()
        {
            Dispose(false);
        }

        /// <summary>
        /// This method is needed by the design environment release the used resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// This method is needed by the design environment to initialize
        /// the controls of the RevSelectionSetDialog object.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevSelectionSetGeoNetworkOnlyDialog));
            this.SuspendLayout();
            // 
            // RevSelectionSetGeoNetworkOnlyDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "RevSelectionSetGeoNetworkOnlyDialog";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// This function creates the selection sets filter for the tables of the
        /// geometric network. The filter returned narrows down the items on which the 
        /// validation should be run, based on the selected features, the current extent,
        /// the layer definition queries or the whole database.
        /// </summary>
        protected override void CreateSelectionSets()
        {
            // The union of selections is built per table, not per layer: every map layer that
            // matches the same table adds to one selection set. At most one filter is appended for
            // each table.
            try
            {
                // Holds one key per table in m_ipEnumDS. Each key is the table name, a space, then
                // the workspace connection string with the password removed.
                // Utilities.MatchResourcesToLayers pairs these keys with the map's feature layers.
                List<string> currentResourceNames = new List<string>();

                // m_ipEnumDS is also walked by ApplyDeltaFilterOnResource, so it is rewound before
                // it is read here.
                m_ipEnumDS.Reset();
                object ds = m_ipEnumDS.Next();
                while (ds != null)
                {
                    ITable tempTable = ds as ITable;
                    if(tempTable != null)
                    {
                        IDataset tempDS = tempTable as IDataset;
                        if (tempDS != null)
                        {
                            string resourceName = tempDS.Name + " " + Utilities.RemovePasswordFromConnectionString(((IWorkspaceName2)((IDataset)tempDS.Workspace).FullName).ConnectionString);
                            currentResourceNames.Add(resourceName);
                        }
                    }
                    ds = m_ipEnumDS.Next();
                }

                List<IFeatureLayer> featureLayers = null;

                IRevResourceFilterSet resrcFilterSet = new RevResourceFilterSetClass();
                // When "changed only" is checked, the filters below are appended to the set that
                // already holds one delta rows filter per table. If that set comes back null, the
                // empty set created above is used instead.
                if (m_chkChangedOnly.Checked == true)
                {
                    IRevResourceFilterSet deltaResFilterSet = ApplyDeltaFilterOnResource();
                    if (deltaResFilterSet != null)
                        resrcFilterSet = deltaResFilterSet;
                }

                if (m_rdSelectionSets.Checked)
                {
                    // Records which mode built the filter set, for use after this method returns.
                    m_eUserSelection = reviewerFeaturesSelection.reviewerSelectionOnly;

                    IMap pMap = m_ipMxDoc.FocusMap;
                    featureLayers = ArcmapUtilities.FeatureLayersFromMap(pMap, true, false);

                    Dictionary<string, List<IFeatureLayer>> layerMatches = Utilities.MatchResourcesToLayers(
                        currentResourceNames, featureLayers);

                    foreach (KeyValuePair<string,List<IFeatureLayer>> layerMatch in layerMatches)
                    {
                        List<IFeatureLayer> layers = layerMatch.Value;

                        ISelectionSet selectionSet = null;

                        //we will keep on combining all the selection sets over all the intersecting
                        //feature layers
                        foreach (IFeatureLayer layer in layers)
                        {
                            IFeatureSelection pFeatureSelection = layer as IFeatureSelection;
                            IDataset featureDataset = layer.FeatureClass as IDataset;

                            if (pFeatureSelection != null && featureDataset != null)
                            {
                                // The first usable layer seeds selectionSet. Every later layer is
                                // unioned into it.
                                if (selectionSet != null)
                                {
                                    ISelectionSet tempSelectionSet = pFeatureSelection.SelectionSet;

                                    if (tempSelectionSet != null && 0 < tempSelectionSet.Count) // do not combine empty selections
                                    {
                                        try
                                        {
                                            ISelectionSet combinedSelectionSet;
                                            // If the union fails, the message is shown and the
                                            // accumulated set is kept. The table is then filtered
                                            // by the other layers' selections only.
                                            tempSelectionSet.Combine(selectionSet, esriSetOperation.esriSetUnion, out combinedSelectionSet);
                                            selectionSet = combinedSelectionSet;
                                        }
                                        catch (Exception ee)
                                        {
                                            System.Windows.Forms.MessageBox.Show("Error combining ISelectionSet. Layer " + layer.Name + ": " + ee.Message,
                                                "Error", System.Windows.Forms.MessageBoxButtons.OK);
                                        }
                                    }
                                }
                                else
                                {
                                    ISelectionSet tempSelectionSet = pFeatureSelection.SelectionSet;
                                    // A layer with no selection set still seeds an empty selection
                                    // on its table. This gives later layers of the same table a
                                    // non-null base to union into.
                                    if (tempSelectionSet == null)
                                    {
                                        IQueryFilter queryFilter = new QueryFilterClass();
                                        queryFilter.WhereClause = "";
                                        tempSelectionSet = (featureDataset as ITable).Select(
                                            queryFilter, esriSelectionType.esriSelectionTypeHybrid,
                                            esriSelectionOption.esriSelectionOptionEmpty, featureDataset.Workspace);
                                    }
                                    selectionSet = tempSelectionSet;
                                }
                            }
                        }
                        // A table whose union is empty gets no selection filter at all.
                        if (selectionSet != null && 0 < selectionSet.Count)
                        {
                            IRevSelectionSetFilter revSevSelectionFilter = new RevSelectionSetFilterClass();
                            revSevSelectionFilter.SelectionSet = selectionSet;
                            resrcFilterSet.AppendFilter(revSevSelectionFilter as IRevResourceFilter);
                        }
                    }
                }
                else if (m_rdCurrentExtent.Checked)
                {
                    m_eUserSelection = reviewerFeaturesSelection.reviewerExtentOnly;

                    // This branch reads the focus map through ActiveView, while the other branches
                    // read m_ipMxDoc.FocusMap.
                    IMap pFocusMap = m_ipMxDoc.ActiveView.FocusMap;
                    if (pFocusMap != null)
                    {
                        IActiveView myActiveView = pFocusMap as IActiveView;
                        IMapFrame mapFrame = (m_ipMxDoc.PageLayout as IGraphicsContainer).FindFrame(myActiveView) as IMapFrame;

                        IEnvelope envelope = myActiveView.Extent;

                        // The extent used is kept in m_ipEnvelope.
                        m_ipEnvelope = envelope;

                        // One spatial filter is shared by every layer. Only its WhereClause
                        // changes per layer, so each selection holds features that intersect the
                        // extent and also pass that layer's definition expression.
                        ISpatialFilter pSpatialFil = new SpatialFilterClass();
                        pSpatialFil.Geometry = envelope;
                        pSpatialFil.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;

                        featureLayers = ArcmapUtilities.FeatureLayersFromMap(pFocusMap, true, false);

                        Dictionary<string, List<IFeatureLayer>> layerMatches = Utilities.MatchResourcesToLayers(
                            currentResourceNames, featureLayers);

                        foreach (KeyValuePair<string, List<IFeatureLayer>> layerMatch in layerMatches)
                        {
                            List<IFeatureLayer> layers = layerMatch.Value;

                            ISelectionSet selectionSet = null;

                            //we will keep on combining all the selection sets over all the intersecting
                            //feature layers
                            foreach (IFeatureLayer layer in layers)
                            {
                                IFeatureClass featureclass = layer.FeatureClass;
                                if (featureclass != null)
                                {
                                    if (selectionSet != null)
                                    {
                                        IFeatureLayerDefinition pFeatLayDef = layer as IFeatureLayerDefinition;
                                        // Overwritten for each layer, so no layer's definition
                                        // expression carries over to the next one.
                                        pSpatialFil.WhereClause = pFeatLayDef.DefinitionExpression;
                                        ISelectionSet tempSelSet = null;
                                        try
                                        {
                                            tempSelSet = featureclass.Select(pSpatialFil, esriSelectionType.esriSelectionTypeHybrid,
                                                                                             esriSelectionOption.esriSelectionOptionNormal, (featureclass as IDataset).Workspace);
                                        }
                                        catch (Exception exp)
                                        {
                                            // A failed select is reported and that layer adds
                                            // nothing. Other layers of the same table are still
                                            // processed.
                                            MessageBox.Show(exp.Message);
                                            tempSelSet = null;
                                        }
                                        if (tempSelSet != null && 0 < tempSelSet.Count) // do not combine empty selections
                                        {
                                            try
                                            {
                                                ISelectionSet combinedSelectionSet;
                                                tempSelSet.Combine(selectionSet, esriSetOperation.esriSetUnion, out combinedSelectionSet);
                                                selectionSet = combinedSelectionSet;
                                            }
                                            catch (Exception exp)
                                            {
                                                System.Windows.Forms.MessageBox.Show("Error combining ISelectionSet. Layer " + layer.Name + ": " + exp.Message,
                                                    "Error", System.Windows.Forms.MessageBoxButtons.OK);
                                            }
                                        }

                                    }
                                    else
                                    {
                                        IFeatureLayerDefinition pFeatLayDef = layer as IFeatureLayerDefinition;
                                        pSpatialFil.WhereClause = pFeatLayDef.DefinitionExpression;
                                        ISelectionSet tempSelSet = null;
                                        try
                                        {
                                            tempSelSet = featureclass.Select(pSpatialFil, esriSelectionType.esriSelectionTypeHybrid,
                                                                                            esriSelectionOption.esriSelectionOptionNormal, (featureclass as IDataset).Workspace);
                                        }
                                        catch (Exception exp)
                                        {
                                            MessageBox.Show(exp.Message);
                                            tempSelSet = null;
                                        }

                                        // When the first layer's select fails, an empty selection
                                        // seeds the union. Later layers of the table can then
                                        // still combine into it.
                                        if (tempSelSet == null)
                                        {
                                            IQueryFilter queryFilter = new QueryFilterClass();
                                            queryFilter.WhereClause = "";
                                            tempSelSet = featureclass.Select(queryFilter, esriSelectionType.esriSelectionTypeHybrid,
                                                                               esriSelectionOption.esriSelectionOptionEmpty, (featureclass as IDataset).Workspace);
                                        }

                                        selectionSet = tempSelSet;

                                    }
                                }
                            }

                            if (selectionSet != null && 0 < selectionSet.Count)
                            {
                                IRevSelectionSetFilter revSevSelectionFilter = new RevSelectionSetFilterClass();
                                revSevSelectionFilter.SelectionSet = selectionSet;
                                resrcFilterSet.AppendFilter(revSevSelectionFilter as IRevResourceFilter);
                            }
                        }
                    }
                }
                else if (m_rdDefinitionQuery.Checked)
                {
                    // Same shape as the extent branch, but the selection comes from each layer's
                    // definition expression alone, with no spatial test.
                    m_eUserSelection = reviewerFeaturesSelection.reviewerDefinitionQueryOnly;

                    IMap pMap = m_ipMxDoc.FocusMap;
                    featureLayers = ArcmapUtilities.FeatureLayersFromMap(pMap, true, false);

                    Dictionary<string, List<IFeatureLayer>> layerMatches = Utilities.MatchResourcesToLayers(
                        currentResourceNames, featureLayers);

                    foreach (KeyValuePair<string, List<IFeatureLayer>> layerMatch in layerMatches)
                    {
                        List<IFeatureLayer> layers = layerMatch.Value;

                        ISelectionSet selectionSet = null;

                        //we will keep on combining all the selection sets over all the intersecting
                        //feature layers
                        foreach (IFeatureLayer layer in layers)
                        {
                            IFeatureClass featureclass = layer.FeatureClass;
                            if (featureclass != null)
                            {
                                if (selectionSet != null)
                                {
                                    IFeatureLayerDefinition pFeatLayDef = layer as IFeatureLayerDefinition;

                                    IQueryFilter queryFilter = new QueryFilterClass();
                                    queryFilter.WhereClause = pFeatLayDef.DefinitionExpression;
                                    // Unlike the extent branch, a failing select here is not
                                    // caught locally. It ends the whole method.
                                    ISelectionSet tempSelectionSet = featureclass.Select(queryFilter, esriSelectionType.esriSelectionTypeHybrid,
                                                                                            esriSelectionOption.esriSelectionOptionNormal, (featureclass as IDataset).Workspace);

                                    if (tempSelectionSet != null && 0 < tempSelectionSet.Count) // do not combine empty selections
                                    {
                                        try
                                        {
                                            ISelectionSet combinedSelectionSet;
                                            tempSelectionSet.Combine(selectionSet, esriSetOperation.esriSetUnion, out combinedSelectionSet);
                                            selectionSet = combinedSelectionSet;
                                        }
                                        catch (Exception exp)
                                        {
                                            System.Windows.Forms.MessageBox.Show("Error combining ISelectionSet. Layer " + layer.Name + ": " + exp.Message,
                                                "Error", System.Windows.Forms.MessageBoxButtons.OK);
                                        }
                                    }

                                }
                                else
                                {
                                    IFeatureLayerDefinition pFeatLayDef = layer as IFeatureLayerDefinition;

                                    IQueryFilter queryFilter = new QueryFilterClass();
                                    queryFilter.WhereClause = pFeatLayDef.DefinitionExpression;
                                    ISelectionSet tempSelectionSet = featureclass.Select(queryFilter, esriSelectionType.esriSelectionTypeHybrid,
                                                                                            esriSelectionOption.esriSelectionOptionNormal, (featureclass as IDataset).Workspace);

                                    if (tempSelectionSet == null)
                                    {
                                        // The same query filter is reused for the empty seed
                                        // selection, with its where clause cleared.
                                        queryFilter.WhereClause = "";
                                        tempSelectionSet = featureclass.Select(queryFilter, esriSelectionType.esriSelectionTypeHybrid,
                                                                               esriSelectionOption.esriSelectionOptionEmpty, (featureclass as IDataset).Workspace);
                                    }
                                    selectionSet = tempSelectionSet;

                                }
                            }
                        }
                        if (selectionSet != null && 0 < selectionSet.Count)
                        {
                            IRevSelectionSetFilter revSevSelectionFilter = new RevSelectionSetFilterClass();
                            revSevSelectionFilter.SelectionSet = selectionSet;
                            resrcFilterSet.AppendFilter(revSevSelectionFilter as IRevResourceFilter);
                        }
                    }
                }
                else
                {
                    // No layer definition expression is used in this mode. One query filter with
                    // an empty where clause is shared by every table.
                    m_eUserSelection = reviewerFeaturesSelection.reviewerDatabaseOnly;

                    IQueryFilter queryFilter = new QueryFilterClass();
                    queryFilter.WhereClause = "";

                    IMap pMap = m_ipMxDoc.FocusMap;
                    featureLayers = ArcmapUtilities.FeatureLayersFromMap(pMap, true, false);

                    Dictionary<string, List<IFeatureLayer>> layerMatches = Utilities.MatchResourcesToLayers(
                        currentResourceNames, featureLayers);

                    foreach (KeyValuePair<string, List<IFeatureLayer>> layerMatch in layerMatches)
                    {
                        List<IFeatureLayer> layers = layerMatch.Value;
                        // Only the first matching layer is used, because the selection is made on
                        // the whole feature class. Further layers of the same table would add the
                        // same rows.
                        if (0 < layers.Count)
                        {
                            IFeatureLayer layer = layers[0];
                            IFeatureClass featureclass = layer.FeatureClass;
                            if (featureclass != null)
                            {

                                // This branch has no Count check, so a filter is appended for
                                // every matched table, including one that yields no rows.
                                ISelectionSet rowsSet = featureclass.Select(queryFilter, esriSelectionType.esriSelectionTypeHybrid,
                                                                                 esriSelectionOption.esriSelectionOptionNormal, (featureclass as IDataset).Workspace);

                                IRevSelectionSetFilter revSevSelectionFilter = new RevSelectionSetFilterClass();
                                revSevSelectionFilter.SelectionSet = rowsSet;
                                resrcFilterSet.AppendFilter(revSevSelectionFilter as IRevResourceFilter);
                            }
                        }
                    }

                }

                // Assigned only after every branch step above has completed. If an exception is
                // thrown, m_ipFilterSet keeps its previous value.
                m_ipFilterSet = resrcFilterSet;
            }
            catch (Exception exc)
            {
                m_blnWasCanceled = true;
                System.Windows.Forms.MessageBox.Show("Error creating selection sets: " + exc.Message,
                    "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Adds the tables of the junction and edge feature classes of each geometric network
        /// to the list of datasets to validate.
        /// </summary>
        /// <param name="ipReslist"></param>
        protected override void SetUpResources(System.Collections.Generic.IList<IRevResource> ipReslist)
        {
            // For each resource, the simple edge, complex edge and simple junction classes of its
            // geometric network are added to m_ipEnumDS in that order. That order is also the
            // order in which CreateSelectionSets and ApplyDeltaFilterOnResource visit the tables.
            if (ipReslist != null && ipReslist.Count > 0)
            {
                for (int i = 0; i < ipReslist.Count; i++)
                {
                    // Every resource in the list is read as an IGeometricNetwork.
                    ESRI.ArcGIS.Geodatabase.IGeometricNetwork geometricNetwork = ipReslist[i].Resource as ESRI.ArcGIS.Geodatabase.IGeometricNetwork;
                    ESRI.ArcGIS.Geodatabase.IEnumFeatureClass innerFeatureClassEnumerator = geometricNetwork.get_ClassesByType(
                        esriFeatureType.esriFTSimpleEdge);

                    // Each class enumerator is rewound before its first Next.
                    innerFeatureClassEnumerator.Reset();
                    ITable innerTable = null;
                    IFeatureClass innerFeatureClass = innerFeatureClassEnumerator.Next();

                    while (innerFeatureClass != null)
                    {

                        innerTable = innerFeatureClass as ITable;
                        if (innerTable != null)
                        {
                            m_ipEnumDS.Add(innerTable);
                        }

                        innerFeatureClass = innerFeatureClassEnumerator.Next();
                    }
                    innerFeatureClassEnumerator = null;

                    innerFeatureClassEnumerator = geometricNetwork.get_ClassesByType(
                        esriFeatureType.esriFTComplexEdge);

                    innerFeatureClassEnumerator.Reset();
                    innerFeatureClass = innerFeatureClassEnumerator.Next();

                    while (innerFeatureClass != null)
                    {
                        innerTable = innerFeatureClass as ITable;
                        if (innerTable != null)
                        {
                            m_ipEnumDS.Add(innerTable);
                        }

                        innerFeatureClass = innerFeatureClassEnumerator.Next();
                    }

                    innerFeatureClassEnumerator = null;

                    innerFeatureClassEnumerator = geometricNetwork.get_ClassesByType(
                       esriFeatureType.esriFTSimpleJunction);

                    innerFeatureClassEnumerator.Reset();
                    innerFeatureClass = innerFeatureClassEnumerator.Next();

                    while (innerFeatureClass != null)
                    {
                        innerTable = innerFeatureClass as ITable;
                        if (innerTable != null)
                        {
                            m_ipEnumDS.Add(innerTable);
                        }

                        innerFeatureClass = innerFeatureClassEnumerator.Next();
                    }
                }
            }
        }

        /// <summary>
        /// Builds one delta rows filter per table in m_ipEnumDS. Returns null when m_ipEnumDS is
        /// null, empty or holds no ITable. If a step fails, the failure is logged and any filters
        /// already appended are returned.
        /// </summary>
        private IRevResourceFilterSet ApplyDeltaFilterOnResource()
        {
            IRevResourceFilterSet resrcFilterSet = null;
            try
            {
                if (m_ipEnumDS != null && m_ipEnumDS.Count > 0)
                {
                    m_ipEnumDS.Reset();

                    ITable curTable = null;
                    while ((curTable = m_ipEnumDS.Next() as ITable) != null)
                    {
                        // The set is created only when the first table is found, so a null result
                        // means no table was seen.
                        if (resrcFilterSet == null)
                        {
                            resrcFilterSet = new RevResourceFilterSetClass(); ;
                        }

                        IRevTableBasedFilter revDeltaFilter = new RevDeltaRowsFilterClass();
                        revDeltaFilter.AssociatedResourceTable = curTable;
                        resrcFilterSet.AppendFilter(revDeltaFilter as IRevResourceFilter);
                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log("Geometric Network Selection Dialog", "Unable to updated resource for changed features ");
            }
            return resrcFilterSet;
        }
    }
}
