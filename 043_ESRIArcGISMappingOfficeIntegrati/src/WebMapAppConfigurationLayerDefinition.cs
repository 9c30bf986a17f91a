// Written from its callers.

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The layer definition part of an application configuration layer.
    /// </summary>
    public class WebMapAppConfigurationLayerDefinition
    {
        public WebMapAppConfigurationDrawingInfo DrawingInfo { get; set; }
    }
}
