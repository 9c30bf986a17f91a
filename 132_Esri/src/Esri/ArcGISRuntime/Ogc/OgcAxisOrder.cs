namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreOGCAxisOrder to it: the same members and values.
    /// </summary>
    public enum OgcAxisOrder
    {
        Auto = 0,

        Swap = 1,

        NoSwap = 2,
    }
}
