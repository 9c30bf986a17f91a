/*
 * Names slope kinds; None is -1, so a default-initialized value reads as Degree.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSlopeType
  {
      None = -1,
      Degree = 0,
      PercentRise = 1,
      Scaled = 2,
  }
}
