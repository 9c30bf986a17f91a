/*
 * Lists drawing shapes, numbered implicitly from zero, so Point is the default value.
 */
namespace Esri.ArcGISRuntime.Controls
{
    public enum DrawShape
    {
        Point,
        Polyline,
        Polygon,
        Envelope,
        Rectangle,
        Freehand,
        Arrow,
        Triangle,
        Ellipse,
        Circle,
        LineSegment,
    }
}
