namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreKMLColorMode to it: the same members and values.
    /// </summary>
    public enum KmlColorMode
    {
        Normal = 0,

        Random = 1,
    }
}
