namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The input of an add rasters request: the shared options plus the raster type of the items.
    /// </summary>
    public sealed class ImageServiceAddParameters : ImageServiceEditBaseParameters
    {
        /// <summary>Gets or sets the raster type name of the added items.</summary>
        public string RasterType { get; set; }
    }
}
