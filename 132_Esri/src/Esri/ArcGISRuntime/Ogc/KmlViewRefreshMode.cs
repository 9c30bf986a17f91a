namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreKMLViewRefreshMode to it: the same members and values.
    /// </summary>
    public enum KmlViewRefreshMode
    {
        Never = 0,

        OnStop = 1,

        OnRequest = 2,

        OnRegion = 3,
    }
}
