/*
 * Names label text layouts; a default-initialized value reads as Automatic.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelTextLayout
  {
      Automatic = 0,
      Horizontal = 1,
      Perpendicular = 2,
      Straight = 3,
      FollowFeature = 4,
  }
}
