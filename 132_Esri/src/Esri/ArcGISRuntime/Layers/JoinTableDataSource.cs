namespace Esri.ArcGISRuntime.Layers
{
    using System.IO;
    using System.Net.Http;
    using System.Text;
    using Esri.ArcGISRuntime.Data;
    using Esri.ArcGISRuntime.Http;
    using Esri.ArcGISRuntime.Internal;

    /// <summary>
    /// Class representing the Join Table data source.
    /// </summary>
    public sealed class JoinTableDataSource : DataSource
    {
        /// <summary>
        /// Left table source layer.
        /// </summary>
        public LayerSource LeftTableSource { get; set; }

        /// <summary>
        /// Right table source layer.
        /// </summary>
        public LayerSource RightTableSource { get; set; }

        /// <summary>
        /// Left join key field.
        /// </summary>
        public string LeftTableKey { get; set; }

        /// <summary>
        /// Right join key field.
        /// </summary>
        public string RightTableKey { get; set; }

        /// <summary>
        /// Join type.
        /// </summary>
        public JoinType JoinType { get; set; }

        /// <summary>
        /// Both table sources must be non-null, or ToJson throws.
        /// </summary>
        internal override string ToJson()
        {
            var sb = new StringBuilder();
            using (var sw = new StringWriter(sb))
            {
                using (var jw = new JsonWriter(sw))
                {
                    jw.StartObject();
                    jw.WriteProperty("type", "joinTable");
                    jw.StartProperty("leftTableSource");
                    jw.WriteJsonValue(this.LeftTableSource.ToJson());
                    jw.StartProperty("rightTableSource");
                    jw.WriteJsonValue(this.RightTableSource.ToJson());
                    jw.WriteProperty("leftTableKey", this.LeftTableKey);
                    jw.WriteProperty("rightTableKey", this.RightTableKey);
                    // Prefixes the enum name with "esri"; renaming a JoinType member changes the
                    // value sent to the server.
                    jw.WriteProperty("joinType", string.Format("esri{0}", this.JoinType));
                    jw.EndObject();
                }
            }

            return sb.ToString();
        }
    }
}
