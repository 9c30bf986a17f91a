namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreWMSVersion to it: the same members and values.
    /// </summary>
    public enum WmsVersion
    {
        V110 = 110,

        V111 = 111,

        V130 = 130,
    }
}
