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
    }
}
