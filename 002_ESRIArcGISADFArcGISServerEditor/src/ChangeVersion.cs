using System;
using System.Collections.Generic;
using System.Web;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Location;
using ESRI.ArcGIS.Server;
namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    using esriDatasetType = ESRI.ArcGIS.Geodatabase.esriDatasetType;
    internal class ChangeVersion 
    {
        /// <summary>
        /// Changes the version of all the versioned layers/datasets in the editor's map.
        /// </summary>
        /// <param name="editor">The editor whose map is changed.</param>
        /// <param name="newVersionName">The name of the version to switch to.</param>
        /// <returns>True if the version was changed.</returns>
        public static bool SetVersion(Editor editor, 
            string newVersionName)
        {
            // get the dataset connection from the SOM and
            // initialize a reference to the the maps GISDataset
            GISDataSourceLocal serverDataSource = editor.MapFunctionality.MapResource.DataSource as GISDataSourceLocal;
            MapResourceLocal serverMapResource = editor.MapFunctionality.MapResource as MapResourceLocal;
            try
            {
                serverDataSource.Initialize();
                serverMapResource.Initialize();
            }
            catch
            {
                // If either the data source or the map resource cannot be initialized, the method
                // reports that no switch happened rather than throwing.
                return false;
            }
            IServerContext ctx = serverMapResource.ServerContextInfo.ServerContext;
            IMapServerObjects2 pMSO = (IMapServerObjects2)ctx.ServerObject;

            // get a reference to the default version  and make sure all datasets are from the same version
            IFeatureWorkspace pVersFWKSold = null;

            // Take any layer in the editTask editable layers list
            if (editor.EditorTask.EditableLayers.Count <= 0)
            {
                // There must be at least one editable layer, because the current version is taken
                // from it.
                return false;
            }

            // Only the first editable layer is used to find the current version. It must be a
            // feature layer whose feature class lives in a versioned workspace, otherwise an
            // ApplicationException is thrown below.
            IGeoFeatureLayer pRefLayer = pMSO.get_Layer(serverMapResource.MapInformation.DataFrame, int.Parse(editor.EditorTask.EditableLayers[0])) as IGeoFeatureLayer;
            if (pRefLayer == null)
            {
                throw new ApplicationException(
                    EditorUtilities.GetStringResource("ChangeVersionLayerNotIGeoFeature"));
            }
            // Get dataset from FC
            IDataset pRefDS = pRefLayer.FeatureClass as IDataset;
            if (pRefDS == null)
            {
                // if it's not an FC it could be a standalone table([raster]) we can't handle this.
                throw new ApplicationException(
                    EditorUtilities.GetStringResource("TaskEditorExceptionEditableLayerDoesNotContainTaskFeatureClass"));
            }
            // Get versioned workspace
            IVersionedWorkspace pRefVersionWKS = pRefDS.Workspace as IVersionedWorkspace;
            if (pRefVersionWKS == null)
            {
                throw new ApplicationException(
                    EditorUtilities.GetStringResource("ChangeVersionLayerNotVersioned"));
            }
            pVersFWKSold = (IFeatureWorkspace)pRefVersionWKS;

            // If the version specified is the same as the current version,
            // we can skip this step entirely, and return 
            if (((IVersion)pVersFWKSold).VersionName == newVersionName)
            {
                // Returning false here means "nothing switched", not a failure. Callers cannot
                // tell this case apart from the failed-initialization and no-editable-layer cases.
                return false;
            }

            // The target version is looked up through the reference layer's workspace, so every
            // other dataset is moved only if its workspace equals this one. Datasets held in any
            // other workspace stay on their current version.
            IVersion pVersion = pRefVersionWKS.FindVersion(newVersionName);
            if (pVersion == null)
            {
                throw new ApplicationException(
                    EditorUtilities.GetStringResource("ChangeVersionVersionNotFound"));
            }

            // get map object 
            UID pUID = (ctx.CreateObject("esriSystem.UID") as UID);
            // This is the interface ID for IDisplayTable, so the enumeration yields every layer
            // that exposes a display table. Passing true to get_Layers descends into group layers.
            pUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";//IDISPLAYTABLE

            // get dataframe enum
            IMap pMap = pMSO.get_Map(serverMapResource.MapInformation.DataFrame);
            IEnumLayer enumLayer = pMap.get_Layers(pUID, true);

            // Get the new Feature Workspace
            IFeatureWorkspace pNewFeatWKS = pVersion as IFeatureWorkspace;

            // create collectionVersChanges COM object
            ICollectionTableVersionChanges collectionTableVersionChanges = (ctx.CreateObject("esriGeodatabase.EnumTableVersionChanges") as
                ICollectionTableVersionChanges);

            // Update the feature layers/datasets in the workspace.
            ChangeFeatureLayers(enumLayer, pMap, pVersFWKSold, pNewFeatWKS, collectionTableVersionChanges);

            // Update the standalone tables.
            ChangeStandAloneTables(pMap as IStandaloneTableCollection, pVersFWKSold, pNewFeatWKS, collectionTableVersionChanges);

            // Get the various layers and update them, rebuild the top and network
            // layers so that they refer to the correct version
            List<ITopologyLayer> topologyLayerList = new List<ITopologyLayer>();
            List<INetworkLayer> networkLayerList = new List<INetworkLayer>();
            BuildLayerLists(ctx, pMap, topologyLayerList, networkLayerList);

            // Topology and network layers are rebuilt after the feature layers and tables have
            // been switched. This matches the order the method already uses for the other dataset
            // kinds.
            ChangeTopologyLayers(topologyLayerList, pVersFWKSold, pNewFeatWKS);

            // Network layers are switched last. Unlike the other passes, this step receives the
            // change collection but never adds to it.
            ChangeNetworkLayers(networkLayerList, pVersFWKSold, pNewFeatWKS, collectionTableVersionChanges);

            // refresh the server object so all the changes are reflected.
            pMSO.RefreshServerObjects();
            return true;

        }

        private static void BuildLayerLists(IServerContext ctx, IMap map, List<ITopologyLayer> topologyLayerList, List<INetworkLayer> networkLayerList)
        {
            // Create the UID we want to enumerate the layers over, we want ALL layers
            // so we pass in the UID that corresponds to IDATASETLAYER3
            UID uid = (ctx.CreateObject("esriSystem.UID") as UID);
            // This is the interface ID for IDataset layers. Only topology and network layers are
            // kept from the enumeration; every other layer type is ignored here.
            uid.Value = "{6CA416B1-E160-11D2-9F4E-00C04F6BC78E}";

            // Next, we get an enumeration of the layers
            IEnumLayer layers = map.get_Layers(uid, true) as IEnumLayer;

            // Now we cycle over the layers we retrieved, and build up the
            // appropriate array lists based on the type of each layer
            ILayer layer = layers.Next();
            while (layer != null)
            {
                if (layer is ITopologyLayer)
                {
                    topologyLayerList.Add((ITopologyLayer)layer);
                }
                else if (layer is INetworkLayer)
                {
                    networkLayerList.Add((INetworkLayer)layer);
                }
                layer = layers.Next();
            }
        }
        private static void ChangeNetworkLayers(List<INetworkLayer> networkLayerList, IFeatureWorkspace oldWorkspace, IFeatureWorkspace newWorkspace, ICollectionTableVersionChanges
            collectionTableVersionChanges)
        {
            INetworkDataset pPreviousND;
            IDataset pND;
            INetworkDataset pNewND;
            foreach (INetworkLayer networkLayer in networkLayerList)
            {
                pPreviousND = networkLayer.NetworkDataset;
                if (pPreviousND != null)
                {
                    pND = (IDataset)pPreviousND;
                    if (pND.Workspace.Equals(oldWorkspace))
                    {
                        // Only networks whose dataset lives in the old workspace are reopened, and
                        // those held in other workspaces are left alone. The equality test
                        // compares the workspace objects, not their names.
                        pNewND = OpenNetworkDataset(newWorkspace, pPreviousND);
                        networkLayer.NetworkDataset = pNewND;
                    }
                }
            }
        }

        /// <summary>
        /// Helper function to open the input networkdataset but within the specified workspace.
        /// </summary>
        private static INetworkDataset OpenNetworkDataset(IFeatureWorkspace newWorkspace, INetworkDataset newNetworkDataset)
        {
            IDataset pDataset = (IDataset)newNetworkDataset;
            IDatasetComponent pDSComp = (IDatasetComponent)newNetworkDataset;
            // The network dataset is reopened through its parent feature dataset in the target
            // version. It is found by the same names it had in the old version.
            IFeatureDatasetExtensionContainer pFEDCont = (IFeatureDatasetExtensionContainer)newWorkspace.OpenFeatureDataset(pDSComp.Parent.Name);
            IDatasetContainer2 pDSCont2 = (IDatasetContainer2)pFEDCont.FindExtension(esriDatasetType.esriDTNetworkDataset);
            return pDSCont2.get_DatasetByName(esriDatasetType.esriDTNetworkDataset, pDataset.Name) as INetworkDataset;
        }
        private static void ChangeTopologyLayers(List<ITopologyLayer> topologyLayerList, IFeatureWorkspace oldWorkspace, IFeatureWorkspace newWorkspace)
        {
            ITopology pPreviousTopology;
            IDataset pTopologyDS;
            ITopologyWorkspace pTopologyWS;
            ITopology pNewTopology;
            foreach (ITopologyLayer topologyLayer in topologyLayerList)
            {
                pPreviousTopology = topologyLayer.Topology;
                if (pPreviousTopology != null)
                {
                    pTopologyDS = (IDataset)pPreviousTopology;
                    // Topologies are reopened by name in the new workspace. The cast assumes the
                    // version workspace also implements ITopologyWorkspace.
                    if (pTopologyDS.Workspace.Equals(oldWorkspace))
                    {
                        pTopologyWS = (ITopologyWorkspace)newWorkspace;
                        pNewTopology = pTopologyWS.OpenTopology(pTopologyDS.Name);
                        topologyLayer.Topology = pNewTopology;
                    }
                }
            }
        }
        /// <summary>
        /// Given a list of stand alone tables, this method will update the versions as well as any 
        /// rel query tables that are attached to these.
        /// </summary>
        private static void ChangeStandAloneTables(IStandaloneTableCollection tables, IFeatureWorkspace oldWorkspace, IFeatureWorkspace newWorkspace,
            ICollectionTableVersionChanges collectionTableVersionChanges)
        {
            // Get the count of the stand alone tables in the map
            int numStandaloneTables = tables.StandaloneTableCount;

            // Cycle through each one
            for (int i = 0; i < numStandaloneTables; i++)
            {
                // Pull the standalone table, and it's displaytable
                IStandaloneTable standaloneTable = tables.get_StandaloneTable(i);
                IDisplayTable displayTable = standaloneTable as IDisplayTable;

                // if succesful we change the version of the underlying datasets 
                // and then update the relclass
                if ((displayTable != null) && ChangeRelQueryTable((IDataset)displayTable.DisplayTable, oldWorkspace, newWorkspace, collectionTableVersionChanges))
                {
                    // update relationship class of this display table
                    UpdateRelationshipClass(standaloneTable as IDisplayRelationshipClass, (displayTable.DisplayTable as
                        IRelQueryTable));
                }

                // Next we'll try to cast the table as a dataset
                IDataset dataSet = standaloneTable.Table as IDataset;
                if (dataSet != null)
                {
                    // Change the version of any relquery tables in the dataset
                    ChangeRelQueryTable(dataSet, oldWorkspace, newWorkspace, collectionTableVersionChanges);

                    // Get the workspace of the dataset
                    IWorkspace standAloneWorkspace = dataSet.Workspace;

                    // if it matches the old workspace we need to reopen it in the target workspace
                    if (standAloneWorkspace.Equals(oldWorkspace))
                    {
                        ITable newTable = OpenDataset(newWorkspace, dataSet);
                        // A table that cannot be reopened in the target version simply keeps its
                        // current version. Errors while assigning the new table are also
                        // swallowed.
                        if (newTable != null) // not exception finding we just ignore
                        {
                            // Now set the new table in the standalone table
                            try
                            {
                                // reset the table
                                standaloneTable.Table = newTable;
                            }
                            catch { }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Changes the version of the feature layers in the enumeration, including event layers
        /// and any rel query tables attached to them.  Layers that cannot be processed are skipped.
        /// </summary>
        private static void ChangeFeatureLayers(IEnumLayer enumLayer, IMap map, IFeatureWorkspace oldWorkspace, IFeatureWorkspace newWorkspace,
            ICollectionTableVersionChanges collectionTableVersionChanges)
        {
            // Make sure we are at the beginning of the list
            enumLayer.Reset();

            // Move to the first layer
            ILayer layer = enumLayer.Next();

            // Cycle through the datasets in the list
            while (layer != null)
            {

                // Try to cast the layer to a displat table
                // if it's an IFeatureLayer, it could have an associated attributes in LOE 
                // We need to change their version and ReBuild the associated relationship class  
                IDisplayTable displayTable = layer as IDisplayTable;

                // if successful we change the version of the underlying datasets 
                // and then update the relclass
                if ((displayTable != null) && ChangeRelQueryTable((IDataset)displayTable.DisplayTable, oldWorkspace, newWorkspace, collectionTableVersionChanges))
                {
                    // update relationship class of this display table
                    UpdateRelationshipClass((IDisplayRelationshipClass)layer, (IRelQueryTable)displayTable.DisplayTable);
                }

                // Try to cast the layer as a feature layer
                IFeatureLayer flayer = layer as IFeatureLayer;
                if (flayer != null)
                {
                    // Get its dataset, cast it as an IDataset and check the version
                    IDataset dataset = flayer.FeatureClass as IDataset;
                    if (dataset != null)
                    {
                        // Change versions in any attached relquery tables
                        ChangeRelQueryTable(dataset, oldWorkspace, newWorkspace, collectionTableVersionChanges);

                        // For Event layers the process is completely different
                        // Since flayer.FeatureClass returns the event source,
                        // the code below (which assumes FeatureClass)
                        // will not succeed.  So we call ChangeEventLayers to handle this case.
                        if (dataset is IRouteEventSource || dataset is IXYEventSource)
                        {
                            ChangeEventLayers(flayer, oldWorkspace, newWorkspace, collectionTableVersionChanges);
                        }
                        else
                        {

                            // Get the workspace of the layer
                            IWorkspace layerWorkspace = dataset.Workspace;

                            // If the workspaces match up, we're in business
                            if (layerWorkspace.Equals(oldWorkspace))
                            {
                                ITable atableOrig = OpenDataset(newWorkspace, dataset);
                                if (atableOrig != null)
                                {
                                    try
                                    {
                                        flayer.FeatureClass = (IFeatureClass)atableOrig;
                                    }
                                    catch
                                    {
                                        // If the new class is rejected, the layer keeps its old
                                        // version, and no mapping is added for it. The loop still
                                        // advances, so it cannot spin on the same layer.
                                        layer = enumLayer.Next();
                                        continue;
                                    }
                                    // The old-to-new pair is recorded only after the layer
                                    // accepted the new feature class. Later rel query tables are
                                    // told about it through the shared collection.
                                    collectionTableVersionChanges.Add((ITable)dataset, atableOrig);
                                }
                            }
                        }
                    }
                }

                // Move to the next layer in the list
                layer = enumLayer.Next();
            }
        }
        /// <summary>
        /// Helper function to open a specified dataset within the specified workspace
        /// </summary>
        private static ITable OpenDataset(IFeatureWorkspace newWorkspace, IDataset dataSet)
        {
            try
            {
                // Only relationship classes, feature classes and tables can be reopened here. Any other
                // dataset, or any failure to open, yields null, and the caller treats null as
                // "leave unchanged".
                if (dataSet is IRelationshipClass)
                {
                    return newWorkspace.OpenRelationshipClass(dataSet.Name) as ITable;
                }
                else if (dataSet is IFeatureClass)
                {
                    return newWorkspace.OpenFeatureClass(dataSet.Name) as ITable;
                }
                else if (dataSet is ITable)
                {
                    return newWorkspace.OpenTable(dataSet.Name);
                }
            }
            catch { }
            return null;
        }

        private static void ChangeEventLayers(IFeatureLayer flayer, IFeatureWorkspace oldWorkspace, IFeatureWorkspace newWorkspace, ICollectionTableVersionChanges
            collectionTableVersionChanges)
        {
            IFeatureClass oldFeatureClass = flayer.FeatureClass;
            IDataset newDataset = (IDataset)newWorkspace;
            IWorkspaceName wsName = (IWorkspaceName)newDataset.FullName;
            IDataset eventDataset = (IDataset)oldFeatureClass;
            IName eventSourceName = eventDataset.FullName;
            IDatasetName dsName = null;
            IRouteEventSourceName routeEventSourceName = eventSourceName as IRouteEventSourceName;
            if (routeEventSourceName != null)
            {
                // Both the event table and the route feature class are repointed at the new
                // workspace. The route event source opened below then reads both from the target
                // version.
                dsName = (IDatasetName)routeEventSourceName.EventTableName;
                dsName.WorkspaceName = wsName;
                IRouteLocatorName routeLocatorName = routeEventSourceName.RouteLocatorName;
                dsName = (IDatasetName)routeLocatorName.RouteFeatureClassName;
                dsName.WorkspaceName = wsName;
            }
            else
            {
                IXYEventSourceName xyEventSourceName = eventSourceName as IXYEventSourceName;
                // Any event source that is not a route event source is treated as an XY event
                // source. The caller only invokes this method for those two kinds.
                dsName = (IDatasetName)xyEventSourceName.EventTableName;
                dsName.WorkspaceName = wsName;
            }
            // The name objects were edited in place, so opening eventSourceName builds the event
            // source against the new workspace.
            IFeatureClass newfc = eventSourceName.Open() as IFeatureClass;
            flayer.FeatureClass = newfc;
            collectionTableVersionChanges.Add((ITable)oldFeatureClass, (ITable)newfc);
        }
        /// <summary>
        /// Helper function to rebuild the relationship class that underpins a layer or stand alone table.
        /// </summary>
        private static void UpdateRelationshipClass(IDisplayRelationshipClass dispRelClass, IRelQueryTable rqTable)
        {
            try
            {
                IRelationshipClass relClass = rqTable.RelationshipClass;
                if (relClass != null)
                {
                    // The existing join type is reused, so only the relationship class changes.
                    // Any failure is swallowed and leaves the old join in place.
                    dispRelClass.DisplayRelationshipClass(relClass, dispRelClass.JoinType);
                }
            }
            catch { }
        }

        /// <summary>
        /// Helper function for changing the version of RelQueryTables
        /// </summary>
        /// <param name="dataset">The dataset that may be a rel query table.</param>
        /// <param name="oldWorkspace">The workspace of the current version.</param>
        /// <param name="newWorkspace">The workspace of the new version.</param>
        /// <param name="collectionTableVersionChanges">The collected table version changes.</param>
        /// <returns>True if the dataset was a rel query table and its version was changed.</returns>
        private static bool ChangeRelQueryTable(IDataset dataset, IFeatureWorkspace oldWorkspace, IFeatureWorkspace newWorkspace, ICollectionTableVersionChanges collectionTableVersionChanges)
        {
            bool changed = false;
            // Try casting the input ds to an IRelQueryTableManage; if successful
            // we have a rel query table and we'll attempt to version ourselves
            IRelQueryTableManage rqTableManage = dataset as IRelQueryTableManage;
            if (rqTableManage != null)
            {
                // Tell the table manage object (the relquerytable) that it's version
                // has changed
                rqTableManage.VersionChanged((IVersion)oldWorkspace,
                    (IVersion)newWorkspace, (IEnumTableVersionChanges)collectionTableVersionChanges);
                // The rel query table is registered as mapped to itself. This lets later
                // VersionChanged calls and the server refresh see it in the change collection.
                collectionTableVersionChanges.Add((ITable)dataset, (ITable)dataset);
                changed = true;
        }
            return changed;
        }
    }

}
