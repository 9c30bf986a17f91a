/*
 * Names line marker styles; a default-initialized value reads as None.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSimpleLineSymbolMarkerStyle
  {
      None = 0,
      Arrow = 1,
  }
}
