// Written from its callers.
namespace ESRI.ArcGIS.Geometry
{
    public enum esriSegmentExtension
    {
        esriNoExtension = 0,
    }
}
