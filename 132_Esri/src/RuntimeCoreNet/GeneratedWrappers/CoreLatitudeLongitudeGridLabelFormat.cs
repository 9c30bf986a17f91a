/*
 * Names grid label formats; DegreesMinutesSeconds is 1 here but 2 in CoreLatitudeLongitudeFormat,
 * so casting between the two by number changes the meaning.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLatitudeLongitudeGridLabelFormat
  {
      DecimalDegrees = 0,
      DegreesMinutesSeconds = 1,
  }
}
