/*
 * Holds a line symbol's color and width, read from its JSON with black and 0 as defaults, and
 * writes both back over the base JSON on every ToJson call.
 */
using System.Windows.Media;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A symbol for lines: color and width in points. Written from its callers (the editor, the
    /// print task).
    /// </summary>
    public abstract class LineSymbol : Symbol
    {
        private Color _color = Colors.Black;
        private double _width;

        internal LineSymbol(string json)
            : base(json)
        {
            var dictionary = new JsonDictionary(json);
            _color = ColorFromJson(dictionary.ContainsKey("color") ? dictionary["color"] : null, Colors.Black);
            // An absent or null width becomes 0, not an error.
            _width = MarkerSymbol.ReadDouble(dictionary, "width");
        }

        public Color Color
        {
            get { return _color; }
            set { _color = value; OnPropertyChanged(); }
        }

        public double Width
        {
            get { return _width; }
            set { _width = value; OnPropertyChanged(); }
        }

        public override string ToJson()
        {
            var dictionary = new JsonDictionary(base.ToJson());
            dictionary["color"] = ColorToJson(_color);
            // Width is always written, so JSON read without a width comes back with "width": 0.
            dictionary["width"] = _width;
            return dictionary.Stringify();
        }
    }
}
