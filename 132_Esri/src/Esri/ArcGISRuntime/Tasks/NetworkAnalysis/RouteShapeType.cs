namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Written from its callers: members and values as in CoreRouteShapeType, which callers cast to and from this enum.
    /// </summary>
    public enum RouteShapeType
    {
        None = 0,
        StraightLine = 1,
        TrueShapeWithMeasures = 2
    }
}
