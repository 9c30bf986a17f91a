namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// The kinds of geometry of the 10.2 line. Written from its callers.
    /// </summary>
    public enum GeometryType
    {
        Unknown = 0,
        Point = 1,
        Multipoint = 2,
        Polyline = 3,
        Polygon = 4,
        Envelope = 5
    }
}
