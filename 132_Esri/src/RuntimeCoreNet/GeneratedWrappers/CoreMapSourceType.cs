/*
 * Tells whether a map comes from a webmap or a mobile map package; the default is Webmap.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreMapSourceType
  {
      Webmap = 0,
      MobileMapPackage = 1,
  }
}
