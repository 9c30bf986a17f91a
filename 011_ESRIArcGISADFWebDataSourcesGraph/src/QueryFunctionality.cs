namespace ESRI.ArcGIS.ADF.Web.DataSources.Graphics
{
    using System;
    using System.Data;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Drawing.Imaging;
    using System.Collections;
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Windows.Forms;
    using System.Security.Permissions;
    using ESRI.ArcGIS.ADF;
    using ESRI.ArcGIS.ADF.Web;
    using ESRI.ArcGIS.ADF.Web.Display.Graphics;
    using ESRI.ArcGIS.ADF.Web.Geometry;

    /// <summary>
    /// Provides the core functionalities and management
    /// of all the basic settings associated with a task function.
    /// The <see cref="ESRI.ArcGIS.ADF.Web.DataSources.Graphics.QueryFunctionality"/> class implements the <see cref="ESRI.ArcGIS.ADF.Web.IQueryFunctionality"/> interface and supports operations on geographic resources of type <see cref="ESRI.ArcGIS.ADF.Web.MapResource"/>:
    /// <list type="bullet">
    /// <item><description>The <see cref="ESRI.ArcGIS.ADF.Web.IQueryFunctionality.Query(string,string,ESRI.ArcGIS.ADF.Web.QueryFilter)"/> method is used to
    /// retrieve a subset of the features (defined by the query filter geometry/attribute
    /// criteria) associated with the layer specified.</description></item>
    /// <item><description>The <see cref="ESRI.ArcGIS.ADF.Web.IQueryFunctionality.Find(string,ESRI.ArcGIS.ADF.Web.FindParameters)"/> method is
    /// used to perform a task function operation that searches the map and extracts features that match
    /// a specified keyword and references a specific layer and attribute field.</description></item>
    /// <item><description>The <see cref="ESRI.ArcGIS.ADF.Web.IQueryFunctionality.Identify(string,ESRI.ArcGIS.ADF.Web.Geometry.Geometry,int,ESRI.ArcGIS.ADF.Web.IdentifyOption,string[])"/> method is
    /// used to retrieve all available layers that exists in the <b>Graphics</b> collection of the
    /// associated resource at a location.</description></item>
    /// <item><description>The <see cref="ESRI.ArcGIS.ADF.Web.IQueryFunctionality.GetFields(string,string,out Type[])"/> method is
    /// used to retrieve the fields associated with a specific layer.</description></item>
    /// <item><description>The <see cref="ESRI.ArcGIS.ADF.Web.IQueryFunctionality.GetQueryableLayers(string,out string[],out string[])"/> method is
    /// used to retrieve all the queryable layers contained in the <b>Graphics</b> collection of the map resource.</description></item>
    /// <item><description>The <see cref="ESRI.ArcGIS.ADF.Web.IQueryFunctionality.GetQueryableLayers(string,out string[],out string[],FeatureType)"/> method is
    /// used to retrieve all the queryable layers of a specific feature type (point, line or polygon) contained in the <b>Graphics</b> collection of the map resource.</description></item>
    /// </list>
    /// The following example shows how to use this class:
    /// <example>
    /// <code language="c#">
    /// QueryFunctionality queryFunctionality = new QueryFunctionality();
    /// </code>
    /// </example>
    ///</summary>
    [Serializable]
    public class QueryFunctionality : IQueryFunctionality, IGISFunctionality, IXmlSerializable
    {
       /// <summary>
       /// Declared as IGISResource, but only a MapResource yields a data set, so with any other
       /// resource every query method returns null.
       /// </summary>
       private IGISResource resource;
       /// <summary>
       ///  Initializes a new instance of the <see cref="ESRI.ArcGIS.ADF.Web.DataSources.Graphics.QueryFunctionality"/> class.
       /// </summary>
       public QueryFunctionality()
       {
       }

       /// <summary>
        /// Initializes a new instance of the <see cref="ESRI.ArcGIS.ADF.Web.DataSources.Graphics.QueryFunctionality"/> class with the specified name and resource.
        /// </summary>
        /// <param name="name">The query function name.</param>
        /// <param name="resource">The current resource.</param>
        public QueryFunctionality(string name, MapResource resource)
        {
            this.name = name;
            this.resource = resource;
        }

        /// <summary>
        /// Resolves which graphics data set a call works on. A null name means the resource's own
        /// Graphics; otherwise the named map functionality's GraphicsDataSet is used. The result is
        /// null when the resource is not a MapResource or the name does not resolve to a
        /// MapFunctionality, and every public method treats that null as "nothing to query".
        /// </summary>
        private GraphicsDataSet GetGraphicsDataSet(string mapFunctionalityName)
        {
            MapResource mr = Resource as MapResource;
            if (mr == null)
                return null;

            if (mapFunctionalityName == null)
                return mr.Graphics;

            MapFunctionality mf = mr.Functionalities.Find(mapFunctionalityName) as MapFunctionality;
            if (mf != null)
                return mf.GraphicsDataSet;

            return null;
        }

        /// <summary>
        /// Doubles single quotes so the keyword stays inside the quoted LIKE literal, e.g. O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }


        #region IQueryFunctionality Members

        private GraphicsLayer GetGraphicsLayer(string mapFunctionalityName, string layerID)
        {
            GraphicsDataSet graphicsDataset = GetGraphicsDataSet(mapFunctionalityName);
            if (graphicsDataset == null)
                return null;

            // A null layer ID yields null rather than indexing Tables with it.
            if (layerID == null)
                return null;

            return graphicsDataset.Tables[layerID] as GraphicsLayer;
        }

        /// <summary>
        ///  Finds features that match a specified keyword.
        /// </summary>
        /// <param name="mapFunctionalityName">The name of the map function.</param>
        /// <param name="findParameters">The current find parameters</param>
        /// <returns>An array of data tables that represent matching features from candidate layers queried. Each data table represents a result of the query to one of the layers.</returns>
        public DataTable[] Find(string mapFunctionalityName, FindParameters findParameters)
        {
            List<DataTable> tables = new List<DataTable>();

            GraphicsDataSet graphicsDataset = GetGraphicsDataSet(mapFunctionalityName);
            if (graphicsDataset == null)
                return null;

            // One filter object serves every layer in the loop. WhereClause is rebuilt for each
            // layer before Query, and each layer's query gets the same MaxRecords and
            // ReturnADFGeometries.
            QueryFilter qf = new QueryFilter();
            qf.MaxRecords = findParameters.MaxRecords;
            qf.ReturnADFGeometries = findParameters.ReturnADFGeometries;

            IDictionaryEnumerator allLayers = ((Dictionary<object, string[]>)findParameters.LayersAndFields).GetEnumerator();

            while (allLayers.MoveNext())
            {
                string layerID = allLayers.Key as string;
                string[] fieldarray = allLayers.Value as string[];

                // Joins one LIKE term per field with OR. For fields NAME and CITY and keyword ab
                // this gives: NAME like '%ab%' OR CITY like '%ab%'.
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < fieldarray.Length; i++)
                {
                    // In FindSQL Field DoesContain FindString
                    //
                    // We cannot assume that one database is the same as the other
                    // so each type of database provider will need to implement 
                    // this logic accordingly.
                    //
                    if (findParameters.UseSqlContains)
                    {
                        sb.Append(string.Format("{0} like '%{1}%'", fieldarray[i], EscapeFilterValue(findParameters.FindString)));
                    }
                    else
                    {
                        sb.Append(string.Format("{0} like '%{1}%'", fieldarray[i], EscapeFilterValue(findParameters.FindString)));
                    }
                    // The separator goes only between terms, so a single field produces no OR.
                    if (i != fieldarray.Length - 1)
                        sb.Append(" OR ");
                }
                qf.WhereClause = sb.ToString();

                GraphicsLayer gl = graphicsDataset.Tables[layerID] as GraphicsLayer;
                if (gl != null)
                {
                    // With VisibleLayers, hidden layers are skipped; any other option queries
                    // every matched layer. IDs that are not in the data set, or are not
                    // GraphicsLayer tables, are passed over without error.
                    if ((findParameters.FindOption != FindOption.VisibleLayers) || (findParameters.FindOption == FindOption.VisibleLayers && gl.Visible))
                        tables.Add(Query(mapFunctionalityName, gl.TableName, qf));
                }
            }
            // Gives an empty array when no layer qualifies; null is returned only when there is no
            // data set.
            return tables.ToArray();
        }

        /// <summary>
        /// Finds features at a given location.
        /// </summary>
        /// <param name="mapFunctionalityName">The name of the map function.</param>
        /// <param name="geometry">The location to search in the spatial reference of the current resource.</param>
        /// <param name="tolerance">A thickness given in pixels to expand the location to make the search easier.</param>
        /// <param name="option">The options for which layers to identify. With <see cref="ESRI.ArcGIS.ADF.Web.IdentifyOption.VisibleLayers"/> only visible layers are identified.</param>
        /// <param name="layers">The candidate layers to identify. Set to null, if all the layers are to be identified.</param>
        /// <returns>An array of data table that represent matching features from candidate layers queried. Each data table represents a result of the query to one of the layers. A return value of null indicates the candidate layers were not queryable or visible.</returns>
        public DataTable[] Identify(string mapFunctionalityName, ESRI.ArcGIS.ADF.Web.Geometry.Geometry geometry, int tolerance, IdentifyOption option, string[] layers)
        {
            List<DataTable> tables = new List<DataTable>();
            SpatialFilter sf = new SpatialFilter();
            sf.SearchOrder = SearchOrder.Attribute;

            GraphicsDataSet graphicsDataset = GetGraphicsDataSet(mapFunctionalityName);
            if (graphicsDataset == null)
                return null;

            // Only a Point is accepted, and any other geometry throws NotSupportedException. This
            // check comes after the data-set lookup, so a missing data set returns null before the
            // geometry type is examined.
            if (geometry is Point)
            {
                Point p = (Point)geometry;
                // The clicked point is expanded by the tolerance, using the data set's full
                // extent, into the search geometry shared by every layer queried.
                sf.Geometry = p.Expand(tolerance, graphicsDataset.FullExtent);
            }
            else
            {
                throw new System.NotSupportedException(ResourceUtility.GetResourceString("QueryFunctionalityGraphicLayerOnlySupportsPointsInIdentifyMethod"));
            }

            // A null list means every layer that supports identify. An explicit list skips null or
            // empty IDs, unknown IDs and layers without identify support.
            if (layers == null)
            {
                foreach (GraphicsLayer gl in graphicsDataset.Tables)
                {
                    if (gl.SupportsIdentify)
                    {
                        if ((option != IdentifyOption.VisibleLayers) || gl.Visible)
                            tables.Add(Query(mapFunctionalityName, gl.TableName, sf));
                    }
                }
            }
            else
            {
                foreach (string layerId in layers)
                {
                    if (string.IsNullOrEmpty(layerId))
                        continue;
                    GraphicsLayer gl = graphicsDataset.Tables[layerId] as GraphicsLayer;
                    if (gl != null && gl.SupportsIdentify)
                    {
                        if ((option != IdentifyOption.VisibleLayers) || gl.Visible)
                            tables.Add(Query(mapFunctionalityName, layerId, sf));
                    }
                }
            }
            return tables.ToArray();
        }

        /// <summary>
        /// Queries a specific layer and returns back the result set defined by the filter in the form of a data table.
        /// </summary>
        /// <param name="mapFunctionalityName">The name of the map function.</param>
        /// <param name="layerID">The id of the layer to query.</param>
        /// <param name="queryFilter">The query filter.</param>
        /// <returns>A data table that matches the query.  A return value of null indicates that the layer specified
        /// is either not part of the resource or supports querying.</returns>
        public DataTable Query(string mapFunctionalityName, string layerID, QueryFilter queryFilter)
        {
            GraphicsLayer gl = GetGraphicsLayer(mapFunctionalityName, layerID);
            if (gl == null)
                return null;
            return gl.Query(queryFilter);
        }

        /// <summary>
        /// Retrieves the layers that are queryable.
        /// </summary>
        /// <param name="layerIDs">A return parameter of type array of <see cref="System.String"/> that contains IDs of the queryable layers.</param>
        /// <param name="layerNames">A return parameter of type array of <see cref="System.String"/> that contains names of the queryable layers that match the layerIds.</param>
        /// <param name="featureType">The type of feature layer.</param>
        public void GetQueryableLayers(string mapFunctionalityName, out string[] layerIDs, out string[] layerNames, FeatureType featureType)
        {
            layerIDs = null;
            layerNames = null;
            List<DataTable> tables = new List<DataTable>();

            GraphicsDataSet graphicsDataset = GetGraphicsDataSet(mapFunctionalityName);
            if (graphicsDataset == null)
                return;

            // Layers that are not FeatureGraphicsLayer are always listed whatever featureType is
            // asked for; feature layers are listed only when their FeatureType matches.
            foreach (GraphicsLayer gl in graphicsDataset.Tables)
            {
                FeatureGraphicsLayer fgl = gl as FeatureGraphicsLayer;
                if (fgl == null || fgl.FeatureType == featureType)
                    tables.Add(gl);
            }

            // The ID and the display name are both the table name, so the two arrays are
            // identical.
            layerIDs = new string[tables.Count];
            layerNames = new string[tables.Count];
            for (int i = 0; i < tables.Count; i++)
            {
                layerIDs[i] = tables[i].TableName;
                layerNames[i] = tables[i].TableName;
            }
        }

        /// <summary>
        /// Retrieves the layers that are queryable.
        /// </summary>
        /// <param name="layerIDs">A return parameter of type array of <see cref="System.String"/> that contains IDs of the queryable layers.</param>
        /// <param name="layerNames">A return parameter of type array of <see cref="System.String"/> that contains names of the queryable layers that match the layerIds.</param>
        public void GetQueryableLayers(string mapFunctionalityName, out string[] layerIDs, out string[] layerNames)
        {
            layerIDs = null;
            layerNames = null;

            GraphicsDataSet graphicsDataset = GetGraphicsDataSet(mapFunctionalityName);
            if (graphicsDataset == null)
                return;

            // Lists every table in the data set, with no identify or feature-type filter. Both
            // outputs stay null when there is no data set.
            layerIDs = new string[graphicsDataset.Tables.Count];
            layerNames = new string[graphicsDataset.Tables.Count];

            for (int i = 0; i < graphicsDataset.Tables.Count; i++)
            {
                layerIDs[i] = graphicsDataset.Tables[i].TableName;
                layerNames[i] = graphicsDataset.Tables[i].TableName;
            }

        }

        /// <summary>
        /// Gets an array of all the fields of a specified layer.
        /// </summary>
        /// <param name="layerID">The ID of the layer in an <see cref="ESRI.ArcGIS.ADF.Web.MapResource"/> <i>LayerCollection</i>. For other resource types, this parameter is optional and not used.</param>
        /// <returns>The fields in an array.</returns>
        public string[] GetFields(string mapFunctionalityName, string layerID)
        {
            GraphicsLayer gl = GetGraphicsLayer(mapFunctionalityName, layerID);
            if (gl == null)
                return null;
            // Field order follows the layer's Columns collection.
            string[] fields = new string[gl.Columns.Count];
            for (int i = 0; i < gl.Columns.Count; i++)
            {
                fields[i] = gl.Columns[i].ColumnName;
            }
            return fields;
        }

        /// <summary>
        /// Gets an array of all the fields and corresponding types of a specified layer.
        /// </summary>
        /// <param name="layerID">The ID of the layer in an <see cref="ESRI.ArcGIS.ADF.Web.MapResource"/> <i>LayerCollection</i>.  For other resource types, this parameter is optional and not used.</param>
        /// <param name="fieldTypes">The array of field types.</param>
        /// <returns>The fields in an array.</returns>
        public string[] GetFields(string mapFunctionalityName, string layerID, out Type[] fieldTypes)
        {
            GraphicsLayer gl = (GraphicsLayer)GetGraphicsLayer(mapFunctionalityName, layerID);
            if (gl == null)
            {
                // Both outputs are null when the layer is not found.
                fieldTypes = null;
                return null;
            }
            string[] fields = new string[gl.Columns.Count];
            // fieldTypes[i] is the DataType of the column named in fields[i]; both arrays have the
            // same length and order.
            fieldTypes = new Type[gl.Columns.Count];

            for (int i = 0; i < gl.Columns.Count; i++)
            {
                fields[i] = gl.Columns[i].ColumnName;
                fieldTypes[i] = gl.Columns[i].DataType;
            }
            return fields;
        }

        #endregion

        #region IGISFunctionality Members

        /// <summary>
        /// The web control is excluded from both binary and XML serialization, so it must be
        /// reassigned after either kind of deserialization.
        /// </summary>
        [NonSerialized]
        private WebControl _webControl;
        [XmlIgnore]
        public WebControl WebControl
        {
            get { return _webControl; }
            set { _webControl = value; }
        }

        private string name = String.Empty;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public IGISResource Resource
        {
            get { return resource; }
            set { resource = value; }
        }

        private bool _initialized = false;
        public bool Initialized
        {
            get { return _initialized; }
        }

        public void LoadState()
        {
        }

        /// <summary>
        /// Initialize only sets the flag and Dispose only clears it; no other state depends on
        /// them, and LoadState and SaveState do nothing.
        /// </summary>
        public void Initialize()
        {
            _initialized = true;
        }

        public void SaveState()
        {
        }

        public void Dispose()
        {
            _initialized = false;
        }

        public bool Supports(string operation)
        {
            // The match is case-insensitive. Identify is reported as supported only when some
            // layer in the resource's own Graphics supports it, never a map functionality's data
            // set. Every other operation reports true.
            if (operation.ToLower() == "identify")
            {
                GraphicsDataSet graphicsDataset = GetGraphicsDataSet(null);
                if (graphicsDataset != null)
                {
                    foreach (GraphicsLayer gl in graphicsDataset.Tables)
                    {
                        if (gl.SupportsIdentify)
                            return true;
                    }
                }
                return false;
            }
            return true;
        }
        #endregion // IGISFunctionality

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the Name attribute first while the reader is still on the element. Only a first
        /// child named Resource replaces the resource, as a new MapResource; otherwise the existing
        /// resource is kept. The final Read moves past the current node, which is the element
        /// itself when it is empty.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            Name = reader.GetAttribute("Name");
            if (!reader.IsEmptyElement)
            {
                reader.Read();
                if (reader.Name == "Resource")
                {
                    resource = new MapResource();
                    ((MapResource)resource).ReadXml(reader);
                }
            }
            reader.Read();
        }

        public void WriteXml(XmlWriter writer)
        {
            // The Name attribute is omitted when Name is null, so ReadXml then sets Name to null
            // from the missing attribute.
            if (Name != null)
                writer.WriteAttributeString("Name", Name);

            // The Resource element is written only for resources that implement IXmlSerializable,
            // and ReadXml always reads it back as a MapResource.
            IXmlSerializable x = Resource as IXmlSerializable;
            if (x != null)
            {
                writer.WriteStartElement("Resource");
                x.WriteXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion
    }
}
