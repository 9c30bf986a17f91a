/*
 * Lists the seven KML geometry kinds; the default value is Point.
 */
namespace Esri.ArcGISRuntime.Ogc
{
    public enum KmlGeometryType
    {
        Point,
        Polyline,
        Polygon,
        Model,
        MultiGeometry,
        Track,
        MultiTrack
    }
}
