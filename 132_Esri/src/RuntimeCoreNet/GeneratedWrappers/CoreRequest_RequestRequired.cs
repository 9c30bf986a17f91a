/*
 * Declares a callback signature that takes a CoreRequest and returns nothing.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal delegate void CoreRequest_RequestRequired(CoreRequest request);
}
