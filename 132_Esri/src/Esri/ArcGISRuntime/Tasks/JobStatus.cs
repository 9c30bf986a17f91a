namespace Esri.ArcGISRuntime.Tasks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreJobStatus, which callers cast to and from this enum.
    /// </summary>
    public enum JobStatus
    {
        NotStarted = 0,
        Started = 1,
        Paused = 2,
        Succeeded = 3,
        Failed = 4,
        Canceling = 5
    }
}
