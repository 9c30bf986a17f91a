/*
 * Lists the tools for editing features; None is zero, so a default-initialized value is None.
 */
namespace Esri.ArcGISRuntime.ArcGISServices
{
    public enum FeatureEditTool
    {
        None = 0,
        Point = 1,
        Line = 2,
        Polygon = 3,
        AutoCompletePolygon = 4,
        Circle = 5,
        Ellipse = 6,
        Rectangle = 7,
        Freehand = 8
    }
}
