/*
 * Names what issued a request; a default-initialized value reads as Other.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreRequestSourceType
  {
      Other = 0,
      PictureMarkerSymbol = 1,
      UnknownLayer = 2,
      PictureFillSymbol = 3,
      ModelSymbol = 4,
  }
}
