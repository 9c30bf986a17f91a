/*
 * Names target visibility results; Unknown is 2, so a default-initialized value reads as Visible.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLineOfSightTargetVisibility
  {
      Visible = 0,
      Obstructed = 1,
      Unknown = 2,
  }
}
