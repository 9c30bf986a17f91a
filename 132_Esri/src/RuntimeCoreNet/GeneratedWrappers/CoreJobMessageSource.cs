/*
 * Tells whether a job message came from the client or the service; the default is Client.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreJobMessageSource
  {
      Client = 0,
      Service = 1,
  }
}
