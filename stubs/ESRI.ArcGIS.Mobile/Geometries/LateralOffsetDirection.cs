// Stand-in for the mobile GIS SDK: LateralOffsetDirection (ESRI.ArcGIS.Mobile.Geometries).
namespace ESRI.ArcGIS.Mobile.Geometries
{
    public enum LateralOffsetDirection
    {
        None,
        Left,
        Right
    }
}
