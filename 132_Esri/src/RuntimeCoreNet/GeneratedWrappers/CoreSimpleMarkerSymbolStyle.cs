/*
 * Names marker shapes; a default-initialized value reads as Circle.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSimpleMarkerSymbolStyle
  {
      Circle = 0,
      Cross = 1,
      Diamond = 2,
      Square = 3,
      Triangle = 4,
      X = 5,
  }
}
