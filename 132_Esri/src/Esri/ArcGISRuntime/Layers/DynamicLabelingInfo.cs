using System.IO;
using System.Text;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Class defining dynamic labeling info displayed on a DynamicLayer.
    /// </summary>
    /// <remarks>This uses a subset of the dynamic layer labeling info supported by the ArcGIS Server REST API.
    /// </remarks>
    public sealed class DynamicLabelingInfo
    {
        /// <summary>
        /// The label placement.
        /// </summary>
        public LabelPlacement LabelPlacement { get; set; }

        /// <summary>
        /// The label expression.
        /// </summary>
        public string LabelExpression { get; set; }

        /// <summary>
        /// Indicates how coded values will be handled.
        /// </summary>
        public bool UseCodedValues { get; set; }

        /// <summary>
        /// Gets or sets the minimum scale.
        /// </summary>
        public double MinScale { get; set; }

        /// <summary>
        /// Gets or sets the maximum scale.
        /// </summary>
        public double MaxScale { get; set; }

        /// <summary>
        /// Gets or sets the where condition.
        /// </summary>
        public string Where { get; set; }

        /// <summary>
        /// Gets or sets the Text symbol.
        /// </summary>
        public TextSymbol Symbol { get; set; }

        /// <summary>
        /// The symbol is written only when one is set; the other properties are always written,
        /// even when the strings are null.
        /// </summary>
        internal string ToJson()
        {
            var sb = new StringBuilder();
            using (var sw = new StringWriter(sb))
            {
                using (var jw = new JsonWriter(sw))
                {
                    jw.StartObject();
                    // The placement enum is written as the server's string form, not as its
                    // numeric value.
                    jw.WriteProperty("labelPlacement", LabelPlacementFormatting.ToServerString(LabelPlacement));
                    jw.WriteProperty("labelExpression", LabelExpression);
                    jw.WriteProperty("useCodedValues", UseCodedValues);
                    if (Symbol != null)
                    {
                        jw.StartProperty("symbol");
                        // The symbol's own JSON is embedded raw as the "symbol" value.
                        jw.WriteJsonValue(Symbol.ToJson());
                    }
                    jw.WriteProperty("minScale", MinScale);
                    jw.WriteProperty("maxScale", MaxScale);
                    jw.WriteProperty("where", Where);
                    jw.EndObject();
                }
            }

            return sb.ToString();
        }
    }
}
