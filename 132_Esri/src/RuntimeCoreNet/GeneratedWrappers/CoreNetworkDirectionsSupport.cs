/*
 * Names directions support states, with Unknown at -1; a default-initialized value reads as
 * Unsupported.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreNetworkDirectionsSupport
  {
      Unknown = -1,
      Unsupported = 0,
      Supported = 1,
  }
}
