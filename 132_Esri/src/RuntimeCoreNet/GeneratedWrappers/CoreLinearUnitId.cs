/*
 * Identifies linear units by sparse integer codes; only Other is 0, so casts must not assume a
 * contiguous range.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLinearUnitId
  {
      Other = 0,
      Millimeters = 1025,
      Centimeters = 1033,
      Meters = 9001,
      Feet = 9002,
      NauticalMiles = 9030,
      Kilometers = 9036,
      Miles = 9093,
      Yards = 9096,
      Inches = 109008,
  }
}
