// Written from its callers.
using System.Windows.Media;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// One stop of a heat map's colour ramp.
    /// </summary>
    public class WebMapAppConfigurationGradientStop
    {
        public double Offset { get; set; }

        public Color Color { get; set; }
    }
}
