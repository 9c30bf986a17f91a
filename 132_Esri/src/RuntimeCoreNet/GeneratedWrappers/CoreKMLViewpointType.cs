/*
 * Tags a KML viewpoint kind, with Unknown at -1; a default-initialized value reads as Camera.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreKMLViewpointType
  {
      Unknown = -1,
      Camera = 0,
      LookAt = 1,
  }
}
