using System;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using System.ComponentModel;
using System.Text;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Defined data source.
    /// </summary>
    public abstract class DataSource
    {
        /// <summary>
        /// Gets the json representation for this data source.
        /// </summary>
        public abstract string ToJson();

        /// <summary>
        /// Initializes a new instance of the <see cref="DataSource"/> class.
        /// </summary>
        internal DataSource() {}
    }

    /// <summary>
    /// Specifies the data source as a geodatabase or database table. All tables are accessed using this source.
    /// </summary>
    public sealed class TableDataSource : DataSource
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TableDataSource" /> class.
        /// </summary>
        public TableDataSource() {}

        /// <summary>
        /// Gets or sets the id of the workspace.
        /// </summary>
        /// <remarks>
        /// The workspace id matches a workspace that you have defined in the service's
        /// <see cref="ArcGISDynamicMapServiceLayer.DynamicLayerInfos"/>.
        /// </remarks>
        public string WorkspaceID { get; set; }

        /// <summary>
        /// Gets or sets the name of the data source.
        /// </summary>
        /// <remarks>The name matches the value of the field dataSourceName you have defined in the
        /// service's <see cref="ArcGISDynamicMapServiceLayer.DynamicLayerInfos"/>.
        /// </remarks>
        public string DataSourceName { get; set; }

        /// <summary>
        /// Gets or sets the reconciled geodatabase version name.
        /// </summary>
        public string GdbVersion { get; set; }

        /// <summary>
        /// Gets the json representation for this <see cref="TableDataSource"/> object.
        /// </summary>
        /// <returns></returns>
        public override string ToJson()
        {
            StringBuilder json = new StringBuilder();

            json.Append("{");
            json.Append("\"type\":\"table\"");
            // WorkspaceID and DataSourceName are written unescaped and unconditionally; a null
            // value produces an empty string "".
            json.AppendFormat(",\"workspaceId\":\"{0}\"", this.WorkspaceID);
            json.AppendFormat(",\"dataSourceName\":\"{0}\"", this.DataSourceName);
            if (!string.IsNullOrEmpty(this.GdbVersion))
            {
                // As in LayerMapSource, gdbVersion is omitted when null or empty and otherwise
                // encoded.
                json.AppendFormat(",\"gdbVersion\":\"{0}\"", JsonWriter.EncodeString(this.GdbVersion));
            }
            json.Append("}");

            return json.ToString();
        }
    }

    /// <summary>
    /// Specifies the data source as a SQL query qualified by the WHERE clause.
    /// The query provides access to the underlying tables that are joined as an inner,
    /// left outer, right outer, or full outer join.  Use this data source to refine
    /// the contents of a dynamic layer, subset columns in tables, sort, or join tables
    /// in the same geodatabase or database.
    /// </summary>
    public sealed class QueryDataSource : DataSource
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryDataSource" /> class.
        /// </summary>
        public QueryDataSource() { }

        /// <summary>
        /// Gets or sets the id of the workspace.
        /// </summary>
        /// <remarks>The workspace id matches a workspace that you have defined in the service's
        ///	<see cref="ArcGISDynamicMapServiceLayer.DynamicLayerInfos"/>.
        /// </remarks>
        public string WorkspaceID { get; set; }

        /// <summary>
        /// Gets or sets the query defining the data source.
        /// </summary>
        public string Query { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the query.
        /// </summary>
        /// <remarks>If your query contains the unique ID field in the underlying tables, this value can be null.
        /// If your query defines a field as the unique ID field, specify the field in this parameter.
        /// NOTE: This parameter is required for versioned data.
        /// </remarks>
        /// <remarks>
        /// When specifying more than 1 field use this constructor:
        /// <example>
        /// Example:
        /// MapServiceLayer.DynamicLayerInfos = new DynamicLayerInfoCollection();
        /// DynamicLayerInfos.Add(new DynamicLayerInfo()
        /// {
        ///     ID = 3,
        ///     Source = new LayerDataSource()
        ///     {
        ///         DataSource = new QueryDataSource()
        ///         {
        ///             WorkspaceID = "MyWorkspaceId",  
        ///             Query = "USDemo.STATES INNER JOIN USDemo.FLOWERS ON USDemo.STATES.ABBREVIATION = USDemo.FLOWERS.ID",  
        ///             OIDFields = new string[]{"USDemo_STATES.OBJECTID", "USDemo_FLOWERS.OBJECTID"}
        ///         }
        ///     }
        ///});
        /// </example>
        /// </remarks>
        [TypeConverter(typeof(StringToStringArrayConverter))]
        public string[] OIDFields { get; set; }

        /// <summary>
        /// Gets or sets the geometry type for the data source.
        /// </summary>
        public ESRI.ArcGIS.Client.Tasks.GeometryType? GeometryType { get; set; }

        /// <summary>
        /// Gets or sets the spatial reference for the geometry.
        /// </summary>
        /// <remarks>The spatial reference for all layers in the service.</remarks>
        public SpatialReference SpatialReference { get; set; }

        /// <summary>
        /// Gets the json representation for this <see cref="QueryDataSource"/> object/
        /// </summary>
        /// <returns></returns>
        public override string ToJson()
        {
            StringBuilder json = new StringBuilder();

            json.Append("{");
            json.Append("\"type\":\"queryTable\"");
            // WorkspaceID and Query are dereferenced for Replace, so either being null throws
            // NullReferenceException; only double quotes are escaped, not backslashes or control
            // characters.
            json.AppendFormat(",\"workspaceId\": \"{0}\"", this.WorkspaceID.Replace("\"", "\\\""));
            json.AppendFormat(",\"query\": \"{0}\"", this.Query.Replace("\"", "\\\""));
            if (this.OIDFields != null)
            {
                // OIDFields is sent as one comma-joined string, not a JSON array, e.g.
                // {"A.OBJECTID","B.OBJECTID"} becomes "A.OBJECTID,B.OBJECTID".
                json.AppendFormat(",\"oidFields\": \"{0}\"", string.Join(",", this.OIDFields).Replace("\"", "\\\""));
            }
            if (this.GeometryType != null)
            {
                // The enum name gets the esriGeometry prefix, so a value named Polygon becomes
                // "esriGeometryPolygon".
                json.AppendFormat(",\"geometryType\": \"esriGeometry{0}\"", GeometryType.Value);
                // The spatial reference is only written when a geometry type is set; without a
                // geometry type it is dropped even if assigned.
                if (this.SpatialReference != null)
                {
                    json.AppendFormat(",\"spatialReference\": {0}", this.SpatialReference.ToJson());
                }
            }

            json.Append("}");

            return json.ToString();
        }
    }

    /// <summary>
    /// Specifies a join data source.
    /// </summary>
    public sealed class JoinDataSource : DataSource
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JoinDataSource" /> class.
        /// </summary>
        public JoinDataSource() { }

        /// <summary>
        /// Gets or sets the left table source.
        /// </summary>
        public LayerSource LeftTableSource { get; set; }

        /// <summary>
        /// Gets or sets the right table source.
        /// </summary>
        public LayerSource RightTableSource { get; set; }

        /// <summary>
        /// Gets or sets the left table key.
        /// </summary>
        public string LeftTableKey { get; set; }

        /// <summary>
        /// Gets or sets the right table key.
        /// </summary>
        public string RightTableKey { get; set; }

        /// <summary>
        /// Gets or sets the join type to use.
        /// </summary>
        public JoinType JoinType { get; set; }

        /// <summary>
        /// Gets the json representation for this instance.
        /// </summary>
        /// <returns></returns>
        public override string ToJson()
        {
            StringBuilder json = new StringBuilder();

            json.Append("{");
            json.Append("\"type\":\"joinTable\"");
            // Both table sources are nested as full LayerSource JSON and dereferenced without
            // checks, so a null source throws NullReferenceException.
            json.AppendFormat(",\"leftTableSource\":{0}", this.LeftTableSource.ToJson());
            json.AppendFormat(",\"rightTableSource\":{0}", this.RightTableSource.ToJson());
            json.AppendFormat(",\"leftTableKey\": \"{0}\"", this.LeftTableKey);
            json.AppendFormat(",\"rightTableKey\": \"{0}\"", this.RightTableKey);
            // The join type name gets an esri prefix; renaming a JoinType member changes the
            // string sent to the server.
            json.AppendFormat(",\"joinType\": \"esri{0}\"", this.JoinType);
            json.Append("}");

            return json.ToString();
        }
    }

    /// <summary>
    /// Specifies the data source for raster content in a file workspace.
    /// A file workspace allows you to access and draw files from a disk.
    /// A file workspace strictly uses backslash (&lt;FileName&gt;) forward slash (&lt;RasterDataSource.WorkspaceID&gt;/&lt;RasterDataSource.DataSourceName&gt;).
    /// </summary>
    /// <remarks>
    /// <para>A file workspace allows you to access and draw files from a disk. LayerDataSource allows you to publish a workspace and dynamically access the underlying content.</para>
    /// <para>File workspaces strictly uses <see cref="LayerDataSource.DataSource"/> for this property and only this data source type.</para>
    /// </remarks>
    public sealed class RasterDataSource : DataSource
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RasterDataSource" /> class.
        /// </summary>
        public RasterDataSource() { }

        /// <summary>
        /// Gets or sets the id of the workspace for file workspaces.
        /// </summary>
        /// <remarks>It is recommended that you use the value from the workspaceId property on the <see cref="ArcGISDynamicMapServiceLayer.DynamicLayerInfos"/> that contains a <see cref="LayerDataSource"/> that is of type <see cref="RasterDataSource"/>.
        /// <para>File workspaces supports alphanumeric and underscores only.</para>
        /// </remarks>
        public string WorkspaceID { get; set; }

        /// <summary>
        /// Gets or sets the name of the raster file.
        /// </summary>
        /// <remarks>The value is prepended by the <see cref="ArcGISDynamicMapServiceLayer.WorkingDirectory"/> then prepended by the
        /// <see cref="WorkspaceID"/>.
        /// </remarks>
        public string DataSourceName { get; set; }

        /// <summary>
        /// Generates the JSON.
        /// </summary>
        public override string ToJson()
        {
            StringBuilder json = new StringBuilder();

            json.Append("{");
            json.Append("\"type\": \"raster\"");
            // Values go out unescaped; a null WorkspaceID or DataSourceName produces an empty
            // string.
            json.AppendFormat(",\"workspaceId\": \"{0}\"", this.WorkspaceID);
            json.AppendFormat(",\"dataSourceName\": \"{0}\"", this.DataSourceName);
            json.Append("}");
            return json.ToString();
        }
    }
}
