/*
 * Feature table kinds identified by fixed integers; Unknown is -1, so an unset zero value reads as
 * FeatureTable rather than Unknown.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFeatureTableType
{
    Unknown = -1,
    FeatureTable = 0,
    ServiceFeatureTable = 1,
    GeodatabaseFeatureTable = 2,
    FeatureCollectionTable = 3,
    ShapefileFeatureTable = 4,
    GeoPackageFeatureTable = 5,
    WFSFeatureTable = 6,
    OGCFeatureCollectionTable = 7,
}
