/*
 * Adds a fill style to the fill symbol, held as a SimpleFillStyle and written back as "esriSFS"
 * followed by the enum name.
 */
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// An area filled with a color or hatch pattern ("esriSFS").
    /// </summary>
    public class SimpleFillSymbol : FillSymbol
    {
        private SimpleFillStyle _style = SimpleFillStyle.Solid;

        public SimpleFillSymbol()
            : this("{\"type\":\"esriSFS\"}")
        {
        }

        internal SimpleFillSymbol(string json)
            : base(json)
        {
            var style = new JsonDictionary(json).GetValue<string>("style");
            SimpleFillStyle parsed;
            // The seven-character prefix is cut off and the rest is parsed as an enum name; for
            // example, "esriSFSSolid" gives Solid. A missing, unprefixed or unknown style keeps
            // Solid.
            if (style != null && style.StartsWith("esriSFS") && System.Enum.TryParse(style.Substring(7), out parsed))
                _style = parsed;
        }

        public SimpleFillStyle Style
        {
            get { return _style; }
            set { _style = value; OnPropertyChanged(); }
        }

        public override string ToJson()
        {
            var dictionary = new JsonDictionary(base.ToJson());
            // The type is set here, so the output always says "esriSFS".
            dictionary["type"] = "esriSFS";
            dictionary["style"] = "esriSFS" + _style;
            return dictionary.Stringify();
        }
    }
}
