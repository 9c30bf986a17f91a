namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityTraversabilityScope, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityTraversabilityScope
    {
        JunctionsAndEdges = 0,
        Junctions = 1,
        Edges = 2
    }
}
