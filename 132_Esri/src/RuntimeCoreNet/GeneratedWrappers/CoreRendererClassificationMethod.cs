/*
 * Names renderer classification methods; a default-initialized value reads as DefinedInterval, not
 * Manual.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreRendererClassificationMethod
  {
      DefinedInterval = 0,
      EqualInterval = 1,
      GeometricalInterval = 2,
      NaturalBreaks = 3,
      Quantile = 4,
      StandardDeviation = 5,
      Manual = 6,
  }
}
