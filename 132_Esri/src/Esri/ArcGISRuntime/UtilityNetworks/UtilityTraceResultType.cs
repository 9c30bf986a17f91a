namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityTraceResultType, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityTraceResultType
    {
        Elements = 0,
        FunctionOutputs = 1,
        Geometry = 2
    }
}
