// Stand-in for the mobile GIS SDK: GeometryType (ESRI.ArcGIS.Mobile.Geometries).
namespace ESRI.ArcGIS.Mobile.Geometries
{
    /// <summary>
    /// Kinds of geometry. The client names the same kinds in several ways (Line, GeometryLine,
    /// GeometryPath for lines; MultiPolygon, GeometryPolygon for areas); synonyms share
    /// one value, and the geometries report the plain names. None and Unknown are one value: the
    /// client passes either for "any kind" when it filters by kind.
    /// </summary>
    public enum GeometryType
    {
        Unknown,
        None = Unknown,
        Point = 2,
        Multipoint,
        Polyline,
        Polygon,
        Envelope,
        MultiPoint = Multipoint,
        Line = Polyline,
        MultiPolygon = 7,
        GeometryLine = Polyline,
        GeometryPath = Polyline,
        GeometryPolygon = Polygon
    }
}
