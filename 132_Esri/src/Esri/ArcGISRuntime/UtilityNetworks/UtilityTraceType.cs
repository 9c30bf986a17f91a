namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityTraceType, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityTraceType
    {
        Connected = 0,
        Subnetwork = 1,
        Upstream = 2,
        Downstream = 3,
        Isolation = 4,
        Loops = 5,
        ShortestPath = 6
    }
}
