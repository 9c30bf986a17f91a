// Stand-in for the mobile GIS SDK: RouterSetup (ESRI.ArcGIS.Mobile.Router).
namespace ESRI.ArcGIS.Mobile.Router
{
    public class RouterSetup
    {
        public esriSMDirectionsLengthUnits DirectionsLengthUnits { get; set; }
    }
}
