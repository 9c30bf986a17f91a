/*
 * Serializes a layer source backed by a DataSource, for use wherever a LayerSource is expected.
 * ToJson writes a "dataLayer" object containing the nested data source JSON and an array of field
 * entries. FieldExtension supplies the name and alias JSON for each field.
 */
namespace Esri.ArcGISRuntime.Layers
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using Esri.ArcGISRuntime.Data;
    using Esri.ArcGISRuntime.Http;
    using Esri.ArcGISRuntime.Internal;

    /// <summary>
    /// Class representing the Layer data source.
    /// </summary>
    public sealed class LayerDataSource : LayerSource
    {
        /// <summary>
        /// Constructor for the LayerDataSource class.
        /// </summary>
        public LayerDataSource()
        {
            // Fields starts empty rather than null, so a new instance writes an empty "fields"
            // array.
            this.Fields = new List<FieldInfo>();
        }

        /// <summary>
        /// The DataSource.
        /// </summary>
        public DataSource DataSource { get; set; }

        /// <summary>
        /// The collection of fields.
        /// </summary>
        public IList<FieldInfo> Fields { get; set; }

        /// <summary>
        /// The geodatabase version.
        /// </summary>
        public string GeodatabaseVersion { get; set; }

        internal override string ToJson()
        {
            var sb = new StringBuilder();
            using (var sw = new StringWriter(sb))
            {
                using (var jw = new JsonWriter(sw))
                {
                    jw.StartObject();
                    jw.WriteProperty("type", "dataLayer");
                    // A null DataSource leaves out the "dataSource" property. GeodatabaseVersion
                    // is never written.
                    if (this.DataSource != null)
                    {
                        jw.StartProperty("dataSource");
                        jw.WriteJsonValue(this.DataSource.ToJson());
                    }

                    if (this.Fields != null)
                    {
                        jw.StartProperty("fields");
                        // Null fields are skipped, so two fields give
                        // [{"name":"A","alias":"a"},{"name":"B","alias":"b"}].
                        jw.WriteJsonArrayValue(
                            this.Fields.Where(f => f != null).Select(f => f.ToJson()).ToArray());
                    }

                    jw.EndObject();
                }
            }

            return sb.ToString();
        }
    }

    internal static class FieldExtension
    {
        /// <summary>
        /// Only Name and Alias are written; no other field property reaches the JSON.
        /// </summary>
        public static string ToJson(this FieldInfo field)
        {
            var sb = new StringBuilder();
            using (var sw = new StringWriter(sb))
            {
                using (var jw = new JsonWriter(sw))
                {
                    jw.StartObject();
                    jw.WriteProperty("name", field.Name);
                    jw.WriteProperty("alias", field.Alias);
                    jw.EndObject();
                }
            }

            return sb.ToString();
        }
    }
}
