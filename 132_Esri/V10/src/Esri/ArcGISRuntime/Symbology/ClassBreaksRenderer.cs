namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A renderer that gives a symbol per range of a numeric field ("type": "classBreaks" in its JSON). Written from its callers.
    /// </summary>
    public class ClassBreaksRenderer : Renderer
    {
        public ClassBreaksRenderer()
            : base("{\"type\":\"classBreaks\"}")
        {
        }

        internal ClassBreaksRenderer(string json)
            : base(json)
        {
        }
    }
}
