/*
 * Holds fixed text values for raster properties, grouped by the prefix before the underscore in
 * each field name: derivation kinds, conversions and byte orders.
 */
namespace ESRI.ImageServer.RPDefGenerator
{
    internal struct RasterPropertyValue
    {
        /// <summary>
        /// Each derivation value is PRIMARY, TILE or DERIVED, optionally followed by
        /// _INTERNAL_OVERVIEW or _EXTERNAL_OVERVIEW; SERVICE_OVERVIEW stands alone.
        /// </summary>
        public static string Derivation_Primary = "PRIMARY";
        public static string Derivation_PrimaryInternalOverview = "PRIMARY_INTERNAL_OVERVIEW";
        public static string Derivation_PrimaryExternalOverview = "PRIMARY_EXTERNAL_OVERVIEW";
        public static string Derivation_Tile = "TILE";
        public static string Derivation_TileInternalOverview = "TILE_INTERNAL_OVERVIEW";
        public static string Derivation_TileExternalOverview = "TILE_EXTERNAL_OVERVIEW";
        public static string Derivation_Derived = "DERIVED";
        public static string Derivation_DerivedInternalOverview = "DERIVED_INTERNAL_OVERVIEW";
        public static string Derivation_DerivedExternalOverview = "DERIVED_EXTERNAL_OVERVIEW";
        public static string Derivation_ServiceOverview = "SERVICE_OVERVIEW";
        
        /// <summary>
        /// Each conversion value names a source integer type and the type it becomes, for example
        /// short_to_int.
        /// </summary>
        public static string ApplyConvert_Int16to32 = "short_to_int";
        public static string ApplyConvert_UInt16to32 = "ushort_to_int";
        
        public static string ByteOrder_LSB = "LSB";
        public static string ByteOrder_MSB = "MSB";

    }
}
