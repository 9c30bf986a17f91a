/*
 * Names KML color modes; a default-initialized value reads as Normal, not Random.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreKMLColorMode
  {
      Normal = 0,
      Random = 1,
  }
}
