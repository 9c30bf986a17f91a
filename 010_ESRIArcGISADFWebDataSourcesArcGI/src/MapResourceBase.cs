using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.ArcGISServer;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    /// <summary>
    /// The base of a Map Server-type GIS Resource
    /// </summary>
    [Serializable()]
    public abstract class MapResourceBase : GISResourceBase, IMapResource
    {
        /// <summary>
        /// Both holders load lazily on first access, from the data source state when present, and
        /// are dropped by Dispose so the next access rebuilds them from the current resource
        /// definition.
        /// </summary>
        private RequiresNoInitProps nonInitProps = null;
        private RequiresInitProps initProps = null;

        /// <summary>
        /// The Map Server Proxy serivce for the specified resource
        /// </summary>
        public abstract MapServerProxy MapServerProxy
        {
            get;
        }

        /// <summary>
        /// A Read/Write MapServerInfo object associated with the specified resource.
        /// Specifies the data frame of the service accessed
        /// </summary>
        public abstract MapServerInfo MapServerInfo
        {
            get;
        }
      
        /// <summary>
        /// A Read-Only MapServerInfo object associated with the specified resource
        /// Specifies the data frame of the service accessed
        /// </summary>
        public abstract MapServerInfo MapServerInfoReadOnly
        {
            get;
        }

        /// <summary>
        /// Get the TileCacheInfo from the service.
        /// </summary>
        public abstract ESRI.ArcGIS.ADF.ArcGISServer.TileCacheInfo TileCacheInfoFromServer
        {
            get;
        }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the MapResourceBase class
        /// </summary>
        public MapResourceBase() { }


        /// <summary>
        /// Initializes a new instance of the MapResourceBase class
        /// </summary>
        /// <param name="name">A user-friendly name that identifies the resource</param>
        /// <param name="dataSource">A GISDataSourceBase object that references the service</param>
        public MapResourceBase(string name, GISDataSourceBase dataSource)
        {
            this.Name = name;
            this.DataSource = dataSource;
        }

        #endregion

        /// <summary>
        /// Counts layers plus standalone tables of the read-only server info; returns 0 when that
        /// info or both arrays are null, e.g. 5 layers and 2 tables give 7.
        /// </summary>
        internal int GetLayerAndTableCount()
        {
            int count = 0;

            if (MapServerInfoReadOnly != null)
            {
                if (MapServerInfoReadOnly.MapLayerInfos != null)
                {
                    count += MapServerInfoReadOnly.MapLayerInfos.Length;
                }
                if (MapServerInfoReadOnly.StandaloneTableInfos != null)
                {
                    count += MapServerInfoReadOnly.StandaloneTableInfos.Length;
                }
            }
            return count;
        }
        /// <summary>
        /// This method is for internal use only
        /// </summary>
        public void ApplyCodedValueInfo(DataTable tbl, int layerId)
        {
            // Nothing is written to the table when the layer has no coded value information, so
            // callers must not expect the extended property to exist.
            CodedValueTableInfo codedValueInfo = 
                CodedValues.GetCodedValueTableInfo(MapFunctionality.GetMapTableInfo(MapServerInfo, layerId), this);
            if (codedValueInfo != null)
            {
                tbl.ExtendedProperties["ADF CodedValueDomain Info"] = codedValueInfo.ToString();
            }
        }

        /// <summary>
        /// This method is for internal use only
        /// </summary>
        public MapTableSubtypeInfo GetSubtypeInfo(int tableId)
        {
            // Returns the first entry whose TableID matches, or null; the first access to
            // MapTableSubtypeInfos makes a server call.
            if (MapTableSubtypeInfos == null)
                return null;
            foreach (MapTableSubtypeInfo subtypeInfo in MapTableSubtypeInfos)
            {
                if (subtypeInfo.TableID == tableId)
                {
                    return subtypeInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// This method is for internal use only
        /// </summary>
        public virtual MapDescription MapDescription
        {
            get
            {
                if (MapServerInfo != null)
                {
                    return MapServerInfo.DefaultMapDescription;
                }
                return null;
            }
            set
            {
                if (MapServerInfo != null)
                {
                    MapServerInfo.DefaultMapDescription = value;
                }
            }
        }

        /// <summary>
        /// Gets the MapTableSubtypeInfos
        /// </summary>
        public MapTableSubtypeInfo[] MapTableSubtypeInfos
        {
            get
            {
                // The flag is set before the call, so if the server returns null or throws, the
                // lookup is not retried for the lifetime of these properties.
                if (!InitProps.CheckedForSubtypeInfo)
                {
                    this.InitProps.CheckedForSubtypeInfo = true;
                    this.InitProps.SubtypeInfo = MapServerProxy.GetMapTableSubtypeInfos(this.DataFrame, null);
                }
                return InitProps.SubtypeInfo;
            }
        }

        /// <summary>
        /// This method is for internal use only
        /// </summary>
        public Domain GetDomain(string fieldname, SubtypeInfo subtype, int tableId)
        {
            // Only the first field entry with the given name is used. An inherited domain falls
            // back to the field definition of the layer or standalone table; any other table kind,
            // or no matching field, yields null.
            foreach (FieldDomainInfo fieldDomainInfo in subtype.FieldDomainInfos)
            {
                if (fieldDomainInfo.FieldName == fieldname)
                {
                    if (!fieldDomainInfo.IsInherited)
                    {
                        return fieldDomainInfo.Domain;
                    }
                    else
                    {
                        MapTableInfo table = MapFunctionality.GetMapTableInfo(this.MapServerInfo, tableId);
                        Field[] fields = null;
                        if (table != null)
                        {
                            MapLayerInfo layer = table as MapLayerInfo;
                            if (layer != null)
                            {
                                fields = layer.Fields.FieldArray;
                            }
                            else
                            {
                                StandaloneTableInfo standalone = table as StandaloneTableInfo;
                                if (standalone != null)
                                {
                                    fields = standalone.Fields.FieldArray;
                                }
                            }
                            if (fields != null)
                            {
                                foreach (Field field in fields)
                                {
                                    if (field.Name == fieldname)
                                    {
                                        return field.Domain;
                                    }
                                }
                            }
                        }
                        return null;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// This method is for internal use only
        /// </summary>
        public string DataFrame
        {
            get
            {
                // Null, empty and the "(default)" placeholder written by ToResourceDefinition all
                // mean "no explicit frame" and resolve to the service's default map name.
                if (this.NonInitProps.DataFrame == null || this.NonInitProps.DataFrame.Length < 1 ||
                    this.NonInitProps.DataFrame == "(default)")
                {
                    EnsureDataFrame(this.MapServerProxy);
                }
                return NonInitProps.DataFrame;
            }
        }

        /// <summary>
        /// This method is for internal use only
        /// </summary>
        public void EnsureDataFrame(MapServerProxy mapServerProxy)
        {
            if (this.NonInitProps.DataFrame == null || this.NonInitProps.DataFrame.Length < 1 ||
                        this.NonInitProps.DataFrame == "(default)")
            {
                // A previously resolved default is reused so the server is asked for the default
                // map name only once per set of properties.
                if (this.NonInitProps.DefaultDataFrame != null)
                {
                    this.NonInitProps.DataFrame = this.NonInitProps.DefaultDataFrame;
                }
                else
                {
                    this.NonInitProps.DataFrame = mapServerProxy.GetDefaultMapName();
                    this.NonInitProps.DefaultDataFrame = this.NonInitProps.DataFrame;
                }
            }
        }

        /// <summary>
        /// This method is for internal use only
        /// </summary>
        public string Service
        {
            get
            {
                return NonInitProps.Service;
            }
        }

        /// <summary>
        /// This method is for internal use only
        /// </summary>
        public string LayerSourceID
        {
            get
            {
                return NonInitProps.LayerSourceID;
            }
        }

        /// <summary>
        /// This method is for internal use only
        /// </summary>
        public int LayerID
        {
            get
            {
                return NonInitProps.LayerID;
            }
        }

        //Parses the resource definition to determine name of service and data frame
        //The resource definition stored in the ADataBoundControl should be parsed
        //only with this method
        /// <summary>
        /// Parses the provided resource definition string to determine the name of the service and data-frame.
        /// Should be used instead of direct string parsing methods
        /// </summary>
        /// <param name="resourceDefinition">The resource definition</param>
        /// <param name="service">[out] The service name</param>
        /// <param name="dataFrame">[out] The data frame name</param>
        public static void FromResourceDefinition(string resourceDefinition, out string service, out string dataFrame)
        {
            // The outputs stay null unless the definition splits into exactly two parts, e.g.
            // "Layers@World" gives dataFrame "Layers" and service "World"; "a@b@c" gives nulls.
            service = dataFrame = null;

            if (resourceDefinition == null || resourceDefinition.Length < 1)
                return;
            
            string[] items = resourceDefinition.Split(new char[] { '@' });
            if (items.Length != 2) 
                return;

            dataFrame = items[items.Length - 2];
            service = items[items.Length - 1];
        }

        /// <summary>
        /// Parses the resource definition to determine name of service, data frame, layer
        /// feature source ID and sub-layer ID.  The resource definition stored in the ADataBoundControl 
        /// should be parsed only with this method
        /// </summary>
        /// <param name="resourceDefinition">The resource definition</param>
        /// <param name="service">[out] The service name</param>
        /// <param name="dataFrame">[out] The data frame name</param>
        /// <param name="layerSourceID">[out] Layer Feature Source Attribute ID</param>
        /// <param name="layerID">[out] Sub-layer ID</param>
        public static void FromResourceDefinition(string resourceDefinition, out string service, out string dataFrame, out string layerSourceID, out int layerID)
        {
            // Fields are read from the end: for "src@3@Layers@World" the service is "World", the
            // frame "Layers", the layer id 3 and the source id "src". Missing parts leave null or
            // -1.
            string[] items;
            layerSourceID = null;
            service = dataFrame = null;
            layerID = -1;

            if (resourceDefinition == null || resourceDefinition.Length < 1)
                return;

            items = resourceDefinition.Split(new char[] { '@' });
            if (items.Length < 2)
                return;

            dataFrame = items[items.Length - 2];
            service = items[items.Length - 1];

            if (items.Length < 3)
                return;

            // A non-numeric layer part, including the empty one produced from a null source id,
            // leaves layerID at -1 rather than failing.
            if (int.TryParse(items[items.Length - 3], out layerID) == false)
                layerID = -1;

            if (items.Length < 4)
                return;

            // With more than four parts, only the fourth from the end is used; earlier parts are
            // ignored.
            layerSourceID = items[items.Length - 4];
        }

        //Creates a resource definition from the service and data frame names
        //The resource definition should be created only with this method
        /// <summary>
        /// Creates the appropriate string representation of the GIS Resource based
        /// on the information provided. This resource definition should be created only with this method
        /// </summary>
        /// <param name="service">The service name</param>
        /// <param name="dataFrame">The data frame name</param>
        /// <returns></returns>
        public static string ToResourceDefinition(string service, string dataFrame)
        {
            // An empty frame is written as "(default)" so the definition always has two parts and
            // DataFrame can later recognise it and resolve the real default.
            if (dataFrame == null || dataFrame.Length < 1)
            {
                dataFrame = "(default)";
            }

            // Without a service the result is empty, which the parsers treat as "no definition".
            if (service != null && service.Length > 0)
                return string.Format("{0}@{1}", dataFrame, service);
            else
                return string.Empty;
        }

        //Creates a resource definition from the service and data frame names
        //The resource definition should be created only with this method
        /// <summary>
        /// Creates the appropriate string representation of the GIS Resource based
        /// on the information provided. This resource definition should be created only with this method
        /// </summary>
        /// <param name="service">The service name</param>
        /// <param name="dataFrame">The data frame name</param>
        /// <param name="layerSourceID">Layer Feature Source Attribute ID</param>
        /// <param name="layerID">Sub-layer layer ID</param>
        /// <returns></returns>
        public static string ToResourceDefinition(string service, string dataFrame, string layerSourceID, int layerID)
        {
            if (dataFrame == null || dataFrame.Length < 1)
            {
                dataFrame = "(default)";
            }

            // A null layerSourceID formats as an empty first part, e.g. "@-1@(default)@World";
            // parsing reads this back as source id "" and layer id -1.
            if (service != null && service.Length > 0)
                return string.Format("{0}@{1}@{2}@{3}", layerSourceID, layerID, dataFrame, service);
            else
                return string.Empty;
        }

        /// <summary>
        /// Retrieves a list of data frame names available in the specified server and service
        /// </summary>
        /// <param name="server">The ARCIMS host or server name</param>
        /// <param name="service">The service to open</param>
        /// <param name="identity">Identity to be used when connecting to service</param>
        /// <returns>List of data frames for the specified service, or null</returns>
        public static string[] GetDataFrames(string server, string service, string identity)
        {
            string[] dataFrames = null;
            Identity identityObj = null;

            if (!string.IsNullOrEmpty(identity))
                identityObj = Identity.FromString(identity);

            // The proxy is disposed on every path; any failure while listing frames is swallowed
            // and yields null, or a partly filled array when only a name lookup failed.
            using (MapServerProxy proxy = MapServerProxy.Create(server, service, identityObj))
            {
                try
                {
                    int nDataFrames = proxy.GetMapCount();
                    dataFrames = new string[nDataFrames];
                    for (int i=0;i<nDataFrames;++i)
                        dataFrames[i] = proxy.GetMapName(i);
                    
                    return dataFrames;

                }
                catch (Exception) { }
            }

            return dataFrames;
        }

        /// <summary>
        /// Retrieves a list of data frame names available in the specified server and service
        /// </summary>
        /// <param name="server">The ARCIMS host or server name</param>
        /// <param name="service">The service to open</param>
        /// <param name="identity">Identity to be used when connecting to service</param>
        /// <param name="defaultDataFrame">return value, the default data frame of the service being opened</param>
        /// <returns>List of data frames for the specified service, or null</returns>
        public static string[] GetDataFrames(string server, string service, string identity, out string defaultDataFrame)
        {
            string[] dataFrames = null;
            defaultDataFrame = null;
            Identity identityObj = null;

            if (!string.IsNullOrEmpty(identity))
                identityObj = Identity.FromString(identity);

            using (MapServerProxy proxy = MapServerProxy.Create(server, service, identityObj))
            {
                try
                {
                    // The default name is read first, so it can be set even when listing the
                    // frames then fails.
                    defaultDataFrame = proxy.GetDefaultMapName();
                    int nDataFrames = proxy.GetMapCount();
                    dataFrames = new string[nDataFrames];
                    for (int i = 0; i < nDataFrames; ++i)
                        dataFrames[i] = proxy.GetMapName(i);

                    return dataFrames;

                }
                catch (Exception) { }
            }

            return dataFrames;
        }

        /// <summary>
        /// This method is for internal use only
        /// </summary>
        [XmlIgnore()]
        public IMapInformation MapInformation
        {
            get
            {
                return InitProps.MapInformation;
            }
            set
            {
                InitProps.MapInformation = value;
            }
        }

        /// <summary>
        /// This method is for internal use only
        /// </summary>
        public DisplaySettings DisplaySettings
        {
            get
            {
                return NonInitProps.DisplaySettings;
            }
            set
            {
                NonInitProps.DisplaySettings = value;
            }
        }

        /// <summary>
        /// Gets/Sets the resource definition
        /// </summary>
        public override string ResourceDefinition
        {
            get
            {
                return resourceDefinition;
            }
            set
            {
                // Assigning a different definition disposes the resource so cached properties
                // keyed on the old service and frame are rebuilt; assigning the same value keeps
                // them.
                if (value != resourceDefinition)
                {
                    this.Dispose();
                    resourceDefinition = value;
                }
            }
        }

        /// <summary>
        /// Returns a boolean describing if the resource supports that type of functionality
        /// </summary>
        /// <param name="functionalityType">The type of functionality</param>
        /// <returns>Supports the given functionality</returns>
        public override bool SupportsFunctionality(Type functionalityType)
        {
            // Scale bars are not listed here; a subclass adds them by overriding this method.
            if (functionalityType == typeof(IMapFunctionality))
            {
                return true;
            }
            if (functionalityType == typeof(ITileFunctionality))
            {
                return true;
            }
            if (functionalityType == typeof(IMapTocFunctionality))
            {
                return true;
            }
            if (functionalityType == typeof(IQueryFunctionality))
            {
                return true;
            }
            if (functionalityType == typeof(ICodedValueFunctionality))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Create a supported functionality instance associated with this resource by its name and type.
        /// </summary>
        /// <param name="functionalityType">The type of functionality</param>
        /// <param name="functionalityName">The name of the functionality</param>
        /// <returns>an IGISFunctionality object</returns>
        public override IGISFunctionality CreateFunctionality(Type functionalityType, string functionalityName)
        {
            // Returns null for any type not supported here, matching SupportsFunctionality.
            IGISFunctionality functionality = null;
            if (functionalityType == typeof(IMapFunctionality))
            {
                functionality = new MapFunctionality(functionalityName, this);
            }
            else if (functionalityType == typeof(IMapTocFunctionality))
            {
                functionality = new MapTocFunctionality(functionalityName, this);
            }
            else if (functionalityType == typeof(ITileFunctionality))
            {
                functionality = new TileFunctionality(functionalityName, this);
            }
            else if (functionalityType == typeof(IQueryFunctionality))
            {
                functionality = new QueryFunctionality(functionalityName, this);
            }
            else if (functionalityType == typeof(ICodedValueFunctionality))
            {
                functionality = new CodedValueFunctionality(functionalityName, this);
            }
            return functionality;
        }
 
        //
        // This is to persist if necessary between roundtrips etc.
        //
        private RequiresNoInitProps NonInitProps
        {
            get
            {
                if (this.nonInitProps == null)
                {
                    // State stores the hashtable from Save, not this object, so Restore rebuilds
                    // it; without stored state the fields come from parsing the resource
                    // definition.
                    if (this.DataSource != null && this.DataSource.State != null)
                    {
                        Object o = this.DataSource.State[this.keyNonInit];
                        if (o != null)
                            this.nonInitProps = RequiresNoInitProps.Restore(o);
                    }
                    if (this.nonInitProps == null)
                    {
                        this.nonInitProps = new RequiresNoInitProps(this);
                        this.nonInitProps.DisplaySettings = new DisplaySettings();
                    }
                }
                return this.nonInitProps;
            }
        }

        private string keyNonInit
        {
            get
            {
                // The key combines the base key with a suffix so the base and subclass entries in
                // the same state do not collide.
                return this.key + "MapResourceNonInit";
            }
        }

        //
        // This is to persist if necessary between roundtrips etc.
        //
        private RequiresInitProps InitProps
        {
            get
            {
                if (this.initProps == null)
                {
                    if (this.DataSource != null && this.DataSource.State != null)
                    {
                        Object o = this.DataSource.State[this.keyInit];
                        if (o != null)
                            this.initProps = (RequiresInitProps)o;
                    }
                    if (this.initProps == null)
                        this.initProps = new RequiresInitProps();

                    // Initialize runs even on an instance restored from state, but returns early
                    // once MapInformation is set, so restored instances keep their server data.
                    this.initProps.Initialize(this);
                }
                return this.initProps;
            }
        }

        private string keyInit
        {
            get
            {
                return this.key + "MapResourceInit";
            }
        }

        /// <summary>
        /// Saves internal state
        /// </summary>
        public override void SaveState()
        {
            // Only holders that were actually created are written back, so unused state entries
            // are not overwritten with defaults.
            base.SaveState();
            if (this.DataSource == null || this.DataSource.State == null)
                return;

            if (this.nonInitProps != null)
                this.DataSource.State[this.keyNonInit] = this.nonInitProps.Save();

            if (this.initProps != null)
                this.DataSource.State[this.keyInit] = this.initProps;
        }

        /// <summary>
        /// Dispose unmanaged resources
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            this.initProps = null;
            this.nonInitProps = null;

        }

        #region Nested classes
        [Serializable()]
        private class RequiresNoInitProps
        {
            public string Service;
            public string LayerSourceID;
            public string DefaultDataFrame { get; set; }
            public string DataFrame { get; set; }
            public int LayerID = -1;
            public DisplaySettings DisplaySettings { get; set; }

            public RequiresNoInitProps()
            {
            }
            public RequiresNoInitProps(MapResourceBase mr)
            {
                string service, dataFrame, layerSourceID;
                int layerID;
                FromResourceDefinition(mr.ResourceDefinition, out service, out dataFrame, out layerSourceID, out layerID);
                this.Service = service;
                this.DataFrame = dataFrame;
                this.LayerSourceID = layerSourceID;
                this.LayerID = layerID;
            }

            /// <summary>
            /// DisplaySettings is stored as its string form and restored through the string
            /// constructor.
            /// </summary>
            public object Save()
            {
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                ht["DisplaySettings"] = this.DisplaySettings == null ? null : this.DisplaySettings.ToString();
                ht["DataFrame"] = this.DataFrame;
                ht["DefaultDataFrame"] = this.DefaultDataFrame;
                ht["Service"] = this.Service;
                ht["LayerSourceID"] = this.LayerSourceID;
                ht["LayerID"] = this.LayerID;
                return ht;
            }
            public static RequiresNoInitProps Restore(System.Object o)
            {
                RequiresNoInitProps nip = new RequiresNoInitProps();
                if (o is System.Collections.Hashtable)
                {
                    System.Collections.Hashtable ht = o as System.Collections.Hashtable;
                    string s = ht["DisplaySettings"] as string;
                    if (!string.IsNullOrEmpty(s))
                    {
                        nip.DisplaySettings = new DisplaySettings(s);
                    }
                    nip.DataFrame = ht["DataFrame"] as string;
                    nip.DefaultDataFrame = ht["DefaultDataFrame"] as string;
                    nip.Service = ht["Service"] as string;
                    nip.LayerSourceID = ht["LayerSourceID"] as string;
                    // Restore expects the hashtable written by Save; the LayerID unbox fails if
                    // the entry is missing.
                    nip.LayerID = (int)ht["LayerID"];

                }
                return nip;
            }
        }
        [Serializable()]
        private class RequiresInitProps
        {
            public IMapInformation MapInformation;
            public MapTableSubtypeInfo[] SubtypeInfo;
            public bool CheckedForSubtypeInfo;

            public void Initialize(MapResourceBase mr)
            {
                // Without a data source or definition nothing is fetched and MapInformation stays
                // null.
                if (mr.DataSource == null || mr.ResourceDefinition == null ||
                    mr.ResourceDefinition.Length < 1)
                {
                    return;
                }

                // Setup MapInformation
                if (this.MapInformation == null)
                {
                    // Layer descriptions are adjusted before MapInformation is built, since
                    // building it sets the flag that stops this step from running again.
                    setupLayerDescriptions(mr);
                    MapInformation = new MapInformation(mr.DataFrame,
                        ESRI.ArcGIS.ADF.ArcGISServer.Converter.ToAdfSpatialReference(mr.MapServerInfoReadOnly.SpatialReference),
                        ESRI.ArcGIS.ADF.ArcGISServer.Converter.ToAdfEnvelope(mr.MapServerInfoReadOnly.Extent as EnvelopeN),
                        ESRI.ArcGIS.ADF.ArcGISServer.Converter.ToAdfEnvelope(mr.MapServerInfoReadOnly.FullExtent as EnvelopeN),
                        mr.MapServerInfoReadOnly.DefaultMapDescription.Rotation);
                    // The tile cache info is converted against the full extent just stored in
                    // MapInformation, so that assignment must come first.
                    if (mr.TileCacheInfoFromServer != null)
                    {
                        MapInformation.TileCacheInfo = Converter.ToAdfTileCacheInfo(
                            mr.TileCacheInfoFromServer,
                            mr.MapInformation.FullExtent);
                    }
                }
            }
            private void setupLayerDescriptions(MapResourceBase mr)
            {
                List<int> parentIds = null;
                // A layer id of -1 means no sub-layer was named; then every layer keeps its
                // visibility.
                bool layerIdSpecified = mr.NonInitProps.LayerID > -1;
                int layerId;
                if (layerIdSpecified)
                {
                    layerId = Convert.ToInt32(mr.NonInitProps.LayerID);
                    // The named layer plus its parents and children stay visible; all other layers
                    // are hidden.
                    parentIds = MapFunctionality.GetParentAndChildLayerIDs(mr.MapServerInfoReadOnly.MapLayerInfos, layerId, true);
                }
                // Setup Layer Descriptions
                GISDataSourceBase ds = mr.DataSource as GISDataSourceBase;
                elteLixVersion version = ds.GetVersion();
                foreach (LayerDescription ld in mr.MapDescription.LayerDescriptions)
                {
                    if (layerIdSpecified)
                    {
                        applyLayerIDAndLayerSourceID(ld, parentIds, mr);
                    }
                    // Result options are only set for server versions newer than those listed; for
                    // those versions they are cleared.
                    if (version != elteLixVersion.elteLixVersion83 && version != elteLixVersion.elteLixVersion90 && 
                        version.ToString() != "elteLixVersion91" && version != elteLixVersion.elteLixVersion92)
                    {
                        if (ld.LayerResultOptions == null)
                        {
                            ld.LayerResultOptions = new LayerResultOptions();
                            ld.LayerResultOptions.IncludeGeometry = true;
                        }
                        if (ld.LayerResultOptions.GeometryResultOptions == null)
                        {
                            ld.LayerResultOptions.GeometryResultOptions = new GeometryResultOptions();
                        }
                        // Densifying with segment length 0 and deviation -1, together with
                        // returned field names, sets how geometry and fields come back in query
                        // results.
                        ld.LayerResultOptions.GeometryResultOptions.DensifyGeometries = true;
                        ld.LayerResultOptions.GeometryResultOptions.MaximumSegmentLength = 0; //remove all intermediate vertices
                        ld.LayerResultOptions.GeometryResultOptions.MaximumDeviation = -1;
                        ld.LayerResultOptions.ReturnFieldNamesInResults = true;
                    }
                    else
                    {
                        // older versions are not able to handle the new LayerResultOptions
                        ld.LayerResultOptions = null;
                    }
                }
            }
            private void applyLayerIDAndLayerSourceID(LayerDescription layer, List<int> parentIds, MapResourceBase mr)
            {
                if (parentIds.Contains(layer.LayerID))
                {
                    if (!string.IsNullOrEmpty(mr.NonInitProps.LayerSourceID))
                    {
                        layer.SourceID = mr.NonInitProps.LayerSourceID;
                    }
                    layer.Visible = true; // turn on the layer
                }
                else
                {
                    layer.Visible = false; // make it invisible
                }
            }
        }
        #endregion
    }
}
