// Stand-in for the mobile GIS SDK: ScaleBar (ESRI.ArcGIS.Mobile.WPF).
namespace ESRI.ArcGIS.Mobile.WPF
{
    /// <summary>
    /// The scale bar of a WPF map: it follows the map it is given.
    /// </summary>
    public class ScaleBar
    {
        public ScaleBar()
        {
            UnitSystem = ScaleBarUnitSystem.Metric;
        }

        public Map Map { get; set; }

        public ScaleBarUnitSystem UnitSystem { get; set; }

        /// <summary>
        /// The width in pixels the bar may take.
        /// </summary>
        public int SuggestedWidth { get; set; }

        /// <summary>
        /// Metres per pixel of the map it follows; 0 without a valid map.
        /// </summary>
        public double MetersPerPixel
        {
            get { return Map == null || !Map.IsValid ? 0 : Map.MetersPerPixel; }
        }
    }
}
