// Stand-in for the mobile GIS SDK: GpsFixStatus (ESRI.ArcGIS.Mobile.Gps).
namespace ESRI.ArcGIS.Mobile.Gps
{
    /// <summary>
    /// Quality of a GPS fix (the NMEA fix kinds, under the several names the client uses).
    /// </summary>
    public enum GpsFixStatus
    {
        Invalid,
        None,
        NoFix,
        Gps,
        Standard,
        DGPS,
        Differential,
        SbasWAAS,
        PPS,
        RTK,
        RealTimeKinematic,
        Float,
        Estimated,
        ManualInput,
        Simulation,
        Instantaneous,
        Event
    }
}
