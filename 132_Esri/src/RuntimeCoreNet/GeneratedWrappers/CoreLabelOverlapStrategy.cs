/*
 * Names label overlap handling; a default-initialized value reads as Automatic.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelOverlapStrategy
  {
      Automatic = 0,
      Allow = 1,
      Avoid = 2,
      Exclude = 3,
  }
}
