// Stand-in for the mobile GIS SDK: GpsChangeBits (ESRI.ArcGIS.Mobile.Gps).
namespace ESRI.ArcGIS.Mobile.Gps
{
    /// <summary>
    /// Names of GpsChangeType flags under which the client tests what a GPS update changed.
    /// </summary>
    public static class GpsChangeBits
    {
        public const GpsChangeType Location = GpsChangeType.Location;
        public const GpsChangeType FixStatus = GpsChangeType.FixStatus;
    }
}
