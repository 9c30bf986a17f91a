using Esri.ArcGISRuntime.Internal;
using System.IO;
using System.Text;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Represents a raster data source.
    /// </summary>
    public sealed class RasterDataSource: DataSource
    {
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
        /// Gets the name of the data source from which to display data.
        /// </summary>
        public string DataSourceName
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the JSON string representation of the RasterDataSource.
        /// </summary>
        /// <returns>JSON representation of the RasterDataSource.</returns>
        internal override string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            using (StringWriter sw = new StringWriter(sb))
            {
                using (JsonWriter jsonWriter = new JsonWriter(sw))
                {
                    jsonWriter.StartObject();
                    jsonWriter.WriteProperty("type", "raster");
                    // Both the workspace ID and the data source name are always written, even when
                    // they are null.
                    jsonWriter.WriteProperty("workspaceId", this.WorkspaceID);
                    jsonWriter.WriteProperty("dataSourceName", this.DataSourceName);
                    jsonWriter.EndObject();
                }
            }
            return sb.ToString();
        }
    }
}
