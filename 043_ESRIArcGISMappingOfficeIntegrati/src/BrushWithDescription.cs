// Written from its callers.
using System.Windows.Media;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A colour ramp with its display name.
    /// </summary>
    public class BrushWithDescription
    {
        public LinearGradientBrush brush { get; set; }

        public string description { get; set; }
    }
}
