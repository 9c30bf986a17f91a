/*
 * Names how label angles are read; a default-initialized value reads as Automatic.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelAngleRotationType
  {
      Automatic = 0,
      Arithmetic = 1,
      Geographic = 2,
  }
}
