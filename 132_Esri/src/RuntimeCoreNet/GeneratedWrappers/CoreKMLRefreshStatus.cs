/*
 * Names KML refresh progress states; a default-initialized value reads as None.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreKMLRefreshStatus
  {
      None = 0,
      InProgress = 1,
      Completed = 2,
      Failed = 3,
  }
}
