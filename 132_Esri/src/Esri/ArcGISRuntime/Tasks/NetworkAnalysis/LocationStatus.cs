namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLocationStatus, which callers cast to and from this enum.
    /// </summary>
    public enum LocationStatus
    {
        NotLocated = 0,
        OnClosest = 1,
        OnClosestNotRestricted = 2,
        NotReached = 3
    }
}
