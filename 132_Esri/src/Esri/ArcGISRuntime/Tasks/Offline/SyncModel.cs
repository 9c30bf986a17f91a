namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreSyncModel to it: the same members and values.
    /// </summary>
    public enum SyncModel
    {
        None = 0,

        Geodatabase = 1,

        Layer = 2,
    }
}
