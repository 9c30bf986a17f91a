/*
 * Names curve geometry modes with codes 0 and 2 only, so a value cast from 1 matches neither.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreServiceCurveGeometryMode
  {
      DensifyCurves = 0,
      TrueCurveClient = 2,
  }
}
