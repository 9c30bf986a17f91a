namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// Property names for a RasterDefinition element in a raster definition document. The strings
    /// are the exact keys used to read and write properties, so renaming a field is harmless, but
    /// changing a string breaks existing documents. Several keys (bit_depth, n_bands, color_space,
    /// pixel_type, additional_format_info, status_id, status_msg) are shared with DatasetProperty.
    /// Which level they apply to therefore depends on whether a raster or the document level is
    /// currently selected. Values for derivation_method, apply_convert and byte_order are taken
    /// from RasterPropertyValue, and pixel_type values from PixelType. FloatOffset and FloatScale
    /// go together with TreatAsFloat, and ApplyOffsetScale controls whether an offset and scale are
    /// applied. The MinPixelSize to MaxPixelSize pair bounds PixelSize. Rows and Cols give the
    /// raster dimensions, and TileWidth and TileHeight give the tiling. The source and source_index
    /// pair identifies the input a raster came from.
    /// </summary>
    internal struct RasterProperty
    {
        /// <summary>
        /// ID property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string Id = "id";
        /// <summary>
        /// Description property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string Description = "description";
        /// <summary>
        /// Source property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string Source = "source";
        /// <summary>
        /// SourceIndex property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string SourceIndex = "source_index";
        /// <summary>
        /// Enabled property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string Enabled = "enabled";
        /// <summary>
        /// PixelSize property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string PixelSize = "pixel_size";
        /// <summary>
        /// MinPixelSize property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string MinPixelSize = "min_pixel_size";
        /// <summary>
        /// MaxPixelSize property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string MaxPixelSize = "max_pixel_size";
        /// <summary>
        /// FormatName property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string FormatName = "format_name";
        /// <summary>
        /// SkipGroupProcess property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string SkipGroupProcess = "skip_group_process";
        /// <summary>
        /// NoData property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string NoData = "no_data";
        /// <summary>
        /// Rows property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string Rows = "rows";
        /// <summary>
        /// Cols property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string Cols = "cols";
        /// <summary>
        /// BitDepth property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string BitDepth = "bit_depth";
        /// <summary>
        /// NBands property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string NBands = "n_bands";
        /// <summary>
        /// ColorSpace property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string ColorSpace = "color_space";
        /// <summary>
        /// PixelType property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string PixelType = "pixel_type";
        /// <summary>
        /// Interleave property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string Interleave = "interleave";
        /// <summary>
        /// TileWidth property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string TileWidth = "tile_width";
        /// <summary>
        /// TileHeight property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string TileHeight = "tile_height";
        /// <summary>
        /// CompressionMethod property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string CompressionMethod = "compression_method";
        /// <summary>
        /// CompressionQuality property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string CompressionQuality = "compression_quality";
        /// <summary>
        /// ByteOrder property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string ByteOrder = "byte_order";
        /// <summary>
        /// ApplyConvert property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string ApplyConvert = "apply_convert";
        /// <summary>
        /// ApplyOffsetScale property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string ApplyOffsetScale = "apply_offset_scale";
        /// <summary>
        /// TreatAsFloat property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string TreatAsFloat = "treat_as_float";
        /// <summary>
        /// FloatOffset property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string FloatOffset = "float_offset";
        /// <summary>
        /// FloatScale property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string FloatScale = "float_scale";
        /// <summary>
        /// Bands property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string Bands = "bands";
        /// <summary>
        /// DerivationMethod property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string DerivationMethod = "derivation_method";
        /// <summary>
        /// DerivationProcess property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string DerivationProcess = "derivation_process";
        /// <summary>
        /// AdditionalFormatInfo property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string AdditionalFormatInfo = "additional_format_info";
        /// <summary>
        /// StatusId property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string StatusId = "status_id";
        /// <summary>
        /// StatusMsg property of a RasterDefinition element in a RasterProductDefinition
        /// </summary>
        public static string StatusMsg = "status_msg";
    }
}
