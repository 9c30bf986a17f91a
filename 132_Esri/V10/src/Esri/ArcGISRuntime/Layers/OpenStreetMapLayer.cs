namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// A web tiled layer over the public OpenStreetMap tile servers (sub-domains a, b and c).
    /// </summary>
    /// <remarks>Written from its caller (the print job, which writes its template, first sub-domain and credits).</remarks>
    public sealed class OpenStreetMapLayer : WebTiledLayer
    {
        public OpenStreetMapLayer()
        {
            TemplateUri = "http://{subDomain}.tile.openstreetmap.org/{level}/{col}/{row}.png";
            SubDomains = new[] { "a", "b", "c" };
            CopyrightText = "Map data © OpenStreetMap contributors, CC-BY-SA";
        }
    }
}
