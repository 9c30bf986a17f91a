// Written from its callers.
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Intensity and colour ramp of a heat map.
    /// </summary>
    public class WebMapAppConfigurationHeatMapInfo
    {
        public WebMapAppConfigurationHeatMapInfo()
        {
            GradientStops = new List<WebMapAppConfigurationGradientStop>();
        }

        public double Intensity { get; set; }

        public List<WebMapAppConfigurationGradientStop> GradientStops { get; private set; }
    }
}
