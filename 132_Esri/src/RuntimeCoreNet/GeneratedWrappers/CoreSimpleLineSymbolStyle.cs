/*
 * Names line styles with codes 0 to 11; Null is 4 and Solid is 5, so a default-initialized value
 * reads as Dash.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSimpleLineSymbolStyle
  {
      Dash = 0,
      DashDot = 1,
      DashDotDot = 2,
      Dot = 3,
      Null = 4,
      Solid = 5,
      LongDash = 6,
      LongDashDot = 7,
      ShortDash = 8,
      ShortDashDot = 9,
      ShortDashDotDot = 10,
      ShortDot = 11,
  }
}
