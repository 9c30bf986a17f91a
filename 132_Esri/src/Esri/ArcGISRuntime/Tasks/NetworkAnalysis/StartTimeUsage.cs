namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreStartTimeUsage to it: the same members and values.
    /// </summary>
    public enum StartTimeUsage
    {
        DepartureTime = 0,

        ArrivalTime = 1,
    }
}
