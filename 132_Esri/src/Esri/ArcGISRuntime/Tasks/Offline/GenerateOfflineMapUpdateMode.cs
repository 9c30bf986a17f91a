namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreGenerateOfflineMapUpdateMode to it: the same members and values.
    /// </summary>
    public enum GenerateOfflineMapUpdateMode
    {
        SyncWithFeatureServices = 0,

        NoUpdates = 1,
    }
}
