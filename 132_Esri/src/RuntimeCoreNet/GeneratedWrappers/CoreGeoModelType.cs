/*
 * Geo model kinds, with Map as 0 and Scene as 1.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeoModelType
{
    Map = 0,
    Scene = 1,
}
