/*
 * Keeps an area symbol's fill color and outline as fields read once from its JSON, and rebuilds
 * the JSON from them on each ToJson call. The setters go through OnPropertyChanged, which drops
 * the cached native symbol so that it is made again from the new values.
 */
using System.Collections.Generic;
using System.Windows.Media;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A symbol for areas: a fill color and an outline line. Written from its callers.
    /// </summary>
    public abstract class FillSymbol : Symbol
    {
        private Color _color = Colors.Black;
        private SimpleLineSymbol _outline;

        internal FillSymbol(string json)
            : base(json)
        {
            var dictionary = new JsonDictionary(json);
            // A missing color, or one with fewer than three entries, gives black.
            _color = ColorFromJson(dictionary.ContainsKey("color") ? dictionary["color"] : null, Colors.Black);
            // The nested outline object is serialized back to text so that SimpleLineSymbol can
            // read it like any other symbol JSON.
            var outline = dictionary.ContainsKey("outline") ? dictionary["outline"] as IDictionary<string, object> : null;
            if (outline != null)
                _outline = new SimpleLineSymbol(JavaScriptSerializer.Serialize(outline));
        }

        public Color Color
        {
            get { return _color; }
            set { _color = value; OnPropertyChanged(); }
        }

        public SimpleLineSymbol Outline
        {
            get { return _outline; }
            set { _outline = value; OnPropertyChanged(); }
        }

        public override string ToJson()
        {
            var dictionary = new JsonDictionary(base.ToJson());
            dictionary["color"] = ColorToJson(_color);
            // The key is removed when there is no outline, so an outline cleared through the
            // setter does not come back from the original JSON that base.ToJson starts from.
            if (_outline != null)
                dictionary["outline"] = JavaScriptSerializer.Deserialize(_outline.ToJson());
            else
                dictionary.Remove("outline");
            return dictionary.Stringify();
        }
    }
}
