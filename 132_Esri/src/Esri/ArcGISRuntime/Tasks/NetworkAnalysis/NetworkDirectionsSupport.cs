namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Written from its callers: members and values as in CoreNetworkDirectionsSupport, which callers cast to and from this enum.
    /// </summary>
    public enum NetworkDirectionsSupport
    {
        Unknown = -1,
        Unsupported = 0,
        Supported = 1
    }
}
