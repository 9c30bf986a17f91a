namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreKMLRefreshMode to it: the same members and values.
    /// </summary>
    public enum KmlRefreshMode
    {
        OnChange = 0,

        OnInterval = 1,

        OnExpire = 2,
    }
}
