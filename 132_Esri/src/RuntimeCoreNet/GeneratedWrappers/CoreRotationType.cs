/*
 * Names rotation conventions; a default-initialized value reads as Arithmetic.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreRotationType
  {
      Arithmetic = 0,
      Geographic = 1,
  }
}
