namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Written from its callers: members and values as in CoreRasterType, which callers cast to and from this enum.
    /// </summary>
    public enum RasterType
    {
        Unknown = -1,
        Raster = 0,
        MosaicDatasetRaster = 1,
        GeoPackageRaster = 2,
        ImageServiceRaster = 3
    }
}
