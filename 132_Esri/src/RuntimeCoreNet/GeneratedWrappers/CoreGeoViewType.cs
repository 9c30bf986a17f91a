/*
 * Geo view kinds where Unknown is -1, so an unset zero value means MapView.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeoViewType
{
    Unknown = -1,
    MapView = 0,
    SceneView = 1,
    LocalSceneView = 2,
}
