/*
 * Names overlap handling for service areas; a default-initialized value reads as Overlap.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreServiceAreaOverlapGeometry
  {
      Overlap = 0,
      Dissolve = 1,
      Split = 2,
  }
}
