using Esri.ArcGISRuntime.Internal;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Type of query to determine how features or objects should be chosen.
    /// </summary>
    public class LayerQuery
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LayerQuery"/> class.
        /// </summary>
        public LayerQuery()
        {
            UseGeometry = true;
            IncludeRelated = true;
            QueryOption = QueryOption.Default;
        }

        /// <summary>
        /// Gets or sets a value indicating whether to query by a specific geometry.
        /// </summary>
        public bool UseGeometry { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to query by features or objects related to this layer.
        /// </summary>
        public bool IncludeRelated { get; set; }

        /// <summary>
        /// Gets or sets a value indicating how features or objects should be chosen.
        /// </summary>
        public QueryOption QueryOption { get; set; }

        /// <summary>
        /// Gets or sets an expression limiting the objects in the query.
        /// </summary>
        public string Where { get; set; }

        /// <summary>
        /// Writes only the values that differ from the defaults. An all-default query therefore
        /// serializes as "{}".
        /// </summary>
        internal string Serialize(JsonWriter writer)
        {
            writer.StartObject();
            // A null or whitespace-only Where clause is left out rather than sent empty.
            if (!string.IsNullOrWhiteSpace(this.Where))
            {
                writer.WriteProperty("where", this.Where);
            }
            if (!this.UseGeometry)
            {
                // The booleans are written as the strings "false", not as JSON booleans.
                writer.WriteProperty("useGeometry", "false");
            }
            if (!this.IncludeRelated)
            {
                writer.WriteProperty("includeRelated", "false");
            }
            // QueryOption.Default writes no queryOption, so the server applies its own default.
            if (this.QueryOption == QueryOption.None)
            {
                writer.WriteProperty("queryOption", "none");
            }
            else if (this.QueryOption == QueryOption.UseFilter)
            {
                writer.WriteProperty("queryOption", "useFilter");
            }
            else if (this.QueryOption == QueryOption.All)
            {
                writer.WriteProperty("queryOption", "all");
            }
            writer.EndObject();
            return writer.ToString();
        }
    }
}
