// Stand-in for the mobile GIS SDK: ScaleBarUnitSystem (ESRI.ArcGIS.Mobile).
namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// Units a scale bar (and measurements) are shown in. US, USCustomary and Imperial name the
    /// same system in the client's code and share one value.
    /// </summary>
    public enum ScaleBarUnitSystem
    {
        Metric,
        USCustomary,
        US = USCustomary,
        Imperial = USCustomary,
        Dual
    }
}
