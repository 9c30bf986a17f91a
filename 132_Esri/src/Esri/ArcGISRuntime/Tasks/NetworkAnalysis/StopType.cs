namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Written from its callers: members and values as in CoreStopType, which callers cast to and from this enum.
    /// </summary>
    public enum StopType
    {
        Stop = 0,
        Waypoint = 1,
        RestBreak = 2
    }
}
