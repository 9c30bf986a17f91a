namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreKMLRefreshStatus to it: the same members and values.
    /// </summary>
    public enum KmlRefreshStatus
    {
        None = 0,

        InProgress = 1,

        Completed = 2,

        Failed = 3,
    }
}
