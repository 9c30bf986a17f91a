// Stand-in for the mobile GIS SDK: PositionChange (ESRI.ArcGIS.Mobile).
namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// Names of GpsChangeType flags for what changed about the position's quality.
    /// </summary>
    public static class PositionChange
    {
        public const Gps.GpsChangeType Accuracy = Gps.GpsChangeType.Accuracy;
        public const Gps.GpsChangeType FixQuality = Gps.GpsChangeType.FixStatus;
    }
}
