/*
 * Tags segment kinds, with Unknown at -1; no member is 0, so a default-initialized value matches
 * none of them.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSegmentType
  {
      Unknown = -1,
      LineSegment = 1,
      CubicBezierSegment = 2,
      EllipticArcSegment = 3,
  }
}
