/*
 * Names update availability states; Indeterminate is -1, so a default-initialized value reads as
 * Available.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreOfflineUpdateAvailability
  {
      Indeterminate = -1,
      Available = 0,
      None = 1,
  }
}
