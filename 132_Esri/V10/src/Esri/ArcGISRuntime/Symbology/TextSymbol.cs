/*
 * Holds a text symbol's look in typed fields and moves it to and from the service JSON. The
 * internal constructor parses the JSON once into those fields, and absent keys leave the starting
 * values. The property setters change the fields, and ToJson starts from the base JSON and writes
 * every field back. Font JSON is read by FontFromJson and written inline in ToJson, and the two
 * use the same lower-case strings, so FontFromJson recognizes what ToJson writes.
 */
using System.Collections.Generic;
using System.Windows.Media;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A symbol that draws text ("esriTS"). Written from its callers (label classes, the print
    /// task): its JSON carries the text, colors, border, alignment, offsets, angle and font, and
    /// whatever else the symbol was read with.
    /// </summary>
    public class TextSymbol : Symbol
    {
        private string _text;
        /// <summary>
        /// These starting values match the fallbacks the JSON constructor uses for absent keys, so
        /// a symbol made with the public constructor starts like one read from JSON that has only
        /// the type.
        /// </summary>
        private Color _color = Colors.Black;
        private Color _backgroundColor = Colors.Transparent;
        private Color _borderLineColor = Colors.Transparent;
        private double _borderLineSize;
        private double _angle;
        private double _xOffset;
        private double _yOffset;
        private bool _isRightToLeft;
        private HorizontalTextAlignment _horizontalTextAlignment = HorizontalTextAlignment.Center;
        private VerticalTextAlignment _verticalTextAlignment = VerticalTextAlignment.Baseline;
        private SymbolFont _font;

        /// <summary>
        /// Only the type reaches the base, so the fields keep their starting values and _font stays
        /// null until it is set.
        /// </summary>
        public TextSymbol()
            : base("{\"type\":\"esriTS\"}")
        {
        }

        internal TextSymbol(string json)
            : base(json)
        {
            // The same string fills the typed fields here, and every key is optional.
            var dictionary = new JsonDictionary(json);
            _text = dictionary.GetValue<string>("text");
            // A missing key passes null along with the value the field would otherwise start with.
            _color = ColorFromJson(dictionary.ContainsKey("color") ? dictionary["color"] : null, Colors.Black);
            _backgroundColor = ColorFromJson(dictionary.ContainsKey("backgroundColor") ? dictionary["backgroundColor"] : null, Colors.Transparent);
            _borderLineColor = ColorFromJson(dictionary.ContainsKey("borderLineColor") ? dictionary["borderLineColor"] : null, Colors.Transparent);
            _borderLineSize = MarkerSymbol.ReadDouble(dictionary, "borderLineSize");
            _angle = MarkerSymbol.ReadDouble(dictionary, "angle");
            _xOffset = MarkerSymbol.ReadDouble(dictionary, "xoffset");
            _yOffset = MarkerSymbol.ReadDouble(dictionary, "yoffset");
            // Only a real boolean true counts, because bool.Equals(object) is false for a string
            // such as "true", a number or null, and all of these leave the flag false.
            _isRightToLeft = dictionary.ContainsKey("rightToLeft") && true.Equals(dictionary["rightToLeft"]);
            HorizontalTextAlignment horizontal;
            // Case is ignored, so the lower-case names ToJson writes parse back. A missing key
            // gives null, TryParse fails and the field keeps Center.
            if (System.Enum.TryParse(dictionary.GetValue<string>("horizontalAlignment"), true, out horizontal))
                _horizontalTextAlignment = horizontal;
            VerticalTextAlignment vertical;
            if (System.Enum.TryParse(dictionary.GetValue<string>("verticalAlignment"), true, out vertical))
                _verticalTextAlignment = vertical;
            // A font that is absent or is not a JSON object leaves _font null.
            var font = dictionary.ContainsKey("font") ? dictionary["font"] as IDictionary<string, object> : null;
            if (font != null)
                _font = FontFromJson(font);
        }

        /// <summary>
        /// Gets or sets the text drawn.
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public Color Color
        {
            get { return _color; }
            set { _color = value; OnPropertyChanged(); }
        }

        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; OnPropertyChanged(); }
        }

        public Color BorderLineColor
        {
            get { return _borderLineColor; }
            set { _borderLineColor = value; OnPropertyChanged(); }
        }

        public double BorderLineSize
        {
            get { return _borderLineSize; }
            set { _borderLineSize = value; OnPropertyChanged(); }
        }

        public double Angle
        {
            get { return _angle; }
            set { _angle = value; OnPropertyChanged(); }
        }

        public double XOffset
        {
            get { return _xOffset; }
            set { _xOffset = value; OnPropertyChanged(); }
        }

        public double YOffset
        {
            get { return _yOffset; }
            set { _yOffset = value; OnPropertyChanged(); }
        }

        public bool IsRightToLeft
        {
            get { return _isRightToLeft; }
            set { _isRightToLeft = value; OnPropertyChanged(); }
        }

        public HorizontalTextAlignment HorizontalTextAlignment
        {
            get { return _horizontalTextAlignment; }
            set { _horizontalTextAlignment = value; OnPropertyChanged(); }
        }

        public VerticalTextAlignment VerticalTextAlignment
        {
            get { return _verticalTextAlignment; }
            set { _verticalTextAlignment = value; OnPropertyChanged(); }
        }

        public SymbolFont Font
        {
            get { return _font; }
            set { _font = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Starting from the base JSON keeps keys this class does not manage. Each managed key is
        /// then overwritten, so values changed since construction are written as they now stand.
        /// </summary>
        public override string ToJson()
        {
            var dictionary = new JsonDictionary(base.ToJson());
            dictionary["type"] = "esriTS";
            if (_text != null)
            {
                dictionary["text"] = _text;
            }
            else
            {
                // The key is removed rather than left, so text read from JSON and later set to
                // null does not reappear.
                dictionary.Remove("text");
            }
            dictionary["color"] = ColorToJson(_color);
            dictionary["backgroundColor"] = ColorToJson(_backgroundColor);
            dictionary["borderLineColor"] = ColorToJson(_borderLineColor);
            dictionary["borderLineSize"] = _borderLineSize;
            dictionary["angle"] = _angle;
            dictionary["xoffset"] = _xOffset;
            dictionary["yoffset"] = _yOffset;
            dictionary["rightToLeft"] = _isRightToLeft;
            dictionary["horizontalAlignment"] = _horizontalTextAlignment.ToString().ToLowerInvariant();
            dictionary["verticalAlignment"] = _verticalTextAlignment.ToString().ToLowerInvariant();
            if (_font != null)
            {
                // Decoration is the only value that is not just lower-cased. LineThrough would
                // become "linethrough", which FontFromJson does not match, so it is written as
                // "line-through".
                dictionary["font"] = new Dictionary<string, object>
                {
                    { "family", _font.FontFamily },
                    { "size", _font.FontSize },
                    { "style", _font.FontStyle.ToString().ToLowerInvariant() },
                    { "weight", _font.FontWeight.ToString().ToLowerInvariant() },
                    { "decoration", _font.TextDecoration == SymbolTextDecoration.LineThrough ? "line-through" : _font.TextDecoration.ToString().ToLowerInvariant() }
                };
            }
            return dictionary.Stringify();
        }

        /// <summary>
        /// Each font key is read on its own, and a missing or unmatched value leaves what a new
        /// SymbolFont holds.
        /// </summary>
        private static SymbolFont FontFromJson(IDictionary<string, object> font)
        {
            var result = new SymbolFont();
            object value;
            if (font.TryGetValue("family", out value) && value is string)
                result.FontFamily = (string)value;
            // The invariant culture accepts a JSON number of any numeric type or a string such as
            // "12.5". A non-numeric string throws FormatException.
            if (font.TryGetValue("size", out value) && value != null)
                result.FontSize = System.Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
            if (font.TryGetValue("style", out value) && "italic".Equals(value))
                result.FontStyle = SymbolFontStyle.Italic;
            if (font.TryGetValue("weight", out value) && "bold".Equals(value))
                result.FontWeight = SymbolFontWeight.Bold;
            // Unlike style and weight, a decoration key that is present always sets the value:
            // "underline" and "line-through" map to their members, and anything else, including
            // "none" or null, maps to None.
            if (font.TryGetValue("decoration", out value))
                result.TextDecoration = "underline".Equals(value) ? SymbolTextDecoration.Underline : "line-through".Equals(value) ? SymbolTextDecoration.LineThrough : SymbolTextDecoration.None;
            return result;
        }
    }
}
