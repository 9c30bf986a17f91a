/*
 * Tags the kind of a KML node, with Unknown at -1; the other codes run without gaps from 0 to 7,
 * and a default-initialized value reads as KMLDocument.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreKMLNodeType
  {
      Unknown = -1,
      KMLDocument = 0,
      KMLFolder = 1,
      KMLNetworkLink = 2,
      KMLPlacemark = 3,
      KMLPhotoOverlay = 4,
      KMLGroundOverlay = 5,
      KMLScreenOverlay = 6,
      KMLTour = 7,
  }
}
