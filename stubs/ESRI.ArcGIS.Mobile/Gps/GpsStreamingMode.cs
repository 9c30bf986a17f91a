// Stand-in for the mobile GIS SDK: GpsStreamingMode (ESRI.ArcGIS.Mobile.Gps).
namespace ESRI.ArcGIS.Mobile.Gps
{
    /// <summary>
    /// Whether GPS streaming adds vertices by time or by distance.
    /// </summary>
    public enum GpsStreamingMode
    {
        Time,
        Distance
    }
}
