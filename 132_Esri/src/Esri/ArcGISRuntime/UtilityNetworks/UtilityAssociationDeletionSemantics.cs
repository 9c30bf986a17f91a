namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityAssociationDeletionSemantics, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityAssociationDeletionSemantics
    {
        None = 0,
        Cascade = 1,
        Restricted = 2
    }
}
