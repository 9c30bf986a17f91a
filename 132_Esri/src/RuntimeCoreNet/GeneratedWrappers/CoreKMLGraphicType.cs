/*
 * Names KML graphic shapes; None (0) is a separate code from Unknown (-1), and a
 * default-initialized value reads as None.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreKMLGraphicType
  {
      Unknown = -1,
      None = 0,
      Point = 1,
      Polyline = 2,
      Polygon = 3,
      ExtrudedPoint = 4,
      ExtrudedPolyline = 5,
      ExtrudedPolygon = 6,
      Model = 7,
      MultiGeometry = 8,
  }
}
