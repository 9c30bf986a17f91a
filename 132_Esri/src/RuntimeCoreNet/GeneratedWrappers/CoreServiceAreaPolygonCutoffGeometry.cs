/*
 * Names service area cutoff shapes; a default-initialized value reads as Rings.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreServiceAreaPolygonCutoffGeometry
  {
      Rings = 0,
      Disks = 1,
  }
}
