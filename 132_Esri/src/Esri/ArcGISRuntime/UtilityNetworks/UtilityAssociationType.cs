namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityAssociationType, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityAssociationType
    {
        Connectivity = 1,
        Containment = 2,
        Attachment = 3,
        JunctionEdgeObjectConnectivityFromSide = 4,
        JunctionEdgeObjectConnectivityMidspan = 5,
        JunctionEdgeObjectConnectivityToSide = 6
    }
}
