namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityNetworkAttributeDataType, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityNetworkAttributeDataType
    {
        Integer = 0,
        Float = 1,
        Double = 2,
        Boolean = 3
    }
}
