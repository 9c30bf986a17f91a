/*
 * Names label placements; Automatic is -2 and Unknown is -1, so a default-initialized value reads
 * as LineAboveAfter, not Automatic.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelingPlacement
  {
      Automatic = -2,
      Unknown = -1,
      /// <summary>
      /// Line placements take codes 0 through 14 in three blocks of five (Above, Below, Center),
      /// each ordered After, Along, Before, End, Start.
      /// </summary>
      LineAboveAfter = 0,
      LineAboveAlong = 1,
      LineAboveBefore = 2,
      LineAboveEnd = 3,
      LineAboveStart = 4,
      LineBelowAfter = 5,
      LineBelowAlong = 6,
      LineBelowBefore = 7,
      LineBelowEnd = 8,
      LineBelowStart = 9,
      LineCenterAfter = 10,
      LineCenterAlong = 11,
      LineCenterBefore = 12,
      LineCenterEnd = 13,
      LineCenterStart = 14,
      /// <summary>
      /// Point placements take codes 15 through 23 in three blocks of three (Above, Below, Center),
      /// each ordered Center, Left, Right.
      /// </summary>
      PointAboveCenter = 15,
      PointAboveLeft = 16,
      PointAboveRight = 17,
      PointBelowCenter = 18,
      PointBelowLeft = 19,
      PointBelowRight = 20,
      PointCenterCenter = 21,
      PointCenterLeft = 22,
      PointCenterRight = 23,
      /// <summary>
      /// The single polygon placement comes last, at 24.
      /// </summary>
      PolygonAlwaysHorizontal = 24,
  }
}
