/*
 * Contract for receiving each CoreRequest that native code reports as required.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal interface ICoreCallback_Request_RequestRequired
  {
    void RequestRequired(CoreRequest request);
  }
}
