namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityTraceFunctionType, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityTraceFunctionType
    {
        Add = 1,
        Average = 2,
        Count = 3,
        Max = 4,
        Min = 5,
        Subtract = 6
    }
}
