// Written from its callers.

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// How the layer is drawn: a heat map or a cluster renderer.
    /// </summary>
    public class WebMapAppConfigurationDrawingInfo
    {
        public object Renderer { get; set; }
    }
}
