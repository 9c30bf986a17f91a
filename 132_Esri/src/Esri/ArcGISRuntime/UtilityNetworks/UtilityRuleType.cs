namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityRuleType, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityRuleType
    {
        JunctionJunctionConnectivity = 1,
        Containment = 2,
        Attachment = 3,
        JunctionEdgeConnectivity = 4,
        EdgeJunctionEdgeConnectivity = 5
    }
}
