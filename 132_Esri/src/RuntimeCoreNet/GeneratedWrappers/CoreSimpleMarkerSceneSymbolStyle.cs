/*
 * Names scene marker shapes; a default-initialized value reads as Cone.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSimpleMarkerSceneSymbolStyle
  {
      Cone = 0,
      Cube = 1,
      Cylinder = 2,
      Diamond = 3,
      Sphere = 4,
      Tetrahedron = 5,
  }
}
