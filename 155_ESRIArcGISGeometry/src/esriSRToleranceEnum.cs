// Written from its callers.
namespace ESRI.ArcGIS.Geometry
{
    public enum esriSRToleranceEnum
    {
        esriSRToleranceIsNaN,
    }
}
