/*
 * Names how KML heights are read, with Unknown at -1; a default-initialized value reads as
 * ClampToGround.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreKMLAltitudeMode
  {
      Unknown = -1,
      ClampToGround = 0,
      RelativeToGround = 1,
      Absolute = 2,
  }
}
