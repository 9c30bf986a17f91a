namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers, which cast the native core's CorePreplannedScheduledUpdatesOption to it: the same members and values.
    /// </summary>
    public enum PreplannedScheduledUpdatesOption
    {
        NoUpdates = 0,

        DownloadAllUpdates = 1,
    }
}
