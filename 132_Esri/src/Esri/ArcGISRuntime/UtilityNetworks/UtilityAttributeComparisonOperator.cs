namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityAttributeComparisonOperator, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityAttributeComparisonOperator
    {
        Equal = 0,
        NotEqual = 1,
        GreaterThan = 2,
        GreaterThanEqual = 3,
        LessThan = 4,
        LessThanEqual = 5,
        IncludesTheValues = 6,
        DoesNotIncludeTheValues = 7,
        IncludesAny = 8,
        DoesNotIncludeAny = 9
    }
}
