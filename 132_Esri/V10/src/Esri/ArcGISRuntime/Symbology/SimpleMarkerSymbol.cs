/*
 * Holds a marker's color, shape style and optional outline on top of the marker values, read from
 * JSON once and written back over it in ToJson. Style names map to SimpleMarkerStyle by their
 * position in a fixed name table rather than by parsing. The outline is a SimpleLineSymbol of its
 * own, nested in the JSON, and a new marker starts at size 8.
 */
using System.Windows.Media;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A marker drawn as a simple shape ("esriSMS"): color, style and an outline line.
    /// </summary>
    public class SimpleMarkerSymbol : MarkerSymbol
    {
        /// <summary>
        /// A style's position in this table is cast to SimpleMarkerStyle and back, so the order
        /// must match the enum's numeric values.
        /// </summary>
        private static readonly string[] StyleNames = { "esriSMSCircle", "esriSMSCross", "esriSMSDiamond", "esriSMSSquare", "esriSMSX", "esriSMSTriangle" };
        private Color _color = Colors.Black;
        private SimpleMarkerStyle _style;
        private SimpleLineSymbol _outline;

        public SimpleMarkerSymbol()
            : this("{\"type\":\"esriSMS\",\"size\":8}")
        {
        }

        internal SimpleMarkerSymbol(string json)
            : base(json)
        {
            var dictionary = new JsonDictionary(json);
            _color = ColorFromJson(dictionary.ContainsKey("color") ? dictionary["color"] : null, Colors.Black);
            var style = dictionary.GetValue<string>("style");
            // The name must match exactly; for example, "esriSMSDiamond" is at index 2 and gives
            // (SimpleMarkerStyle)2, while an absent or unknown name gives Circle.
            var index = style == null ? -1 : System.Array.IndexOf(StyleNames, style);
            _style = index < 0 ? SimpleMarkerStyle.Circle : (SimpleMarkerStyle)index;
            var outline = dictionary.ContainsKey("outline") ? dictionary["outline"] as System.Collections.Generic.IDictionary<string, object> : null;
            if (outline != null)
                _outline = new SimpleLineSymbol(JavaScriptSerializer.Serialize(outline));
        }

        public Color Color
        {
            get { return _color; }
            set { _color = value; OnPropertyChanged(); }
        }

        public SimpleMarkerStyle Style
        {
            get { return _style; }
            set { _style = value; OnPropertyChanged(); }
        }

        public SimpleLineSymbol Outline
        {
            get { return _outline; }
            set { _outline = value; OnPropertyChanged(); }
        }

        public override string ToJson()
        {
            var dictionary = new JsonDictionary(base.ToJson());
            dictionary["type"] = "esriSMS";
            dictionary["style"] = StyleNames[(int)_style];
            dictionary["color"] = ColorToJson(_color);
            if (_outline != null)
                dictionary["outline"] = JavaScriptSerializer.Deserialize(_outline.ToJson());
            else
                dictionary.Remove("outline");
            return dictionary.Stringify();
        }
    }
}
