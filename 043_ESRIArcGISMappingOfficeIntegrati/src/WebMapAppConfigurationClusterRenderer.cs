// Written from its callers.

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A flare-cluster drawing of a point layer.
    /// </summary>
    public class WebMapAppConfigurationClusterRenderer
    {
        public WebMapAppConfigurationClustererInfo ClustererInfo { get; set; }
    }
}
