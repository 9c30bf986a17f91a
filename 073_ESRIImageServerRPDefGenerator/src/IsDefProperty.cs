/*
 * Gives the property-name keys of an image service definition as static strings.
 */
namespace ESRI.ImageServer.RPDefGenerator
{
    internal struct ISDefProperty
    {
        public static string Name = "name";
        public static string Srs = "srs";
        /// <summary>
        /// Bit depth, band count, pixel type and color space each have an input_ key and a matching
        /// output_ key.
        /// </summary>
        public static string InputBitDepth = "input_bitdepth";
        public static string InputNBands = "input_nbands";
        public static string InputPixelType = "input_pixel_type";
        public static string InputColorSpace = "input_color_space";
        public static string OutputBitDepth = "output_bitdepth";
        public static string OutputNBands = "output_nbands";
        public static string OutputPixelType = "output_pixel_type";
        public static string OutputColorSpace = "output_color_space";
        public static string ClientSrs = "client_srs";
    }
}
