namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Written from its callers: members and values as in CoreMosaicMethod, which callers cast to and from this enum.
    /// </summary>
    public enum MosaicMethod
    {
        None = 0,
        Center = 1,
        Northwest = 2,
        Nadir = 3,
        Viewpoint = 4,
        Attribute = 5,
        LockRaster = 6,
        Seamline = 7
    }
}
