/*
 * Names polygon filter relationships; a default-initialized value reads as Disjoint.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSceneLayerPolygonFilterSpatialRelationship
  {
      Disjoint = 0,
      Contains = 1,
  }
}
