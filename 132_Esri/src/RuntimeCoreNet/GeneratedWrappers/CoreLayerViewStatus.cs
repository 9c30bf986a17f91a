/*
 * Holds layer view states as bit flags, so several can be set at once; for example, Active |
 * Loading is 9, and there is no member for 0.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  [System.Flags]
  internal enum CoreLayerViewStatus
  {
      Active = 1,
      NotVisible = 2,
      OutOfScale = 4,
      Loading = 8,
      Error = 16,
      Warning = 32,
  }
}
