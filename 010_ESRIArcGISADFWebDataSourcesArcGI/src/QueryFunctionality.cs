/*
 * Runs find, identify and attribute queries against an ArcGIS Server map service, and lists the
 * layers, tables and fields that can be queried. Each query method first resolves a
 * MapFunctionality, either by name from the map resource or as a temporary one. It then takes the
 * MapServerProxy from the shared mapResource, converts the ADF parameters with Converter, calls
 * the proxy, and converts the server results back into DataTables. The listing methods read only
 * the MapServerInfoReadOnly metadata of the same resource. The resource must be assigned, through
 * the constructor or the Resource setter, before any of these calls can return data.
 */
namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    using System;
    using ESRI.ArcGIS.ADF.Web;
    using System.Collections.Generic;
    using ESRI.ArcGIS.ADF.ArcGISServer;
    using System.Data;
    using ESRI.ArcGIS.ADF.Web.Geometry;
    using System.Web.UI.WebControls;

    [Serializable]
    public class QueryFunctionality : IQueryFunctionality, IGISFunctionality
    {
        /// <summary>
        /// Typed view of the resource that every query reaches the proxy and service metadata
        /// through. Unlike resource it survives binary serialization.
        /// </summary>
        private MapResourceBase mapResource;
        /// <summary>
        /// Excluded from binary serialization, so after deserialization the Resource getter returns
        /// null while mapResource keeps its value, until Resource is assigned again.
        /// </summary>
        [NonSerialized]
        private IGISResource resource;

        public QueryFunctionality()
        {
        }

        /// <summary>
        /// Both fields refer to the same map resource. The Resource setter changes both.
        /// </summary>
        public QueryFunctionality(string name, MapResourceBase resource)
        {
            // resource and mapResource are set to the same object so that the query methods, which
            // read mapResource, and the Resource property agree from the start.
            this.name = name;
            this.resource = resource;
            this.mapResource = resource;
        }

        /// <summary>
        /// Resolves the MapFunctionality whose MapDescription and display settings drive a query,
        /// or returns null when none can be found.
        /// </summary>
        private MapFunctionality GetMapFunctionality(string name)
        {
            // With no name, a throwaway MapFunctionality is built on the current resource and
            // initialized, so that a MapDescription exists even without a registered
            // functionality.
            if (name == null)
            {
                MapFunctionality newqueryFunctionality = new MapFunctionality("tempMF_" + name, this.resource as MapResourceBase);
                newqueryFunctionality.Initialize();
                return newqueryFunctionality;
            }
            // A named lookup needs the resource and its functionality collection; without them the
            // callers get null and return null in turn.
            if (this.mapResource == null || this.mapResource.Functionalities == null)
            {
                return null;
            }
            MapFunctionality mapFunctionality = this.mapResource.Functionalities.Find(name) as MapFunctionality;
            return mapFunctionality;
        }

        #region IQueryFunctionality Members

        /// <summary>
        /// Runs a text search across layers and returns one DataTable per result set as produced by
        /// Converter.FromFindResults, or null if no map functionality or proxy is available.
        /// </summary>
        public System.Data.DataTable[] Find(string mapFunctionalityName, FindParameters findParameters)
        {
            MapFunctionality mf = GetMapFunctionality(mapFunctionalityName);

            if (mf == null)
            {
                return null;
            }

            // Brings the functionality's extent in line with the map before its MapDescription is
            // sent to the server.
            mf.UpdateExtentFromMap();

            MapServerProxy mapServerProxy = mapResource.MapServerProxy;
            if (mapServerProxy == null)
            {
                return null;
            }

            ESRI.ArcGIS.ADF.ArcGISServer.esriFindOption esriFindOption = Converter.FromAdfFindOption(findParameters.FindOption);

            // A null layerIds array and an empty field list are passed on unchanged when the
            // caller gives no LayersAndFields.
            int[] layerIds = null;
            string layerFields = "";
            // Flattens the layer-to-fields dictionary into an id array and a single comma list.
            // For example, {0: ["NAME","POP"], 2: ["CITY"]} gives ids [0, 2] and "NAME,POP,CITY".
            // The fields of all layers share one string, and each value is read as a string array.
            if (findParameters.LayersAndFields != null)
            {
                layerIds = new int[findParameters.LayersAndFields.Count];
                System.Collections.IDictionaryEnumerator ide = findParameters.LayersAndFields.GetEnumerator();
                int i = 0;
                while (ide.MoveNext())
                {
                    layerIds[i] = Convert.ToInt32(ide.Key);
                    i++;
                    string[] fields = ide.Value as string[];
                    for (int j = 0; j < fields.Length; j++)
                    {
                        layerFields = layerFields + fields[j] + ",";
                    }
                }
                // Removes the trailing comma added after the last field. The guard leaves an empty
                // list untouched.
                if (layerFields.Length > 0)
                    layerFields = layerFields.Remove(layerFields.Length - 1);
            }

            ESRI.ArcGIS.ADF.ArcGISServer.MapServerFindResult[] findResults = mapServerProxy.Find(mf.MapDescription, Converter.FromAdfImageDescriptor(mf.DisplaySettings.ImageDescriptor).ImageDisplay, findParameters.FindString, findParameters.UseSqlContains, layerFields, esriFindOption, layerIds);

            bool returnGeometries = false;

            // The result flag is decided by a single layer: the first requested id, or otherwise
            // the first layer in the map description. It stays false when neither exists.
            int id = -1;
            if (layerIds != null && layerIds.Length > 0)
            {
                id = layerIds[0];
            }
            else if (mf.MapDescription.LayerDescriptions.Length > 0)
            {
                id = mf.MapDescription.LayerDescriptions[0].LayerID;
            }

            if (id > -1)
            {
                ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription ld = MapFunctionality.GetLayerDescription(id, mf.MapDescription.LayerDescriptions);
                // returnGeometries becomes true only when that layer's result options ask for
                // field names in results.
                if (ld.LayerResultOptions != null && ld.LayerResultOptions.ReturnFieldNamesInResults)
                {
                    returnGeometries = true;
                }
            }

            // MaxRecords from the parameters is passed to the converter, which receives the
            // service metadata along with the raw results.
            return Converter.FromFindResults(findResults, this.MapResource.MapServerInfoReadOnly, findParameters.MaxRecords, returnGeometries);
        }

        /// <summary>
        /// Identifies features at a geometry within a pixel tolerance and returns the converted
        /// result tables, or null if no functionality or proxy is available.
        /// </summary>
        public System.Data.DataTable[] Identify(string mapFunctionalityName, ESRI.ArcGIS.ADF.Web.Geometry.Geometry geometry, int tolerance, ESRI.ArcGIS.ADF.Web.IdentifyOption option, string[] layers)
        {
            MapFunctionality mf = GetMapFunctionality(mapFunctionalityName);

            if (mf == null)
            {
                return null;
            }

            mf.UpdateExtentFromMap();

            MapServerProxy mapServerProxy = mapResource.MapServerProxy;
            if (mapServerProxy == null)
            {
                return null;
            }

            ESRI.ArcGIS.ADF.ArcGISServer.Geometry newGeometry = ESRI.ArcGIS.ADF.ArcGISServer.Converter.FromAdfGeometry(geometry);

            ESRI.ArcGIS.ADF.ArcGISServer.esriIdentifyOption esriIdentifyOption = Converter.FromAdfIdentifyOption(option);

            int[] queryLayerIDs = null;
            // Layer ids arrive as strings and are parsed one by one. An entry that does not parse,
            // such as "roads", becomes -1, while "3" becomes 3. A null layers array is passed to
            // the server as null.
            if (layers != null)
            {
                queryLayerIDs = new int[layers.Length];
                for (int i = 0; i < layers.Length; i++)
                {
                    if (!int.TryParse(layers[i].ToString(), out queryLayerIDs[i]))
                    {
                        queryLayerIDs[i] = -1;
                    }
                } 
            }

            ESRI.ArcGIS.ADF.ArcGISServer.MapServerIdentifyResult[] results = mapServerProxy.Identify(mf.MapDescription, Converter.FromAdfImageDescriptor(mf.DisplaySettings.ImageDescriptor).ImageDisplay, newGeometry, tolerance, esriIdentifyOption, queryLayerIDs);

            // Only the first layer description in the map decides whether results carry
            // geometries, regardless of which layers were requested.
            bool returnGeometries = false;
			if (mf.MapDescription.LayerDescriptions.Length > 0)
            {
                ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription ld = mf.MapDescription.LayerDescriptions[0];
                if (ld.LayerResultOptions != null && ld.LayerResultOptions.ReturnFieldNamesInResults)
                {
                    returnGeometries = true;
                }
            }

            return Converter.FromIdentifyResults(results, this.mapResource.MapServerInfoReadOnly, returnGeometries);
        }

        /// <summary>
        /// Queries one layer or standalone table by numeric id with an ADF filter and returns a
        /// single DataTable, named and captioned from the service metadata, or null on any failure.
        /// </summary>
        public System.Data.DataTable Query(string mapFunctionalityName, string layerID, ESRI.ArcGIS.ADF.Web.QueryFilter queryFilter)
        {
            MapFunctionality mf = GetMapFunctionality(mapFunctionalityName);
			// Unlike Find and Identify, this path does not call UpdateExtentFromMap before
			// querying.
			if(mf == null)
				return null;

            MapServerProxy mapServerProxy = mapResource.MapServerProxy;
            if (mapServerProxy == null)
            {
                return null;
            }

            // The converted filter is changed below, while the caller's ADF filter is only read.
            ESRI.ArcGIS.ADF.ArcGISServer.QueryFilter queryfilter = Converter.FromAdfQueryFilter(queryFilter);
            ESRI.ArcGIS.ADF.ArcGISServer.SpatialFilter sqf = queryfilter as ESRI.ArcGIS.ADF.ArcGISServer.SpatialFilter;
            
            // The geometry field is found from the layer metadata. For a standalone table, or a
            // layer without a geometry field, it is null and the spatial filter gets no field
            // name.
            System.String geometryFieldName = getGeometryFieldName(queryfilter, layerID);
            if (sqf != null)
                sqf.GeometryFieldName = geometryFieldName;
            // Adds the geometry field so that geometries come back when the caller wants ADF
            // geometries and has limited the subfields. For example, "NAME,POP" with field SHAPE
            // becomes "NAME,POP,SHAPE". The check runs a substring test on the caller's SubFields,
            // so any listed name that contains the geometry field name counts as already present.
            // An empty SubFields is left as it is.
            if (queryFilter.ReturnADFGeometries && !string.IsNullOrEmpty(geometryFieldName) && !string.IsNullOrEmpty(queryfilter.SubFields) && queryFilter.SubFields.IndexOf(geometryFieldName) < 0)
                queryfilter.SubFields = queryfilter.SubFields + "," + geometryFieldName;

            // Results are returned in the map's spatial reference, so their coordinates line up
            // with the displayed map.
            queryfilter.OutputSpatialReference = mf.MapDescription.SpatialReference;
            queryfilter.SpatialReferenceFieldName = geometryFieldName;

            // A layerID that is not an integer throws here, before any server call is made.
            System.Int32 layerID_int = System.Int32.Parse(layerID);

            ESRI.ArcGIS.ADF.ArcGISServer.RecordSet rs = null;
            // Three attempts are made in turn. The first is QueryFeatureData2 on the layer
            // description in AMF format. If that throws, the code looks for a standalone table
            // with the same id and calls QueryData. If that throws as well, it falls back to the
            // older QueryFeatureData. Each later attempt runs only when the one before it throws.
            try
            {
                ESRI.ArcGIS.ADF.ArcGISServer.QueryResultOptions qo = new ESRI.ArcGIS.ADF.ArcGISServer.QueryResultOptions();
                qo.Format = ESRI.ArcGIS.ADF.ArcGISServer.esriQueryResultFormat.esriQueryResultFormatApplicationAmf;
                ESRI.ArcGIS.ADF.ArcGISServer.QueryResult r = mapServerProxy.QueryFeatureData2(mapResource.DataFrame, MapFunctionality.GetLayerDescription(layerID_int, mf.MapDescription.LayerDescriptions), queryfilter, qo);
                rs = r.Object as ESRI.ArcGIS.ADF.ArcGISServer.RecordSet;
            }
            catch
            {
                try
                {
                    ESRI.ArcGIS.ADF.ArcGISServer.QueryResult q = null;
                    ESRI.ArcGIS.ADF.ArcGISServer.QueryResultOptions qo = new ESRI.ArcGIS.ADF.ArcGISServer.QueryResultOptions();
                    qo.Format = ESRI.ArcGIS.ADF.ArcGISServer.esriQueryResultFormat.esriQueryResultFormatApplicationAmf;
                    ESRI.ArcGIS.ADF.ArcGISServer.StandaloneTableDescription[] tables = this.mapResource.MapServerInfo.StandaloneTableDescriptions;
                    // If no standalone table matches the id, nothing throws, so rs stays null and
                    // the final fallback is not tried. The method then returns null.
                    if (tables != null)
                    {
                        for (int i = 0; i < tables.Length; i++)
                        {
                            if (tables[i].ID == layerID_int)
                            {
                                q = mapServerProxy.QueryData(mapResource.DataFrame, tables[i], queryfilter, qo);
                                break;
                            }
                        }
                        if (q != null)
                        {
                            rs = q.Object as ESRI.ArcGIS.ADF.ArcGISServer.RecordSet;
                        }
                    }
                }
                catch (System.Exception)
                {
                    try
                    {
                        rs = mapServerProxy.QueryFeatureData(this.mapResource.DataFrame, layerID_int, queryfilter);
                    }
                    catch (System.Exception ex2)
                    {
                        string s = ex2.Message;
                    }
                }
            }
            if (rs == null)
                return null;

            // A MaxRecords below 1 means no limit. With 0 and 250 records returned, all 250 are
            // converted.
            int maxRecords = queryFilter.MaxRecords;
            if (maxRecords < 1)
                maxRecords = rs.Records.Length;

            string dateFormat = null;
            string numberFormat = null;

            DataTable dt = Converter.ToDataTable(rs, maxRecords, true, ref dateFormat, ref numberFormat);
            if (dt == null)
                return null;
            // The table is decorated from the layer metadata when the id is a map layer, and from
            // the standalone table metadata otherwise.
            ESRI.ArcGIS.ADF.ArcGISServer.MapLayerInfo li = MapFunctionality.GetLayerInfo(layerID_int, mf.MapResource.MapServerInfoReadOnly.MapLayerInfos);

            if (li != null)
            {
                dt.TableName = li.Name;
                string displayField = MapFunctionality.getDisplayfield(li);
                // The layer's display field is recorded under the "ADF Header" extended property,
                // but only when the result actually contains that column.
                if (!string.IsNullOrEmpty(displayField) && dt.Columns.Contains(displayField))
                    dt.ExtendedProperties.Add("ADF Header", displayField);

                // Column names stay as the field names, and only the captions take the aliases.
                // Columns with no alias entry, or a null alias, keep their default caption.
                Dictionary<string, string> aliasMap = MapFunctionality.GetFieldAliases(li);
                if (aliasMap != null)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (aliasMap.ContainsKey(dc.ColumnName) && aliasMap[dc.ColumnName] != null)
                        {
                            dc.Caption = aliasMap[dc.ColumnName];
                        }
                    }
                }
            }
            else
            { // LayerInfo is null, look for tables
                ESRI.ArcGIS.ADF.ArcGISServer.StandaloneTableInfo sti = MapFunctionality.GetStandaloneTableInfo(layerID_int, mf.MapResource.MapServerInfoReadOnly.StandaloneTableInfos);
                if (null != sti)
                {
                    dt.TableName = sti.Name;
                }
            }
            return dt;
        }

        /// <summary>
        /// Lists the ids and names of the feature layers whose geometry matches the requested type.
        /// Both outputs are left null when the metadata is missing or no layer matches, never as
        /// empty arrays.
        /// </summary>
        public void GetQueryableLayers(string mapFunctionalityName, out string[] layerIDs, out string[] layerNames, ESRI.ArcGIS.ADF.Web.FeatureType featureTypes)
        {
            layerIDs = null;
            layerNames = null;

            if (this.MapResource == null || this.MapResource.MapServerInfoReadOnly == null)
                return;

            ESRI.ArcGIS.ADF.ArcGISServer.MapLayerInfo[] layerInfos = this.MapResource.MapServerInfoReadOnly.MapLayerInfos;

            if (layerInfos.Length == 0)
                return;

            // Positions in layerInfos are collected first so that both output arrays can be
            // allocated at their exact size. The ids written out are the layers' LayerID values,
            // not these positions.
            System.Collections.Generic.List<int> queryableLayers = new System.Collections.Generic.List<int>();
            for (int i = 0; i < layerInfos.Length; i++)
            {
                if (IsLayerOfFeatureType(layerInfos[i], featureTypes))
                {
                    queryableLayers.Add(i);
                }
            }

            if (queryableLayers.Count == 0)
                return;

            layerIDs = new string[queryableLayers.Count];
            layerNames = new string[queryableLayers.Count];
            for (int i = 0; i < queryableLayers.Count; i++)
            {
                layerIDs[i] = layerInfos[queryableLayers[i]].LayerID.ToString();
                layerNames[i] = layerInfos[queryableLayers[i]].Name;
            }
        }

        /// <summary>
        /// Same listing as the typed overload, but any feature layer qualifies whatever its
        /// geometry. Null outputs again mean nothing to report.
        /// </summary>
        public void GetQueryableLayers(string mapFunctionalityName, out string[] layerIDs, out string[] layerNames)
        {
            layerIDs = null;
            layerNames = null;

            if (this.MapResource == null || this.MapResource.MapServerInfoReadOnly == null)
                return;

            ESRI.ArcGIS.ADF.ArcGISServer.MapLayerInfo[] layerInfos = this.MapResource.MapServerInfoReadOnly.MapLayerInfos;

            if (layerInfos.Length == 0)
                return;

            System.Collections.Generic.List<int> queryableLayers = new System.Collections.Generic.List<int>();
            for (int i = 0; i < layerInfos.Length; i++)
            {
                if (layerInfos[i].IsFeatureLayer) queryableLayers.Add(i);
            }

            if (queryableLayers.Count == 0)
                return;

            layerIDs = new string[queryableLayers.Count];
            layerNames = new string[queryableLayers.Count];
            for (int i = 0; i < queryableLayers.Count; i++)
            {
                layerIDs[i] = layerInfos[queryableLayers[i]].LayerID.ToString();
                layerNames[i] = layerInfos[queryableLayers[i]].Name;
            }
        }

        /// <summary>
        /// Returns every feature layer followed by every standalone table, in two parallel arrays
        /// where matching indexes describe the same item. The outputs are null only when there is
        /// no metadata or the layer and table count is zero. Otherwise they can be empty arrays.
        /// </summary>
        public void GetQueryableLayersAndTables(string mapFunctionalityName, out string[] layerIDs, out string[] layerNames)
        {
            layerIDs = layerNames = null;

            if (this.MapResource == null || this.MapResource.MapServerInfoReadOnly == null)
                return;

            if (this.MapResource.GetLayerAndTableCount() == 0)
                return;

            System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            if (this.MapResource.MapServerInfoReadOnly.MapLayerInfos != null)
            {
                foreach (ESRI.ArcGIS.ADF.ArcGISServer.MapLayerInfo mapLayerInfo in this.MapResource.MapServerInfoReadOnly.MapLayerInfos)
                {
                    if (mapLayerInfo.IsFeatureLayer)
                    {
                        ids.Add(mapLayerInfo.LayerID.ToString());
                        names.Add(mapLayerInfo.Name);
                    }
                }
            }
            // Standalone tables are added without any filter, after all the layers.
            if (this.MapResource.MapServerInfoReadOnly.StandaloneTableInfos != null)
            {
                foreach (ESRI.ArcGIS.ADF.ArcGISServer.StandaloneTableInfo sti in this.MapResource.MapServerInfoReadOnly.StandaloneTableInfos)
                {
                    ids.Add(sti.ID.ToString());
                    names.Add(sti.Name);
                }
            }
            layerIDs = ids.ToArray();
            layerNames = names.ToArray();
        }

        /// <summary>
        /// Chooses between two sources by type. FeatureType.Table returns only the standalone
        /// tables, and any other type returns only the feature layers whose geometry matches it.
        /// Layers and tables are never mixed in one result here.
        /// </summary>
        public void GetQueryableLayersAndTables(string mapFunctionalityName, out string[] layerIDs, out string[] layerNames, ESRI.ArcGIS.ADF.Web.FeatureType featureType)
        {
            layerIDs = layerNames = null;

            if (this.MapResource == null || this.MapResource.MapServerInfoReadOnly == null)
                return;

            if (this.MapResource.GetLayerAndTableCount() == 0)
                return;

            System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            if (featureType != Web.FeatureType.Table)
            {
                if (this.MapResource.MapServerInfoReadOnly.MapLayerInfos != null)
                {
                    foreach (ESRI.ArcGIS.ADF.ArcGISServer.MapLayerInfo mapLayerInfo in this.MapResource.MapServerInfoReadOnly.MapLayerInfos)
                    {
                        if (IsLayerOfFeatureType(mapLayerInfo, featureType))
                        {
                            ids.Add(mapLayerInfo.LayerID.ToString());
                            names.Add(mapLayerInfo.Name);
                        }
                    }
                }
            }
            else
            {
                if (this.MapResource.MapServerInfoReadOnly.StandaloneTableInfos != null)
                {
                    foreach (ESRI.ArcGIS.ADF.ArcGISServer.StandaloneTableInfo sti in this.MapResource.MapServerInfoReadOnly.StandaloneTableInfos)
                    {
                        ids.Add(sti.ID.ToString());
                        names.Add(sti.Name);
                    }
                }
            }
            layerIDs = ids.ToArray();
            layerNames = names.ToArray();
        }

        /// <summary>
        /// A layer qualifies when it is a feature layer with a field list and at least one field
        /// whose GeometryDef matches the requested type. A null layer or missing fields count as no
        /// match.
        /// </summary>
        private bool IsLayerOfFeatureType(ESRI.ArcGIS.ADF.ArcGISServer.MapLayerInfo mapLayerInfo, ESRI.ArcGIS.ADF.Web.FeatureType featureTypes)
        {
            if (mapLayerInfo == null)
                return false;

            if (!mapLayerInfo.IsFeatureLayer)
                return false;

            if (mapLayerInfo.Fields == null || mapLayerInfo.Fields.FieldArray == null)
                return false;

            for (int i = 0 ; i < mapLayerInfo.Fields.FieldArray.Length;i++)
            {
                ESRI.ArcGIS.ADF.ArcGISServer.GeometryDef g = mapLayerInfo.Fields.FieldArray[i].GeometryDef;
                if (g != null)
                {
                    if (AreEquivalentGeometryTypes(g.GeometryType, featureTypes))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Maps the server geometry types onto ADF feature types: point to Point, polyline to Line
        /// and polygon to Polygon. Every other server geometry type falls to the default branch and
        /// never matches.
        /// </summary>
        private bool AreEquivalentGeometryTypes(ESRI.ArcGIS.ADF.ArcGISServer.esriGeometryType esriGeometryType, ESRI.ArcGIS.ADF.Web.FeatureType featureTypes)
        {
            switch (esriGeometryType)
            {
                case ESRI.ArcGIS.ADF.ArcGISServer.esriGeometryType.esriGeometryPoint:
                    return ESRI.ArcGIS.ADF.Web.FeatureType.Point == featureTypes;
                case ESRI.ArcGIS.ADF.ArcGISServer.esriGeometryType.esriGeometryPolyline:
                    return ESRI.ArcGIS.ADF.Web.FeatureType.Line == featureTypes;
                case ESRI.ArcGIS.ADF.ArcGISServer.esriGeometryType.esriGeometryPolygon:
                    return ESRI.ArcGIS.ADF.Web.FeatureType.Polygon == featureTypes;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the name of the first field that carries a GeometryDef in the given layer. It
        /// returns null when there is no metadata, no layer with that id, or no geometry field,
        /// which is the case for standalone tables because only map layers are searched.
        /// </summary>
        private string getGeometryFieldName(ESRI.ArcGIS.ADF.ArcGISServer.QueryFilter _queryFilter, string layerID)
        {
            if (this.MapResource == null || this.MapResource.MapServerInfoReadOnly == null)
                return null;

            ESRI.ArcGIS.ADF.ArcGISServer.MapLayerInfo[] layers = this.MapResource.MapServerInfoReadOnly.MapLayerInfos;
            if (layers.Length == 0)
                return null;

            // A non-numeric layerID throws here, which surfaces from Query as an exception before
            // the server is contacted.
            int id = int.Parse(layerID.ToString());
            ESRI.ArcGIS.ADF.ArcGISServer.MapLayerInfo li = MapFunctionality.GetLayerInfo(id, layers);

            if (li == null)
            {
                return null;
            }
            if (li.Fields != null && li.Fields.FieldArray != null)
            {
                for (int i = 0; i < li.Fields.FieldArray.Length; i++)
                {
                    if (li.Fields.FieldArray[i].GeometryDef != null)
                    {
                        return li.Fields.FieldArray[i].Name;
                    }
                }
            }
            return null;

        }

        /// <summary>
        /// Convenience overload that discards the field types.
        /// </summary>
        public string[] GetFields(string mapFunctionalityName, string layerID)
        {
            Type[] fieldTypes;
            return GetFields(mapFunctionalityName, layerID, out fieldTypes);
        }

        /// <summary>
        /// Returns the field names for a layer, or for a standalone table when no map layer has
        /// that id. It returns null when neither matches, the metadata is missing or layerID is
        /// null, and in those cases fieldTypes stays null too.
        /// </summary>
        public string[] GetFields(string mapFunctionalityName, string layerID, out Type[] fieldTypes)
        {
            fieldTypes = null;
            string[] fieldNames = null;

            if (this.MapResource == null || this.MapResource.MapServerInfoReadOnly == null || layerID == null)
                return null;

            int id = int.Parse(layerID.ToString());

            ESRI.ArcGIS.ADF.ArcGISServer.MapLayerInfo li = MapFunctionality.GetLayerInfo(id, this.MapResource.MapServerInfoReadOnly.MapLayerInfos);
            if (null != li)
                GetFieldInformation(li.Fields, out fieldNames, out fieldTypes);
            else
            {
                ESRI.ArcGIS.ADF.ArcGISServer.StandaloneTableInfo sti = MapFunctionality.GetStandaloneTableInfo(id, this.mapResource.MapServerInfoReadOnly.StandaloneTableInfos);
                if (null != sti)
                    GetFieldInformation(sti.Fields, out fieldNames, out fieldTypes);
            }
            return fieldNames;
        }

        /// <summary>
        /// Fills parallel name and type arrays, where index i of both describes the same field,
        /// with types converted from the server field types. A field array with no entries leaves
        /// both outputs null rather than empty.
        /// </summary>
        private void GetFieldInformation(ESRI.ArcGIS.ADF.ArcGISServer.Fields fields, out string[] fieldNames, out Type[] fieldTypes)
        {
            fieldNames = null;
            fieldTypes = null;

            if (fields.FieldArray.Length > 0)
            {
                fieldNames = new string[fields.FieldArray.Length];
                fieldTypes = new Type[fields.FieldArray.Length];

                for (int i = 0; i < fields.FieldArray.Length; i++)
                {
                    fieldNames[i] = fields.FieldArray[i].Name;
                    fieldTypes[i] = Converter.FromEsriFieldType(fields.FieldArray[i].Type);
                }
            }
        }

        /// <summary>
        /// The control reference is kept out of both binary and XML serialization, so it has to be
        /// set again after the object is restored.
        /// </summary>
        [NonSerialized]
        WebControl _webControl;
        [System.Xml.Serialization.XmlIgnore]
        public System.Web.UI.WebControls.WebControl WebControl
        {
            get { return _webControl; }
            set { _webControl = value; }
        }

        private string name = string.Empty;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public IGISResource Resource
        {
            get
            {
                return resource;
            }
            // Keeps the two resource fields in step. A resource that is not a MapResourceBase
            // leaves mapResource null, which makes the query and listing methods return null.
            set
            {
                resource = value;
                mapResource = value as MapResourceBase;
            }
        }

        /// <summary>
        /// The flag is only switched by Initialize and Dispose. No query method checks it.
        /// </summary>
        private bool _initialized;
        public bool Initialized
        {
            get { return _initialized; }
        }

        /// <summary>
        /// LoadState and SaveState do nothing, so no extra state is restored or kept beyond what
        /// serialization covers.
        /// </summary>
        public void LoadState()
        {
        }

        public void Initialize()
        {
            _initialized = true;
        }

        public void SaveState()
        {
        }

        /// <summary>
        /// Dispose only clears the initialized flag. The resource and control references are kept.
        /// </summary>
        public void Dispose()
        {
            _initialized = false;
        }

        #endregion

        #region IGISFunctionality Members

        /// <summary>
        /// Returns true for any operation name, including ones no method here implements.
        /// </summary>
        public bool Supports(string operation)
        {
            return true;
        }

        /// <summary>
        /// Read-only access to the typed resource. It is null when Resource holds something other
        /// than a MapResourceBase.
        /// </summary>
        public MapResourceBase MapResource { get { return this.mapResource; } }

        #endregion
    }
}
