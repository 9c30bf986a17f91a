using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A renderer that gives a single symbol for every feature ("type": "simple" in its JSON). Written from its callers.
    /// </summary>
    public class SimpleRenderer : Renderer
    {
        public SimpleRenderer()
            : base("{\"type\":\"simple\"}")
        {
        }

        internal SimpleRenderer(string json)
            : base(json)
        {
        }

        /// <summary>Gets the symbol every feature is drawn with.</summary>
        public Symbol Symbol
        {
            get { return GetJsonSymbol("symbol"); }
            set { SetJsonValue("symbol", value != null ? new JsonDictionary(value.ToJson()) : null); }
        }

        /// <summary>Gets the label a legend shows.</summary>
        public string Label
        {
            get { return GetJsonValue("label") as string; }
        }

        /// <summary>Gets the description a legend shows.</summary>
        public string Description
        {
            get { return GetJsonValue("description") as string; }
        }
    }
}
