namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreKMLViewpointType to it: the same members and values.
    /// </summary>
    public enum KmlViewpointType
    {
        Unknown = -1,

        Camera = 0,

        LookAt = 1,
    }
}
