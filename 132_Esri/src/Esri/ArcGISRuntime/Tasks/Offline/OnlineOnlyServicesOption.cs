namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreOnlineOnlyServicesOption to it: the same members and values.
    /// </summary>
    public enum OnlineOnlyServicesOption
    {
        Exclude = 0,

        Include = 1,

        UseAuthoredSettings = 2,
    }
}
