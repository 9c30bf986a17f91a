/*
 * Names screen coordinate units; a default-initialized value reads as DIPs.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreScreenCoordinateType
  {
      DIPs = 0,
      Pixels = 1,
  }
}
