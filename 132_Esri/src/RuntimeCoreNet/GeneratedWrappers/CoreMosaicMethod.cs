/*
 * Names mosaic methods; a default-initialized value reads as None.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreMosaicMethod
  {
      None = 0,
      Center = 1,
      Northwest = 2,
      Nadir = 3,
      Viewpoint = 4,
      Attribute = 5,
      LockRaster = 6,
      Seamline = 7,
  }
}
