/*
 * Names how label geometry is chosen; a default-initialized value reads as Automatic.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelGeometryStrategy
  {
      Automatic = 0,
      UseGeometry = 1,
      UseClippedGeometry = 2,
  }
}
