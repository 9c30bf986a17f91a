namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityPropagatorFunctionType, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityPropagatorFunctionType
    {
        BitwiseAnd = 1,
        Max = 2,
        Min = 3
    }
}
