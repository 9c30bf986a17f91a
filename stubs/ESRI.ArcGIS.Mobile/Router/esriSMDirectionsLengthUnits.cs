// Stand-in for the mobile GIS SDK: esriSMDirectionsLengthUnits (ESRI.ArcGIS.Mobile.Router).
namespace ESRI.ArcGIS.Mobile.Router
{
    public enum esriSMDirectionsLengthUnits
    {
        esriSMDirectionsMiles,
        esriSMDirectionsKilometers
    }
}
