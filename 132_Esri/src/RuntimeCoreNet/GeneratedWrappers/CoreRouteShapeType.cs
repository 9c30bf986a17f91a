/*
 * Names route shape kinds; a default-initialized value reads as None.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreRouteShapeType
  {
      None = 0,
      StraightLine = 1,
      TrueShapeWithMeasures = 2,
  }
}
