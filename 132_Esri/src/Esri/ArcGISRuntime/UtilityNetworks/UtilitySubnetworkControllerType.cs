namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilitySubnetworkControllerType, which callers cast to and from this enum.
    /// </summary>
    public enum UtilitySubnetworkControllerType
    {
        None = 0,
        Source = 1,
        Sink = 2
    }
}
