// Written from its callers.
namespace ESRI.ArcGIS.Geometry
{
    public enum esriNonSimpleReasonEnum
    {
        esriNonSimpleSelfIntersections,
        esriNonSimpleUnclosedRing,
    }
}
