/*
 * Names normalization kinds; None is 3, so a default-initialized value reads as ByField.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreRendererNormalizationType
  {
      ByField = 0,
      ByLog = 1,
      ByPercentOfTotal = 2,
      None = 3,
  }
}
