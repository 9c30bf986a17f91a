/*
 * Names scene tiling schemes; a default-initialized value reads as Geographic.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSceneViewTilingScheme
  {
      Geographic = 0,
      WebMercator = 1,
  }
}
