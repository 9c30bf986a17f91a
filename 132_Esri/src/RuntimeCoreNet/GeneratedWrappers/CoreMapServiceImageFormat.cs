/*
 * Names map service image formats, with Unknown at -1; a default-initialized value reads as
 * Default (0).
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreMapServiceImageFormat
  {
      Unknown = -1,
      Default = 0,
      PNG = 1,
      PNG8 = 2,
      PNG24 = 3,
      PNG32 = 4,
      JPG = 5,
      JPGPNG = 6,
      BMP = 7,
      GIF = 8,
      TIFF = 9,
  }
}
