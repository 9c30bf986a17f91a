/*
 * Tags a KML style kind, with Unknown at -1; a default-initialized value reads as KMLLineStyle.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreKMLStyleType
  {
      Unknown = -1,
      KMLLineStyle = 0,
      KMLIconStyle = 1,
      KMLPolygonStyle = 2,
      KMLLabelStyle = 3,
  }
}
