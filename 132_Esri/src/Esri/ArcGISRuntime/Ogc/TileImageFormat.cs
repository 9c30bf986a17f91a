namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers: members and values as in CoreTileImageFormat, which callers cast to and from this enum.
    /// </summary>
    public enum TileImageFormat
    {
        Unknown = -1,
        PNG = 0,
        PNG8 = 1,
        PNG24 = 2,
        PNG32 = 3,
        JPG = 4,
        Mixed = 5,
        LERC = 6
    }
}
