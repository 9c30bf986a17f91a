// Stand-in for the mobile GIS SDK: StopClass (ESRI.ArcGIS.Mobile.Router).
namespace ESRI.ArcGIS.Mobile.Router
{
    /// <summary>
    /// A stop handed to the router: a WGS84 point and how far (feet) it may snap to a street.
    /// </summary>
    public class StopClass
    {
        public double SearchTolerance { get; set; }

        public IPoint Point { get; set; }
    }
}
