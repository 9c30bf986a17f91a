// Written from its callers.

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// One operational layer of the application configuration, matched to the web map's layer by id.
    /// </summary>
    public class WebMapAppConfigurationLayer
    {
        public string Id { get; set; }

        public WebMapAppConfigurationLayerDefinition LayerDefinition { get; set; }
    }
}
