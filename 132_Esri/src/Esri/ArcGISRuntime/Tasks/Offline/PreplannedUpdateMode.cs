namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers, which cast the native core's CorePreplannedUpdateMode to it: the same members and values.
    /// </summary>
    public enum PreplannedUpdateMode
    {
        NoUpdates = 0,

        SyncWithFeatureServices = 1,

        DownloadScheduledUpdates = 2,

        DownloadScheduledUpdatesAndUploadNewFeatures = 3,
    }
}
