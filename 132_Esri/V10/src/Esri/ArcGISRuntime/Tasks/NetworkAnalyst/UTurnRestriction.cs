namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// Where a route may turn back. Written from its callers.
    /// </summary>
    public enum UTurnRestriction
    {
        Default,
        AllowBacktrack,
        AtDeadEndsOnly,
        AtDeadEndsAndIntersections,
        NoBacktrack
    }
}
