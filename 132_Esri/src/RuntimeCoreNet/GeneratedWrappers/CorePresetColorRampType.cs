/*
 * Names preset color ramps; None is -1, so a default-initialized value reads as Elevation.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePresetColorRampType
  {
      None = -1,
      Elevation = 0,
      DEMScreen = 1,
      DEMLight = 2,
  }
}
