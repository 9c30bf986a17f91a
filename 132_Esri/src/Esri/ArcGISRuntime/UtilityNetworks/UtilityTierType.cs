namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityTierType, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityTierType
    {
        Hierarchical = 1,
        Partitioned = 2
    }
}
