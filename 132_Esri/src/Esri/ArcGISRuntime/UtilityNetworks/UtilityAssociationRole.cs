namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityAssociationRole, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityAssociationRole
    {
        None = 0,
        Container = 1,
        Structure = 2
    }
}
