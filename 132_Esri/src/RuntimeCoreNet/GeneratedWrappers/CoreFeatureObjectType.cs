/*
 * Feature object kinds where Unknown is -1, so an unset zero value reads as ArcGISFeature, not
 * Unknown.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFeatureObjectType
{
    Unknown = -1,
    ArcGISFeature = 0,
    Feature = 1,
}
