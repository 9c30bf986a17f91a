namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityNearestNeighborResult, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityNearestNeighborResult
    {
        NotApplicable = 0,
        AllRequestedNeighborsFound = 1,
        FewerNeighborsFound = 2
    }
}
