/*
 * Names latitude-longitude text formats; a default-initialized value reads as DecimalDegrees.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLatitudeLongitudeFormat
  {
      DecimalDegrees = 0,
      DegreesDecimalMinutes = 1,
      DegreesMinutesSeconds = 2,
  }
}
