/*
 * Holds the color-space labels as static string fields of a struct with no instance members; only
 * Gray's text differs from its field name.
 */
namespace ESRI.ImageServer.RPDefGenerator
{
    internal struct ColorSpace
    {
        public static string Gray = "GRAY";
        public static string RGB = "RGB";
        public static string CMYK = "CMYK";
        public static string YCbCr = "YCbCr";
        public static string YUV = "YUV";
        public static string LHS = "LHS";
        public static string YCCK = "YCCK";
        public static string Palette = "Palette";
        public static string Unknown = "Unknown";
    }
}
