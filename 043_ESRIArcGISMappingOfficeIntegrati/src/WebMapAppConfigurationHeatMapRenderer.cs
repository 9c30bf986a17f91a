// Written from its callers.

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A heat map drawing of a point layer.
    /// </summary>
    public class WebMapAppConfigurationHeatMapRenderer
    {
        public WebMapAppConfigurationHeatMapInfo HeatMapInfo { get; set; }
    }
}
