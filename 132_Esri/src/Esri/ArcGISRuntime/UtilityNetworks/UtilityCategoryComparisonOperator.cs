namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityCategoryComparisonOperator, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityCategoryComparisonOperator
    {
        Exists = 0,
        DoesNotExist = 1
    }
}
