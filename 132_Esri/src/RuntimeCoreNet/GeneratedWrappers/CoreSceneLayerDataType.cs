/*
 * Tags scene layer data kinds; Unknown is 0, so it is the default.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSceneLayerDataType
  {
      Unknown = 0,
      SceneObject = 1,
      Point = 2,
      /// <summary>
      /// Any use of IntegratedMesh raises an obsolete-member compiler warning.
      /// </summary>
      [System.Obsolete("200.8.0 Support for integrated mesh as a layer type within  ref@ArcGISSceneLayer is deprecated and will be removed  in a future release. Use ref@IntegratedMeshLayer instead.")]
      IntegratedMesh = 3,
  }
}
