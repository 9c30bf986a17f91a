/*
 * Tells whether drawing is required; a default-initialized value reads as Stable.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreRenderStatus
  {
      Stable = 0,
      DrawingRequired = 1,
  }
}
