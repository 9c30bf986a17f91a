using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Represents a query table data source.
    /// </summary>
    public sealed class QueryTableDataSource : DataSource
    {
        /// <summary>
        /// Initializes an instance of the QueryTableDataSource.
        /// </summary>
        public QueryTableDataSource()
        {
            // Starts with an empty list so callers can add fields straight away; an empty list is
            // still written, as an empty string.
            this.OIdFields = new List<string>();
        }

        /// <summary>
        /// Gets the identifier of the workspace.
        /// </summary>
        /// <remarks>
        /// Used when the source data comes from a non-registered workspace on the server machine.
        /// </remarks>
        public string WorkspaceID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the query.
        /// </summary>
        public string Query
        {
            get;
            set;
        }

        /// <summary>
        /// Gets a list of object ID fields in the result set.
        /// </summary>
        public IList<string> OIdFields
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the geometry type.
        /// </summary>
        public GeometryType GeometryType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the spatial reference.
        /// </summary>
        public SpatialReference SpatialReference
        {
            get;
            set;
        }

        #region Internal
        /// <summary>
        /// Writes a JSON object tagged "queryTable". "query" is always written, even when it is
        /// null, while the workspace ID is written only when it is non-empty.
        /// </summary>
        internal override string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            using (StringWriter sw = new StringWriter(sb))
            {
                using (JsonWriter jsonWriter = new JsonWriter(sw))
                {
                    jsonWriter.StartObject();
                    jsonWriter.WriteProperty("type", "queryTable");
                    if (!string.IsNullOrEmpty(this.WorkspaceID))
                    {
                        jsonWriter.WriteProperty("workspaceId", this.WorkspaceID);
                    }
                    jsonWriter.WriteProperty("query", this.Query);
                    if (this.OIdFields != null)
                    {
                        // The fields are sent as one comma-separated string, not as an array:
                        // ["OID","ID2"] becomes "OID,ID2".
                        jsonWriter.WriteProperty("oidFields", string.Join(",", this.OIdFields));
                    }
                    // The enum name is appended to a fixed prefix, so Polygon becomes
                    // "esriGeometryPolygon".
                    jsonWriter.WriteProperty("geometryType", string.Format("esriGeometry{0}", this.GeometryType));
                    if (this.SpatialReference != null)
                    {
                        jsonWriter.StartProperty("spatialReference");
                        jsonWriter.WriteJsonValue(this.SpatialReference.ToJson());
                    }
                    jsonWriter.EndObject();
                }
            }
            return sb.ToString();
        }
        #endregion
    }
}
