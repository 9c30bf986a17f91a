namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityTierTopologyType, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityTierTopologyType
    {
        Radial = 1,
        Mesh = 2
    }
}
