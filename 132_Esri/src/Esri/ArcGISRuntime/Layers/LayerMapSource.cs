using Esri.ArcGISRuntime.Internal;
using System.IO;
using System.Text;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Represents a map layer source.
    /// </summary>
    public sealed class LayerMapSource: LayerSource
    {
        /// <summary>
        /// Gets the identifier of the layer that a dynamically rendered
        /// or drawn from ArcGIS Server map service.
        /// </summary>        
        public int MapLayerID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the geodatabase version.
        /// </summary>
        public string GeodatabaseVersion
        {
            get;
            set;
        }

        #region Internal
        /// <summary>
        /// Writes a single JSON object tagged "mapLayer" so the server can tell this source apart
        /// from the other source types.
        /// </summary>
        internal override string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            using (StringWriter sw = new StringWriter(sb))
            {
                using (JsonWriter jsonWriter = new JsonWriter(sw))
                {
                    jsonWriter.StartObject();
                    jsonWriter.WriteProperty("type", "mapLayer");
                    // The layer ID is always written, even when it is zero.
                    jsonWriter.WriteProperty("mapLayerId", MapLayerID);
                    // The version is written only when it is set, so an empty string and null both
                    // leave "gdbVersion" out.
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
