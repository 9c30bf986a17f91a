using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The input of an update raster request: the shared options plus the raster id and its new
    /// footprint.
    /// </summary>
    public sealed class ImageServiceUpdateParameters : ImageServiceEditBaseParameters
    {
        /// <summary>Gets or sets the id of the raster updated.</summary>
        public int RasterID { get; set; }

        /// <summary>Gets or sets the new footprint.</summary>
        public Polygon Footprint { get; set; }
    }
}
