namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers: members and values as in CorePreplannedPackagingStatus, which callers cast to and from this enum.
    /// </summary>
    public enum PreplannedPackagingStatus
    {
        Unknown = 0,
        Processing = 1,
        Failed = 2,
        Complete = 3
    }
}
