/*
 * Names navigation constraints; a default-initialized value reads as None.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreNavigationConstraint
  {
      None = 0,
      StayAbove = 1,
  }
}
