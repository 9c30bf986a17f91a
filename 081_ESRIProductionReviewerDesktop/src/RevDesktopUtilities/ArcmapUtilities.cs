/*
 * Collects data objects from an ArcMap map or document and formats spatial references as text, all
 * through stateless static methods. Most map queries build a UID from an interface GUID string and
 * enumerate the matching layers with IMap.get_Layers. Each layer is kept only if it passes
 * optional validity (non-null feature class) and visibility tests. Other methods build on that
 * pattern: the definition-query filters and the topology search reuse FeatureLayersFromMap, while
 * relationship classes are gathered from TablesFromMap plus the feature classes of layers. The two
 * feature-existence tests replace the layer's selection as a side effect.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.DisplayUI;

namespace ESRI.Production.Reviewer.Desktop.RevDesktopUtilities
{
    /// <summary>
    /// Holds no state apart from the read-only GUID strings, so its methods may be called in any
    /// order; each result is a new list or dictionary owned by the caller.
    /// </summary>
    public static class ArcmapUtilities
    {

        #region Method - Map Layers
        /// <summary>
        /// Each GUID string is copied into a UID's Value and passed to IMap.get_Layers, which
        /// limits the enumeration to layers of the kind that id names; GeoFeatureLayerGUID serves
        /// the network and relationship searches, the other two the feature and annotation layer
        /// lists.
        /// </summary>
        public static readonly string GeoFeatureLayerGUID = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
        public static readonly string FeatureLayerGUID = "{40A9E885-5533-11D0-98BE-00805F7CED21}";
        public static readonly string AnnotationLayerGUID = "{5CEAE408-4C0A-437F-9DB3-054D83919850}";
        /// <summary>
        /// Shorthand for FeatureLayersFromMap with both filters on, so only layers that are
        /// currently visible and have a non-null feature class are returned.
        /// </summary>
        public static List<IFeatureLayer> VisibleFeatureLayersFromMap(IMap ipMap)
        {
            return FeatureLayersFromMap(ipMap, true, true);
        }

        /// <summary>
        /// A Generic method to return the feature Layers from the Map
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="validLayersOnly"></param>
        /// <param name="visibleOnly"></param>
        /// <returns></returns>
        public static List<IFeatureLayer> FeatureLayersFromMap(IMap ipMap, bool validLayersOnly, bool visibleOnly)
        {
            UID pUID = new UIDClass();
            pUID.Value = FeatureLayerGUID;

            List<IFeatureLayer> qFL = new List<IFeatureLayer>();
            // A null map or one with no layers yields an empty list rather than an exception; the
            // UID built above then goes unused.
            if (ipMap == null) { return qFL; }
            if (ipMap.LayerCount == 0) { return qFL; }

            // The second argument, true, requests a recursive enumeration, so layers nested in
            // group layers are included too.
            IEnumLayer ipEnumLayer = ipMap.get_Layers(pUID, true);
            ipEnumLayer.Reset();
            // Next returns null when the enumeration is exhausted, which ends the loop; the as
            // cast turns each returned layer into an IFeatureLayer.
            IFeatureLayer fl = ipEnumLayer.Next() as IFeatureLayer;
            while (fl != null)
            {
               // The nested branches amount to one rule: a layer is kept when (not validLayersOnly
               // or FeatureClass is non-null) and (not visibleOnly or Visible). For example, with
               // validLayersOnly true and visibleOnly false, a hidden layer that has a feature
               // class is kept, while a visible layer whose feature class is null is dropped.
               if (validLayersOnly)
               {
                   if (FeatureLayerIsValid(fl))
                   {
                       if (visibleOnly)
                       {
                           if (fl.Visible)
                           {
                               qFL.Add(fl);
                           }
                       }
                       else
                       {
                           qFL.Add(fl);
                       }
                   }
               }
               else
               {
                   if (visibleOnly)
                   {
                       if (fl.Visible)
                       {
                           qFL.Add(fl);
                       }
                   }
                   else
                   {
                       qFL.Add(fl);
                   }
               }
               fl = ipEnumLayer.Next() as IFeatureLayer;
            }
            // Clearing these locals only drops the method's own references; the returned list is
            // unaffected.
            ipEnumLayer = null;
            pUID = null;
            return qFL;
        }

        /// <summary>
        /// A generic method to return the annotation layers from the Map
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="validLayersOnly"></param>
        /// <param name="visibleOnly"></param>
        /// <returns></returns>
        public static List<IFeatureLayer> AnnotationLayersFromMap(IMap ipMap, bool validLayersOnly, bool visibleOnly)
        {
            // Same procedure as FeatureLayersFromMap, but the UID carries AnnotationLayerGUID, so
            // only layers of that kind are enumerated; each is still handled as an IFeatureLayer
            // and filtered by the same validity and visibility rule.
            UID pUID = new UIDClass();
            pUID.Value = AnnotationLayerGUID;
            List<IFeatureLayer> qFL = new List<IFeatureLayer>();
            if (ipMap == null) { return qFL; }
            if (ipMap.LayerCount == 0) { return qFL; }

            IEnumLayer ipEnumLayer = ipMap.get_Layers(pUID, true);
            ipEnumLayer.Reset();
            IFeatureLayer fl = ipEnumLayer.Next() as IFeatureLayer;
            while (fl != null)
            {
                if (validLayersOnly)
                {
                    if (FeatureLayerIsValid(fl))
                    {
                        if (visibleOnly)
                        {
                            if (fl.Visible)
                            {
                                qFL.Add(fl);
                            }
                        }
                        else
                        {
                            qFL.Add(fl);
                        }
                    }
                }
                else
                {
                    if (visibleOnly)
                    {
                        if (fl.Visible)
                        {
                            qFL.Add(fl);
                        }
                    }
                    else
                    {
                        qFL.Add(fl);
                    }
                }
                fl = ipEnumLayer.Next() as IFeatureLayer;
            }
            ipEnumLayer = null;
            pUID = null;
            return qFL;
        }

        /// <summary>
        /// Keeps the layers whose definition expression is non-null and non-empty, preserving input
        /// order. The list itself must not be null, since Count is read first. Each layer must
        /// implement IFeatureLayerDefinition, since the cast result is dereferenced without a
        /// check. Example: with expressions null, "" and "TYPE = 1", only the third layer is kept.
        /// </summary>
        public static List<IFeatureLayer> FeatureLayersWithDefQueries(List<IFeatureLayer> pListFeatLayers)
        {
            List<IFeatureLayer> qFL = new List<IFeatureLayer>();
            if (pListFeatLayers.Count == 0) { return qFL; }

            foreach(IFeatureLayer fl in pListFeatLayers)
            {
               
               IFeatureLayerDefinition pFeatLyrDef = fl as IFeatureLayerDefinition;
               if ((pFeatLyrDef.DefinitionExpression != null) && (pFeatLyrDef.DefinitionExpression.Length > 0))
               {
                   qFL.Add(fl);
                   continue;
               }
            }
            return qFL;
            
        }
        /// <summary>
        /// Exact complement of the list-based FeatureLayersWithDefQueries: each input layer lands
        /// in exactly one of the two results. With the same example (null, "", "TYPE = 1"), this
        /// returns the first two layers. The same non-null list and IFeatureLayerDefinition
        /// preconditions apply.
        /// </summary>
        public static List<IFeatureLayer> FeatureLayersWithNoDefQueries(List<IFeatureLayer> pListFeatLayers)
        {
            List<IFeatureLayer> qFL = new List<IFeatureLayer>();
            if (pListFeatLayers.Count == 0) { return qFL; }
           

            foreach (IFeatureLayer fl in pListFeatLayers)
            {
                IFeatureLayerDefinition pFeatLyrDef = fl as IFeatureLayerDefinition;
                if ((pFeatLyrDef.DefinitionExpression == null) || (pFeatLyrDef.DefinitionExpression.Length == 0))
                {
                    qFL.Add(fl);
                    continue;
                }
            }

            return qFL;
        }

        /// <summary>
        /// returns a list of Feature Layers that have Definition Queries
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="visibleOnly"></param>
        /// <returns></returns>
        public static List<IFeatureLayer> FeatureLayersWithDefQueries(IMap ipMap, bool visibleOnly)
        {
            // Always passes validLayersOnly as true, so layers with a null feature class never
            // reach the expression test.
            return FeatureLayersWithDefQueries(ArcmapUtilities.FeatureLayersFromMap(ipMap, true, visibleOnly));
        }
        /// <summary>
        /// returns a list of Feature Layers that do not have Definition Queries
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="visibleOnly"></param>
        /// <returns></returns>
        public static List<IFeatureLayer> FeatureLayersWithNoDefQueries(IMap ipMap, bool visibleOnly)
        {
            // Like its counterpart above, it draws only valid layers from the map, so a layer with
            // a null feature class is in neither result even when it has no expression.
            return FeatureLayersWithNoDefQueries(ArcmapUtilities.FeatureLayersFromMap(ipMap, true, visibleOnly));
        }

        /// <summary>
        /// returns true if the Feature Layer has a valid FeatureClass
        /// </summary>
        /// <param name="ipFeatLayer"></param>
        /// <returns></returns>
        public static bool FeatureLayerIsValid(IFeatureLayer ipFeatLayer)
        {
            // Validity means only that the layer resolves to a feature class; the layer itself
            // must be non-null, because its property is read directly.
            return (ipFeatLayer.FeatureClass != null);
        }

        /// <summary>
        /// Answers by running a selection on the layer. The layer's definition expression becomes
        /// the where clause only when bApplyDefQuery is true and the expression is non-empty;
        /// otherwise the filter stays null and no where clause is applied. The layer must implement
        /// IFeatureLayerDefinition when bApplyDefQuery is true, and IFeatureSelection in every
        /// case.
        /// </summary>
        public static bool FeatureLayerHasAtLeastOneFeature(IFeatureLayer ipFeatLayer, bool bApplyDefQuery)
        {
            IQueryFilter pQFilter = null;
            if (bApplyDefQuery == true)
            {
                IFeatureLayerDefinition pFeatLayerDef = ipFeatLayer as IFeatureLayerDefinition;
                if ((pFeatLayerDef.DefinitionExpression != null) && (pFeatLayerDef.DefinitionExpression.Length > 0))
                {
                    pQFilter = new QueryFilterClass();
                    pQFilter.WhereClause = pFeatLayerDef.DefinitionExpression;
                }
            }
            IFeatureSelection fs = ipFeatLayer as IFeatureSelection;
            // esriSelectionResultNew replaces whatever selection the layer held before, and that
            // new selection remains on the layer after the method returns. The final true is the
            // justOne argument, so the search can stop at the first match and the count is then 0
            // or 1.
            fs.SelectFeatures(pQFilter, esriSelectionResultEnum.esriSelectionResultNew, true);
            return (fs.SelectionSet.Count > 0);
        }

        /// <summary>
        /// Same selection-based test as FeatureLayerHasAtLeastOneFeature, but the filter is always
        /// a spatial filter that keeps features intersecting ipExtent. When bApplyDefQuery is true,
        /// it is further narrowed by the layer's non-empty definition expression.
        /// </summary>
        public static bool FeatureLayerHasAtLeastOneFeatureInExtent(IFeatureLayer ipFeatLayer, IEnvelope ipExtent, bool bApplyDefQuery)
        {
            ISpatialFilter pQFilter = new SpatialFilterClass();
            pQFilter.Geometry = ipExtent;
            pQFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
            if (bApplyDefQuery == true)
            {
                IFeatureLayerDefinition pFeatLayerDef = ipFeatLayer as IFeatureLayerDefinition;
                if ((pFeatLayerDef.DefinitionExpression != null) && (pFeatLayerDef.DefinitionExpression.Length > 0))
                {
                    pQFilter.WhereClause = pFeatLayerDef.DefinitionExpression;
                }
            }

            // Like the non-spatial version, this overwrites the layer's current selection and
            // leaves the result selected.
            IFeatureSelection fs = ipFeatLayer as IFeatureSelection;
            fs.SelectFeatures(pQFilter, esriSelectionResultEnum.esriSelectionResultNew, true);
            return (fs.SelectionSet.Count > 0);
        }

        /// <summary>
        /// Return all the IStandaloneTables from a map
        /// </summary>
        /// <param name="ipMap"></param>
        /// <returns></returns>
        public static List<IDataset> StandaloneTablesFromMap(IMap ipMap)
        {
            // Adds each standalone table object itself, cast with as to IDataset, so an entry is
            // null where that cast fails; TablesFromMap instead adds each table's underlying Table
            // and skips null ones. The map is cast directly, so it must be non-null and implement
            // IStandaloneTableCollection.
            List<IDataset> qTableList = new List<IDataset>();
            IStandaloneTableCollection pSTC = (IStandaloneTableCollection)ipMap;
            for (int i = 0; i < pSTC.StandaloneTableCount;i++)
            {

                qTableList.Add(pSTC.get_StandaloneTable(i) as IDataset);
            }
            return qTableList;
        }

        /// <summary>
        /// This return a list of IDatasets found in the map.  They can be Geometric Networks, or Feature Classes
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="validLayersOnly"></param>
        /// <param name="visibleOnly"></param>
        /// <returns></returns>
        public static List<IDataset> GeometricNetworksFromMap(IMap ipMap, bool validLayersOnly, bool visibleOnly)
        {
            // Only layers whose feature class implements INetworkClass and reports a geometric
            // network contribute. What is added is the network cast to IDataset, never the feature
            // class; all other layers are passed over.
            List<IDataset> qList = new List<IDataset>();
            UID pUID = new UIDClass();
            pUID.Value = ArcmapUtilities.GeoFeatureLayerGUID;

            if (ipMap == null) { return qList; }
            if (ipMap.LayerCount == 0) { return qList; }

            IEnumLayer ipEnumLayer = ipMap.get_Layers(pUID, true);
            ipEnumLayer.Reset();
            IFeatureLayer fl = ipEnumLayer.Next() as IFeatureLayer;
            while (fl != null)
            {
                bool bExtractGDataset = false;
                INetworkClass pNetworkClass = fl.FeatureClass as INetworkClass;
                IGeometricNetwork pGeoNetwork = null;

                // This layer is in a geometric network that we already added.  Ignore this layer.
                if (pNetworkClass != null)
                {
                    pGeoNetwork = pNetworkClass.GeometricNetwork;
                    if (pGeoNetwork != null)
                    {
                        bExtractGDataset = true;
                        // Checked before the validity and visibility tests, so each network
                        // appears at most once. Example with visibleOnly true: layers A (hidden)
                        // and B (visible) both belong to network N. A adds nothing, so N is still
                        // absent when B is reached, and B adds it.
                        if (qList.Contains(pGeoNetwork as IDataset))
                        {
                            // Advancing the enumerator before continue is required; without it the
                            // loop would revisit the same layer forever.
                            fl = ipEnumLayer.Next() as IFeatureLayer;
                            continue;
                        }
                    }
                }

                if (bExtractGDataset)
                {
                    // The same keep rule as FeatureLayersFromMap decides whether this layer's
                    // network is added.
                    if (validLayersOnly)
                    {
                        if (FeatureLayerIsValid(fl))
                        {
                            if (visibleOnly)
                            {
                                if (fl.Visible)
                                {
                                    qList.Add(pGeoNetwork as IDataset);
                                }
                            }
                            else
                            {
                                qList.Add(pGeoNetwork as IDataset);
                            }
                        }
                    }
                    else
                    {
                        if (visibleOnly)
                        {
                            if (fl.Visible)
                            {
                                qList.Add(pGeoNetwork as IDataset);
                            }
                        }
                        else
                        {
                            qList.Add(pGeoNetwork as IDataset);
                        }
                    }
                }

                fl = ipEnumLayer.Next() as IFeatureLayer;
            }
            ipEnumLayer = null;
            pUID = null;
            return qList;
        }

        /// <summary>
        /// Returns all the IRelationshipClasses related to the Datasets in the Map
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="visibleOnly"></param>
        /// <returns></returns>
        public static List<IDataset> RelationshipClassesFromMap(IMap ipMap, bool visibleOnly)
        {
            // Gathers relationship classes in two stages. First it builds a set of object classes
            // from the map's standalone tables plus the feature classes of the map's layers. Then
            // it collects every relationship class in which any of them plays any role, listing
            // each once.
            List<IDataset> qRelList = new List<IDataset>();
            if (ipMap == null) { return qRelList; }

            // The null check above must come first, because TablesFromMap casts the map without
            // testing it. The early return needs both no layers and no tables.
            List<IDataset> qTableList = TablesFromMap(ipMap);
            if (ipMap.LayerCount == 0 && qTableList.Count == 0) { return qRelList; }

            UID pUID = new UIDClass();
            pUID.Value = ArcmapUtilities.GeoFeatureLayerGUID;
            IEnumLayer ipEnumLayer = ipMap.get_Layers(pUID, true);
            ipEnumLayer.Reset();
            IFeatureLayer fl = ipEnumLayer.Next() as IFeatureLayer;
            while (fl != null)
            {
                // Only visibility is tested here, not validity; a layer with a null feature class
                // yields a null dataset and is skipped. Contains keeps a class shared by several
                // layers, or already present as a table, from being queried twice.
                if (visibleOnly)
                {
                    if (fl.Visible)
                    {
                        IDataset pDS = fl.FeatureClass as IDataset;
                        if (pDS != null && !qTableList.Contains(pDS))
                        {
                            qTableList.Add(pDS);
                        }
                    }
                }
                else
                {
                    IDataset pDS = fl.FeatureClass as IDataset;
                    if (pDS != null &&  !qTableList.Contains(pDS))
                    {
                        qTableList.Add(pDS);
                    }
                }
                fl = ipEnumLayer.Next() as IFeatureLayer;
            }
            ipEnumLayer = null;
            pUID = null;

            foreach (IDataset t in qTableList)
            {
                // Every collected dataset must implement IObjectClass, since the cast result is
                // used without a check. esriRelRoleAny returns relationship classes where the
                // class is origin or destination, so a class linking two collected classes is met
                // twice and the Contains test keeps one copy.
                IEnumRelationshipClass relEnum = (t as IObjectClass).get_RelationshipClasses(esriRelRole.esriRelRoleAny);
                relEnum.Reset();
                IRelationshipClass rCls = null;
                while ((rCls = relEnum.Next()) != null)
                {
                    if (qRelList.Contains(rCls as IDataset) == false)
                    {
                        qRelList.Add(rCls as IDataset);
                    }
                }
            }
            return qRelList;
        }

        /// <summary>
        /// Get All the IWorkspaces from the IMxDocument
        /// </summary>
        /// <param name="ipMxDocument"></param>
        /// <returns></returns>
        public static Dictionary<string,IWorkspace> WorkspacesFromDocument(IMxDocument ipMxDocument)
        {
            // Keyed by the workspace's connection string, so datasets from the same workspace
            // collapse to one entry, and the first dataset seen supplies the stored IWorkspace.
            // Example: three layers from one geodatabase and a table from another give two
            // entries.
            Dictionary<string, IWorkspace> qWsCol = new Dictionary<string, IWorkspace>();

            if (ipMxDocument == null) { return qWsCol; }
            // A document that does not expose IDocumentDatasets yields an empty dictionary.
            if (!(ipMxDocument is IDocumentDatasets)) { return qWsCol; }
            IDocumentDatasets ieDataSets = ipMxDocument as IDocumentDatasets;
            IEnumDataset eDataSets = ieDataSets.Datasets;
            eDataSets.Reset();
            IDataset ds = eDataSets.Next();

            while (ds != null)
            {
                IDataset pWsDataset = ds.Workspace as IDataset;
                // Datasets whose workspace is not an IDataset, or whose workspace name is not an
                // IWorkspaceName2, are skipped without error.
                if (pWsDataset != null)
                {
                    IWorkspaceName2 pWs = pWsDataset.FullName as IWorkspaceName2;
                    if (pWs != null && !qWsCol.ContainsKey(pWs.ConnectionString))
                    {
                        qWsCol.Add(pWs.ConnectionString, ds.Workspace);
                    }
                }
                ds = eDataSets.Next();
            }

            return qWsCol;
        }
        /// <summary>
        /// Returns the spatial reference prettily formatted.
        /// </summary>
        /// <param name="sr"></param>
        /// <returns></returns>
        public static string SpatialReferenceToString(ISpatialReference sr)
        {
            // Builds multi-line text with CRLF line breaks: a header underlined by 90 equals
            // signs, then name and remarks, then the projected, geographic and vertical sections
            // that apply.
            StringBuilder sb = new StringBuilder();
            ISpatialReferenceInfo qSrInfo = sr as ISpatialReferenceInfo;
            sb.Append("Spatial Reference Information\r\n" + (new string('=',90)));

            // A null reference, or one that does not implement ISpatialReferenceInfo, produces
            // only the header and a placeholder name line.
            if (qSrInfo == null) { sb.Append("\r\nName:\t\t-- null --\r\n"); return sb.ToString(); }

            sb.Append("\r\nName:\t\t" + qSrInfo.Name+ "\r\n");
            sb.Append("Remarks:\t" + qSrInfo.Remarks + "\r\n\r\n");

            IProjectedCoordinateSystem qProCS = (sr as IProjectedCoordinateSystem);
            IGeographicCoordinateSystem qGeoCs = (sr as IGeographicCoordinateSystem);
            if (qProCS != null)
            {
                sb.Append("Projection:\t" + qProCS.Projection.Name + "\r\n");
                sb.Append("Linear Unit:\t" + qProCS.CoordinateUnit.Name);
                // The factor is shown only when it exceeds double.Epsilon, so zero or negative
                // factors are omitted. The format keeps four to six decimals: 0.3048 prints as
                // (0.3048), 1 as (1.0000) and 0.3048006096 as (0.304801).
                if (qProCS.CoordinateUnit.ConversionFactor > double.Epsilon)
                {
                    sb.Append(string.Format("({0:0.0000##})", qProCS.CoordinateUnit.ConversionFactor));
                }
                sb.Append("\r\n");
                // For a projected system, the geographic section below is filled from its
                // underlying geographic system, so both sections print, separated by the blank
                // line added here.
                qGeoCs = qProCS.GeographicCoordinateSystem;
                if (qGeoCs != null)
                {
                    sb.Append("\r\n");
                }
            }
            if (qGeoCs != null)
            {
                sb.Append("Geographics Coordinate System: " + qGeoCs.Name + "\r\n");
                sb.Append("Angular Unit:\t" + qGeoCs.CoordinateUnit.Name);
                if (qGeoCs.CoordinateUnit.ConversionFactor > double.Epsilon)
                {
                    sb.Append(string.Format("({0:0.0000##})", qGeoCs.CoordinateUnit.ConversionFactor));
                }
                sb.Append("\r\n");
                // The prime meridian longitude uses the same four-to-six-decimal format; for
                // example, 0 prints as (0.0000).
                sb.Append("Prime Meridian:\t" + qGeoCs.PrimeMeridian.Name + string.Format("({0:0.0000##})\r\n", qGeoCs.PrimeMeridian.Longitude));
                sb.Append("Datum:\t\t" + qGeoCs.Datum.Name + ", Spheriod: " + qGeoCs.Datum.Spheroid.Name + "\r\n");
            }

            // Reached only when sr is non-null, but sr must also implement ISpatialReference3,
            // since the cast result is dereferenced directly.
            IVerticalCoordinateSystem qVertCS = (sr as ISpatialReference3).VerticalCoordinateSystem;
            if (qVertCS != null)
            {
                sb.Append("\r\n");
                sb.Append("Vertical Coordinate System: " + qVertCS.Name + "\r\n");
                sb.Append("Linear Unit:\t" + qVertCS.CoordinateUnit.Name);
                if (qVertCS.CoordinateUnit.ConversionFactor > double.Epsilon)
                {
                    sb.Append(string.Format("({0:0.0000##})", qVertCS.CoordinateUnit.ConversionFactor));
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Extracts Standalone tables from map
        /// </summary>
        /// <param name="ipMap"></param>
        /// <returns></returns>
        public static List<IDataset> TablesFromMap(IMap ipMap)
        {
            // Each standalone table that is non-null and has a non-null Table contributes that
            // Table cast to IDataset. The map must be non-null and implement
            // IStandaloneTableCollection because of the direct cast.
            List<IDataset> qDsList = new List<IDataset>();
            IStandaloneTableCollection TableColl = (IStandaloneTableCollection)ipMap;
            for (int i = 0; i < TableColl.StandaloneTableCount; i++)
            {
                IStandaloneTable pSTable = TableColl.get_StandaloneTable(i);
                if (pSTable != null && pSTable.Table != null)
                {
                    qDsList.Add(pSTable.Table as IDataset);
                }
            }

            return qDsList;
        }


        /// <summary>
        /// get topologies in the map
        /// </summary>
        /// <param name="ipMap"></param>
        /// <param name="visibleOnly"></param>
        /// <returns></returns>
        public static List<ITopology> TopologiesFromMap(IMap ipMap, bool visibleOnly)
        {
            // Collects topologies from two sources and lists each once: the topology layers
            // themselves, and feature layers whose class participates in a topology. A null map
            // yields an empty list.
            List< ITopology> qL = new List<ITopology>();

            if (ipMap == null) { return qL; }

            UID pUID = new UIDClass();
            pUID.Value = "{FB6337E3-610A-4BC2-9142-760D954C22EB}";
            // enumerate layers in the active map of type {FB6337E3-610A-4BC2-9142-760D954C22EB}
            // which is the ITopologyLayer guid.
            IEnumLayer ipEnumLayer = ipMap.get_Layers(pUID, true);
            ipEnumLayer.Reset();
            ILayer pLayer = ipEnumLayer.Next();
            while (pLayer != null)
            {
                ITopologyLayer pTLayer = pLayer as ITopologyLayer;
                // Layers without a topology are skipped. With visibleOnly, a hidden topology layer
                // adds nothing here, yet its topology can still be added in the second pass below.
                if (pTLayer != null && pTLayer.Topology != null)
                {
                    if (visibleOnly)
                    {
                        if (pLayer.Visible && qL.Contains(pTLayer.Topology) == false)
                        {
                            qL.Add(pTLayer.Topology);
                        }
                    }
                    else// add regardless of whether visible or not
                    {
                        if (qL.Contains(pTLayer.Topology) == false)
                        {
                            qL.Add(pTLayer.Topology);
                        }
                    }
                }
                pLayer = ipEnumLayer.Next();
            }

            // we also want to get topologies that are associated with Geodatabase FeatureClasses, and mark them for addition.

            List<IFeatureLayer> fLayers = ArcmapUtilities.FeatureLayersFromMap(ipMap, true, visibleOnly);
            // for each layer, get the fc and determine if its in a topology
            foreach (IFeatureLayer fl in fLayers)
            {
                // These layers come from FeatureLayersFromMap with validity on, so this null test
                // only guards. Example with visibleOnly true: if topology T's layer is hidden but
                // a visible layer's class belongs to T, T is still returned.
                IFeatureClass pFClass = fl.FeatureClass;
                if (pFClass != null)
                {
                    ITopologyClass pTClass = pFClass as ITopologyClass;
                    if (pTClass != null)
                    {
                        ITopology pTopo = pTClass.Topology;
                        if (pTopo != null)
                        {
                            if (qL.Contains(pTopo) == false)
                            {
                                qL.Add(pTopo);
                            }
                        }
                    }
                }
            }

            // The order is first-pass topologies in layer order, then any found only through
            // feature classes.
            return qL;
        }

        #endregion

    }
}
