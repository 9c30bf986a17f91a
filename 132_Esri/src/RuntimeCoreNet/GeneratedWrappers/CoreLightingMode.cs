/*
 * Names lighting modes; a default-initialized value reads as NoLight.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLightingMode
  {
      NoLight = 0,
      Light = 1,
      LightAndShadows = 2,
  }
}
