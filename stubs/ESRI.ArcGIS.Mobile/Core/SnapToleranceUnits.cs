// Stand-in for the mobile GIS SDK: SnapToleranceUnits (ESRI.ArcGIS.Mobile).
namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// What a snapping tolerance is measured in: screen pixels, or a distance on the map. The
    /// client uses several names for each; synonyms share one value.
    /// </summary>
    public enum SnapToleranceUnits
    {
        Pixels,
        Pixel = Pixels,
        MapUnits,
        LinearUnits = MapUnits,
        Spatial = MapUnits
    }
}
