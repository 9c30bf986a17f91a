namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityTerminalDirectionality, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityTerminalDirectionality
    {
        Unidirectional = 1,
        Bidirectional = 2
    }
}
