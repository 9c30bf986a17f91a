namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// The kinds of curve a geodesic measurement follows. Written from its callers; the values
    /// follow the native core's (CoreGeodeticCurveType).
    /// </summary>
    public enum GeodeticCurveType
    {
        Geodesic = 0,
        Loxodrome = 1,
        GreatElliptic = 2,
        NormalSection = 3,
        ShapePreserving = 4
    }
}
