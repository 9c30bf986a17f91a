namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A renderer that gives a symbol per value of a field (or of up to three fields) ("type": "uniqueValue" in its JSON). Written from its callers.
    /// </summary>
    public class UniqueValueRenderer : Renderer
    {
        public UniqueValueRenderer()
            : base("{\"type\":\"uniqueValue\"}")
        {
        }

        internal UniqueValueRenderer(string json)
            : base(json)
        {
        }
    }
}
