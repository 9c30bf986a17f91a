// Stand-in for the mobile GIS SDK: Satellite and Constellation (ESRI.ArcGIS.Mobile.Gps).
namespace ESRI.ArcGIS.Mobile.Gps
{
    public enum Constellation
    {
        GPS,
        GLONASS,
        SBAS
    }

    /// <summary>
    /// A satellite a receiver reports.
    /// </summary>
    public class Satellite
    {
        public Satellite(int id, Constellation constellation, double elevation, double azimuth, int signalToNoiseRatio)
        {
            Id = id;
            Constellation = constellation;
            Elevation = elevation;
            Azimuth = azimuth;
            SignalToNoiseRatio = signalToNoiseRatio;
        }

        public int Id { get; private set; }
        public Constellation Constellation { get; private set; }
        public double Elevation { get; private set; }
        public double Azimuth { get; private set; }
        public int SignalToNoiseRatio { get; private set; }
    }
}
