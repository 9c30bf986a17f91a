/*
 * Lists KML graphic kinds; the numbers skip three and are not flags, since ExtrudedPoint is 5.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum KmlGraphicType
    {
        None = 0,
        Point = 1,
        Polyline = 2,
        Polygon = 4,
        ExtrudedPoint = 5,
        ExtrudedPolyline = 6,
        ExtrudedPolygon = 7,
        Model = 8,
        Mixed = 9
    }
}
