using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Represents a raster stored in a table of a geopackage file.
    /// </summary>
    internal sealed class GeopackageRaster : Raster
    {
        /// <summary>
        /// A typed copy of the core object that the base Raster also receives.
        /// </summary>
        private readonly CoreGeopackageRaster _coreReference;

        /// <summary>
        /// Creates a new instance wrapping an existing core pointer.
        /// </summary>
        /// <param name="coreRaster">Existing instance to wrap.</param>
        private GeopackageRaster(CoreGeopackageRaster coreRaster) : base(coreRaster)
        {
            _coreReference = coreRaster;
        }
        
        /// <summary>
        /// Passes a null core object on as null, so callers can hand it unchecked results.
        /// </summary>
        internal static GeopackageRaster CreateFromCore(CoreGeopackageRaster coreRaster)
        {
            if (coreRaster == null)
            {
                return null;
            }

            return new GeopackageRaster(coreRaster);
        }

        /// <summary>
        /// Create raster from input raster file
        /// </summary>
        /// <param name="path">Path of the geopackage file.</param>
        /// <param name="table">Table in the geopackage that contains the raster data.</param>
        public GeopackageRaster(string path, string table) : this(new CoreGeopackageRaster(path, table))
        {
        }

        /// <summary>
        /// Gets a list of raster names from the input geopackage file.
        /// Since we don't download geopackage, you need to pass in a geopackage file path
        /// </summary>
        /// <param name="sqliteFile">Path to the geopackage file.</param>
        public static System.Collections.Generic.IReadOnlyList<string> GetNames(string sqliteFile)
        {
            // Reads names straight from the file at the given path; the core array is converted to
            // a read-only list of strings.
            return Internal.CoreArrayExtensions.AsReadOnlyListString(CoreGeopackageRaster.GetNames(sqliteFile));
        }
    }
}
