/*
 * Names packaging states; Unknown is 0, so it is the default.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePreplannedPackagingStatus
  {
      Unknown = 0,
      Processing = 1,
      Failed = 2,
      Complete = 3,
  }
}
