/*
 * Builds the Reviewer filter set that limits validation to the feature classes of topology
 * resources. SetUpResources puts every feature class of each topology resource into the inherited
 * m_ipEnumDS. CreateSelectionSets reads m_ipEnumDS, so it depends on that list having been filled.
 * It turns each table into a "dataset name + connection string" key and matches feature layers in
 * the focus map against those keys. From the matched layers it makes selection-set filters, and it
 * adds delta-row filters when only changed rows are wanted. The chosen scope option is recorded in
 * m_eUserSelection and, for the extent option, in m_ipEnvelope. The finished filter set is
 * published through m_ipFilterSet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.ArcMapUI;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this class only through the interfaces it
    /// implements. The fixed GUID keeps its COM class identity the same between builds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("581476FC-C21C-4639-AE93-6429F92E2F23")]
    public class RevSelectionSetTopologyOnlyDialog : ReviewerSelectionSetsDialog, IRevSelectionDialog, ESRI.Reviewer.Engine.IDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RevSelectionSetTopologyOnlyDialog()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevSelectionSetTopologyOnlyDialog));
            this.SuspendLayout();
            // 
            // RevSelectionSetTopologyOnlyDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "RevSelectionSetTopologyOnlyDialog";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer code in this class never assigns components, so it stays null and this
            // branch is skipped unless a container is added later.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Overriden Methods
        /// <summary>
        /// Only resources of the topology type are used, and every other resource type is ignored.
        /// A null or empty list adds nothing. Each feature class inside a topology is stored as an
        /// ITable, which is the form CreateSelectionSets expects when it walks m_ipEnumDS.
        /// </summary>
        protected override void SetUpResources(IList<IRevResource> ipResourceList)
        {
            if (ipResourceList != null && ipResourceList.Count > 0)
            {
                for (int ict = 0; ict < ipResourceList.Count; ict++)
                {
                    if (ipResourceList[ict].ResourceType == reviewerResourceType.reviewerDataSourceTopology)
                    {
                        ITopology ipTopo = ipResourceList[ict].Resource as ITopology;
                        if (ipTopo != null)
                        {
                            // A topology exposes its participating feature classes through
                            // IFeatureClassContainer, and that interface is used here to enumerate
                            // them by index.
                            IFeatureClassContainer ipFCC = (IFeatureClassContainer)ipTopo;
                            for (int ifc = 0; ifc < ipFCC.ClassCount; ++ifc)
                            {
                                IFeatureClass ipFC = ipFCC.get_Class(ifc);
                                ITable ipTable = (ITable)ipFC;
                                m_ipEnumDS.Add(ipTable);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the filter set from the dialog choices. The changed-only filter combines with any
        /// one of the scope options. Any exception is shown, the dialog reports cancel and
        /// m_ipFilterSet keeps its previous value.
        /// </summary>
        protected override void CreateSelectionSets()
        {
            try
            {
                // create a flattened availableDS list of strings searched upon
                List<string> availableDS = new List<string>();
                // Reset rewinds the shared enumerator so the walk starts from the first table even
                // if an earlier call has already advanced it.
                m_ipEnumDS.Reset();
                object curDS = m_ipEnumDS.Next();
                while (curDS != null)
                {
                    ITable curTable = curDS as ITable;
                    if (curTable != null)
                    {
                        IDataset curDataset = curTable as IDataset;
                        if (curDataset != null)
                        {
                            // The key is the dataset name, a space, and the workspace connection
                            // string. For example, a class "Parcels" gives "Parcels " followed by
                            // its connection string. Because the key includes the workspace, two
                            // classes with the same name in different workspaces do not collide.
                            // The same format is rebuilt for map layers further down so that the
                            // two sides can be compared.
                            string flattenedDS = curDataset.Name + " " + ((IWorkspaceName2)((IDataset)curDataset.Workspace).FullName).ConnectionString;
                            availableDS.Add(flattenedDS);
                        }
                    }

                    curDS = m_ipEnumDS.Next();
                }

                // create the resource filter
                IRevResourceFilterSet ipFilterSet = new RevResourceFilterSetClass();

                // changed only filter
                if (m_chkChangedOnly.Checked)
                {
                    // This filter is independent of the scope radio buttons. A delta-row filter is
                    // appended for each class of the topology being validated. If that resource is
                    // not a topology, no change filter is added.
                    ITopology ipGeoDBTopo = m_ipResCollection.ResourceToValidate.Resource as ITopology;
                    if (ipGeoDBTopo != null)
                    {
                        IFeatureClassContainer ipFCC = (IFeatureClassContainer)ipGeoDBTopo;
                        for (int ict = 0; ict < ipFCC.ClassCount; ict++)
                        {
                            IFeatureClass pFC = ipFCC.get_Class(ict);
                            if (pFC != null)
                            {
                                ITable pTable = pFC as ITable;
                                IRevTableBasedFilter ipRevTableBasedFilter = new RevDeltaRowsFilterClass() as IRevTableBasedFilter;
                                ipRevTableBasedFilter.AssociatedResourceTable = pTable;
                                ipFilterSet.AppendFilter(ipRevTableBasedFilter as IRevResourceFilter);
                            }
                        }
                    }
                }

                // selection sets only filter
                if (m_rdSelectionSets.Checked)
                {
                    m_eUserSelection = reviewerFeaturesSelection.reviewerOnlySelectedFeatures;
                    IMap map = m_ipMxDoc.FocusMap;
                    UID id = new UIDClass();
                    id.Value = GeoFeatureLayerGUID;
                    // The UID restricts the layer enumeration to the layer type given by
                    // GeoFeatureLayerGUID. The recursive flag set to true also returns layers
                    // nested inside group layers.
                    IEnumLayer enumLayers = map.get_Layers(id, true);
                    enumLayers.Reset();
                    ILayer curLayer = enumLayers.Next();
                    // The loop ends early once every available dataset has been matched. Each key
                    // is removed on its first match, so a second layer over the same class is
                    // skipped, and only the first layer's selection is used.
                    while (curLayer != null && availableDS.Count > 0)
                    {
                        IFeatureLayer curFeatureLayer = curLayer as IFeatureLayer;
                        if (curFeatureLayer != null)
                        {
                            IFeatureClass pFC = curFeatureLayer.FeatureClass;
                            if (pFC != null)
                            {
                                IDataset curDataset = curFeatureLayer.FeatureClass as IDataset;
                                if (curDataset != null)
                                {
                                    string flattenedDataset = curDataset.Name + " " + ((IWorkspaceName2)((IDataset)curDataset.Workspace).FullName).ConnectionString;
                                    if (availableDS.Contains(flattenedDataset))
                                    {
                                        availableDS.Remove(flattenedDataset);

                                        IFeatureSelection curFeatureSelection = curLayer as IFeatureSelection;
                                        if (curFeatureSelection != null)
                                        {
                                            ISelectionSet ipSet = curFeatureSelection.SelectionSet;
                                            // A layer with no selection set still gets an empty
                                            // hybrid set over its table. A filter is therefore
                                            // appended for every matched class, and a class with
                                            // nothing selected contributes no features.
                                            if (ipSet == null)
                                            {
                                                IQueryFilter ipQF = new QueryFilterClass();
                                                ipQF.WhereClause = "";
                                                ipSet = (curDataset as ITable).Select(ipQF, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionEmpty, curDataset.Workspace);
                                            }
                                            IRevSelectionSetFilter ipRevSelectionFilter = new RevSelectionSetFilterClass();
                                            ipRevSelectionFilter.SelectionSet = ipSet;
                                            ipFilterSet.AppendFilter(ipRevSelectionFilter as IRevResourceFilter);
                                        }
                                    }
                                }
                            }
                        }

                        curLayer = enumLayers.Next();
                    }
                }

                // current extent only filter                                
                else if (m_rdCurrentExtent.Checked)
                {
                    // The extent option appends no filter. It only stores the current view extent
                    // in m_ipEnvelope.
                    m_eUserSelection = reviewerFeaturesSelection.reviewerOnlyFeaturesInCurrentExtent;

                    IMap map = m_ipMxDoc.ActiveView.FocusMap;
                    if (map != null)
                    {
                        IActiveView activeView = map as IActiveView;
                        m_ipEnvelope = activeView.Extent;
                    }
                }

                // def query only filter
                else if (m_rdDefinitionQuery.Checked)
                {
                    m_eUserSelection = reviewerFeaturesSelection.reviewerOnlyFeaturesBasedOnLayerDefinitionQuery;

                    IQueryFilter ipFilter = new QueryFilterClass();
                    IMap map = m_ipMxDoc.FocusMap;
                    UID id = new UIDClass();
                    id.Value = GeoFeatureLayerGUID;
                    IEnumLayer enumLayers = map.get_Layers(id, true);
                    enumLayers.Reset();
                    ILayer curLayer = enumLayers.Next();
                    while (curLayer != null && availableDS.Count > 0)
                    {
                        IFeatureLayer curFeatureLayer = curLayer as IFeatureLayer;
                        IFeatureClass ipFeatureClass = curFeatureLayer != null ? curFeatureLayer.FeatureClass : null;
                        IDataset curDataset = ipFeatureClass as IDataset;
                        // When a layer is not a feature layer or has no dataset, the key is null.
                        // Contains then finds nothing for it, so the layer is skipped without any
                        // further null checks.
                        string flattenedDataset = curDataset != null ? curDataset.Name + " " + ((IWorkspaceName2)((IDataset)curDataset.Workspace).FullName).ConnectionString : null;
                        if (availableDS.Contains(flattenedDataset))
                        {
                            availableDS.Remove(flattenedDataset);

                            if (curDataset != null)
                            {
                                IWorkspace ipWS = curDataset.Workspace;
                                IFeatureLayerDefinition ipFeatDef = curLayer as IFeatureLayerDefinition;
                                // The layer's definition expression is used as the where clause.
                                // An empty expression selects every row of the class.
                                ipFilter.WhereClause = ipFeatDef.DefinitionExpression;
                                ISelectionSet ipSelSet = ipFeatureClass.Select(ipFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, ipWS);
                                // If the selection returns no set, an empty hybrid set is used
                                // instead, so a filter is still appended for the matched class.
                                if (ipSelSet == null)
                                {
                                    IQueryFilter ipQF = new QueryFilterClass();
                                    ipQF.WhereClause = "";
                                    ipSelSet = (curDataset as ITable).Select(ipQF, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionEmpty, curDataset.Workspace);
                                }
                                IRevSelectionSetFilter ipRevSelectionFilter = new RevSelectionSetFilterClass();
                                ipRevSelectionFilter.SelectionSet = ipSelSet;
                                ipFilterSet.AppendFilter(ipRevSelectionFilter as IRevResourceFilter);
                            }
                        }
                        curLayer = enumLayers.Next();
                    }
                }
                else
                {
                    // all features case
                    m_eUserSelection = reviewerFeaturesSelection.reviewerAllFeatures;
                }

                m_ipFilterSet = ipFilterSet;
            }
            catch (Exception exc)
            {
                // m_eUserSelection may already have been set to the new scope before the failure,
                // while m_ipFilterSet still holds the previous filter set.
                m_blnWasCanceled = true;
                System.Windows.Forms.MessageBox.Show("Error creating selection sets: " + exc.Message,
                    "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        #endregion
    }
}
