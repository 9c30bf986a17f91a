/*
 * Lists job message severity codes from Info (0) to Error (2), with Unknown at -1; a
 * default-initialized value reads as Info.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreJobMessageSeverity
  {
      /// <summary>
      /// Any use of Unknown raises an obsolete-member compiler warning.
      /// </summary>
      [System.Obsolete("200.1.0 This value is not applicable to the job message's severity and will be removed in a future release.")]
      Unknown = -1,
      Info = 0,
      Warning = 1,
      Error = 2,
  }
}
