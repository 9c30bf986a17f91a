/*
 * Names the input device behind an interaction; a default-initialized value reads as Mouse.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreInteractionDeviceType
  {
      Mouse = 0,
      Touch = 1,
      Stylus = 2,
  }
}
