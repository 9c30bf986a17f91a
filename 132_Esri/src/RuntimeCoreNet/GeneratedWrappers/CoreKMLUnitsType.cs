/*
 * Names KML unit kinds; a default-initialized value reads as Fraction.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreKMLUnitsType
  {
      Fraction = 0,
      Pixels = 1,
      InsetPixels = 2,
  }
}
