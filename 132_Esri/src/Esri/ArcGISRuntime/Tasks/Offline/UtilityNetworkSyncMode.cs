namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreUtilityNetworkSyncMode to it: the same members and values.
    /// </summary>
    public enum UtilityNetworkSyncMode
    {
        None = 0,

        SyncSystemTables = 1,

        SyncSystemAndTopologyTables = 2,
    }
}
