/*
 * Adds a dash style to the line symbol, held as a SimpleLineStyle and written back as "esriSLS"
 * followed by the enum name. A new one starts with width 1 rather than LineSymbol's default of 0.
 */
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A line drawn in a simple dash pattern ("esriSLS").
    /// </summary>
    public class SimpleLineSymbol : LineSymbol
    {
        private SimpleLineStyle _style = SimpleLineStyle.Solid;

        public SimpleLineSymbol()
            : this("{\"type\":\"esriSLS\",\"width\":1}")
        {
        }

        internal SimpleLineSymbol(string json)
            : base(json)
        {
            var style = new JsonDictionary(json).GetValue<string>("style");
            SimpleLineStyle parsed;
            // The seven-character prefix is cut off and the rest is parsed as an enum name; for
            // example, "esriSLSSolid" gives Solid. A missing, unprefixed or unknown style leaves
            // Solid.
            if (style != null && style.StartsWith("esriSLS") && System.Enum.TryParse(style.Substring(7), out parsed))
                _style = parsed;
        }

        public SimpleLineStyle Style
        {
            get { return _style; }
            set { _style = value; OnPropertyChanged(); }
        }

        public override string ToJson()
        {
            var dictionary = new JsonDictionary(base.ToJson());
            // The type is set here, so the output always says "esriSLS".
            dictionary["type"] = "esriSLS";
            dictionary["style"] = "esriSLS" + _style;
            return dictionary.Stringify();
        }
    }
}
