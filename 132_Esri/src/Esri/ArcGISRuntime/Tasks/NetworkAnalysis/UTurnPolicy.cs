namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUTurnPolicy, which callers cast to and from this enum.
    /// </summary>
    public enum UTurnPolicy
    {
        NotAllowed = 0,
        AllowedAtDeadEnds = 1,
        AllowedAtIntersections = 2,
        AllowedAtDeadEndsAndIntersections = 3
    }
}
