/*
 * Tags raster kinds, with Unknown at -1; a default-initialized value reads as Raster.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreRasterType
  {
      Unknown = -1,
      Raster = 0,
      MosaicDatasetRaster = 1,
      GeoPackageRaster = 2,
      ImageServiceRaster = 3,
  }
}
