using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A symbol that draws text ("esriTS"). Written from its callers (label classes, the print
    /// task): its JSON carries the text and whatever else the symbol was read with.
    /// </summary>
    public class TextSymbol : Symbol
    {
        private string _text;

        public TextSymbol()
            : base("{\"type\":\"esriTS\"}")
        {
        }

        internal TextSymbol(string json)
            : base(json)
        {
            _text = new JsonDictionary(json).GetValue<string>("text");
        }

        /// <summary>
        /// Gets or sets the text drawn.
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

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
                dictionary.Remove("text");
            }
            return dictionary.Stringify();
        }
    }
}
