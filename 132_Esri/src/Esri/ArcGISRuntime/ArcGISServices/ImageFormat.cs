/*
 * Lists image formats with explicit numbers; PNG32 takes six and comes after JPG at five.
 */
namespace Esri.ArcGISRuntime.ArcGISServices
{
    public enum ImageFormat
    {
        Default = 0,
        JPGPNG = 1,
        PNG = 2,
        PNG8 = 3,
        PNG24 = 4,
        JPG = 5,
        PNG32 = 6,
    }
}
