namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreMapServiceImageFormat to it: the same members and values.
    /// </summary>
    public enum MapServiceImageFormat
    {
        Unknown = -1,

        Default = 0,

        PNG = 1,

        PNG8 = 2,

        PNG24 = 3,

        PNG32 = 4,

        JPG = 5,

        JPGPNG = 6,

        BMP = 7,

        GIF = 8,

        TIFF = 9,
    }
}
