// Written from its callers.
namespace ESRI.ArcGIS.Geometry
{
    public enum esriSRGeoCSType
    {
        esriSRGeoCS_WGS1984 = 4326
    }
}
