namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityNetworkSourceType, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityNetworkSourceType
    {
        Junction = 0,
        Edge = 1
    }
}
