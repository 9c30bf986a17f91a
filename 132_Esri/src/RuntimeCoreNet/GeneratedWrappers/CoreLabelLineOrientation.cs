/*
 * Names label line orientation modes; a default-initialized value reads as Direction.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelLineOrientation
  {
      Direction = 0,
      Screen = 1,
      Unconstrained = 2,
  }
}
