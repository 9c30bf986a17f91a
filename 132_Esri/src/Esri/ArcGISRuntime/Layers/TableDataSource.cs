using Esri.ArcGISRuntime.Internal;
using System.IO;
using System.Text;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Represents a table data source.
    /// </summary>
    public sealed class TableDataSource: DataSource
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
        /// Gets/sets the geodatabase version.
        /// </summary>
        public string GeodatabaseVersion
        {
            get;
            set;
        }

        #region Internal
        /// <summary>
        /// Writes a JSON object tagged "table". The workspace ID and data source name are always
        /// written, even when null, while "gdbVersion" is written only when it is non-empty.
        /// </summary>
        internal override string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            using (StringWriter sw = new StringWriter(sb))
            {
                using (JsonWriter jsonWriter = new JsonWriter(sw))
                {
                    jsonWriter.StartObject();
                    jsonWriter.WriteProperty("type", "table");
                    jsonWriter.WriteProperty("workspaceId", WorkspaceID);
                    jsonWriter.WriteProperty("dataSourceName", DataSourceName);
                    if (!string.IsNullOrEmpty(this.GeodatabaseVersion))
                    {
                        jsonWriter.WriteProperty("gdbVersion", this.GeodatabaseVersion);
                    }
                    jsonWriter.EndObject();
                }
            }
            return sb.ToString();
        }
        #endregion
    }
}
