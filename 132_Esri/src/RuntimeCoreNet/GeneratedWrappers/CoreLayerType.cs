/*
 * Tags the kind of a layer, with UnknownLayer at -1; no member is 0, so a default-initialized
 * value matches none of them, and the codes run from 1 to 27.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLayerType
  {
      UnknownLayer = -1,
      ImageTiledLayer = 1,
      ServiceImageTiledLayer = 2,
      ArcGISMapImageLayer = 3,
      ArcGISTiledLayer = 4,
      FeatureCollectionLayer = 5,
      FeatureLayer = 6,
      KMLLayer = 7,
      /// <summary>
      /// Any use of BingMapLayer (8) raises an obsolete-member compiler warning; it stays a
      /// separate code from BingMapsLayer (17).
      /// </summary>
      [System.Obsolete("100.1.0 Use ref@LayerType.bingMapsLayer instead.")]
      BingMapLayer = 8,
      RasterLayer = 9,
      /// <summary>
      /// UnsupportedLayer (10) is a separate code from UnknownLayer (-1).
      /// </summary>
      UnsupportedLayer = 10,
      MobileBasemapLayer = 11,
      ArcGISVectorTiledLayer = 12,
      ArcGISSceneLayer = 13,
      WMTSLayer = 14,
      OpenStreetMapLayer = 15,
      WebTiledLayer = 16,
      /// <summary>
      /// Any use of BingMapsLayer also raises an obsolete-member compiler warning.
      /// </summary>
      [System.Obsolete("200.8.0 Bing Maps for Enterprise is deprecated and will be retired.")]
      BingMapsLayer = 17,
      ENCLayer = 18,
      WMSLayer = 19,
      IntegratedMeshLayer = 20,
      PointCloudLayer = 21,
      GroupLayer = 22,
      AnnotationLayer = 23,
      SubtypeFeatureLayer = 24,
      DimensionLayer = 25,
      DynamicEntityLayer = 26,
      OGC3DTilesLayer = 27,
  }
}
