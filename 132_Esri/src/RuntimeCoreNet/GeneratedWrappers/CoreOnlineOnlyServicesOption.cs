/*
 * Names handling of online-only services; a default-initialized value reads as Exclude.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreOnlineOnlyServicesOption
  {
      Exclude = 0,
      Include = 1,
      UseAuthoredSettings = 2,
  }
}
