namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityNetworkSourceUsageType, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityNetworkSourceUsageType
    {
        Device = 0,
        Junction = 1,
        Line = 2,
        Assembly = 3,
        SubnetLine = 4,
        StructureJunction = 5,
        StructureLine = 6,
        StructureBoundary = 7,
        JunctionObject = 8,
        EdgeObject = 9,
        StructureJunctionObject = 10,
        StructureEdgeObject = 11
    }
}
