/*
 * Tags offline map parameter kinds, with Unknown at -1; a default-initialized value reads as
 * GenerateGeodatabase.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreOfflineMapParametersType
  {
      Unknown = -1,
      GenerateGeodatabase = 0,
      ExportVectorTiles = 1,
      ExportTileCache = 2,
  }
}
