// Written from its callers.
using System.Windows.Media;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Colours, flare count and radius of the cluster drawing.
    /// </summary>
    public class WebMapAppConfigurationClustererInfo
    {
        public Color Background { get; set; }

        public Color Foreground { get; set; }

        public int MaximumPoints { get; set; }

        public int Radius { get; set; }
    }
}
