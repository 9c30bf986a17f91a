// Stand-in for the mobile GIS SDK: SnapToleranceUnits (ESRI.ArcGIS.Mobile).
namespace ESRI.ArcGIS.Mobile
{
    public enum SnapToleranceUnits
    {
        Pixels,
        Pixel,
        MapUnits,
        LinearUnits,
        Spatial
    }
}
