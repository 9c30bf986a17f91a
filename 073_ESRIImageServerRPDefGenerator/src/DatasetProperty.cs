/*
 * Lists the property-name keys of a dataset as static strings in lower-case snake_case, such as
 * "lo_pixel_size". The struct has no instance members, so each key is read through the type name.
 * Several keys share their text with the RasterProperty keys of the same name.
 */
using System;

namespace ESRI.ImageServer.RPDefGenerator
{
    internal struct DatasetProperty
    {
        public static string Info = "info";
        public static string RPDefGeneratorName = "rpdef_generator_name";
        public static string Author = "author";
        public static string CreationDateTime = "creation_datetime";
        public static string Version = "version";
        public static string Name = "name";
        public static string LoPixelSize = "lo_pixel_size";
        public static string HiPixelSize = "hi_pixel_size";
        public static string Srs = "srs";
        public static string SrsPrj = "srs_prj";
        public static string PixelType = "pixel_type";
        public static string PixelUnit = "pixel_unit";
        public static string BitDepth = "bit_depth";
        public static string NBands = "n_bands";
        /// <summary>
        /// Inside this struct the simple name ColorSpace means this string field, not the
        /// ColorSpace struct, so that type needs its qualified name here.
        /// </summary>
        public static string ColorSpace = "color_space";
        public static string AdditionalFormatInfo = "additional_format_info";
        public static string Metadata = "metadata";
        public static string FeatherWidth = "feather_width";
        public static string FeatherWidthUnit = "feather_width_unit";
        public static string SeamlineType = "seamline_type";
        public static string StatusId = "status_id";
        public static string StatusMsg = "status_msg";
    }
}
