namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreOfflineUpdateAvailability to it: the same members and values.
    /// </summary>
    public enum OfflineUpdateAvailability
    {
        Indeterminate = -1,

        Available = 0,

        None = 1,
    }
}
