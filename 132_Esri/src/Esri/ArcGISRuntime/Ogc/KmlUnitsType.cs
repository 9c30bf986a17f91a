namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreKMLUnitsType to it: the same members and values.
    /// </summary>
    public enum KmlUnitsType
    {
        Fraction = 0,

        Pixels = 1,

        InsetPixels = 2,
    }
}
