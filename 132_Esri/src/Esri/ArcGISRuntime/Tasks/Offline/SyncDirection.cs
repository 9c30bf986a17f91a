namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSyncDirection, which callers cast to and from this enum.
    /// </summary>
    public enum SyncDirection
    {
        None = 0,
        Download = 1,
        Upload = 2,
        Bidirectional = 3
    }
}
