// Stand-in for the mobile GIS SDK: GpsFixStatus (ESRI.ArcGIS.Mobile.Gps).
namespace ESRI.ArcGIS.Mobile.Gps
{
    /// <summary>
    /// Quality of a GPS fix (the NMEA fix kinds, under the several names the client uses; synonyms share one value).
    /// </summary>
    public enum GpsFixStatus
    {
        Invalid,
        None = Invalid,
        NoFix = Invalid,
        Gps,
        Standard = Gps,
        DGPS,
        Differential = DGPS,
        SbasWAAS,
        PPS,
        RTK,
        RealTimeKinematic = RTK,
        Float,
        Estimated,
        ManualInput,
        Simulation,
        Instantaneous,
        Event
    }
}
