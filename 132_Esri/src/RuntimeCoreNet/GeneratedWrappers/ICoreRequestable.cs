/*
 * Contract for types that accept a request-required handler.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal interface ICoreRequestable
  {
    void SetRequestRequiredCallback(ICoreCallback_Request_RequestRequired callback);
  }
}
