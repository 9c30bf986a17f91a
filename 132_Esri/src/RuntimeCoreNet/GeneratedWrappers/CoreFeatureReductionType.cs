/*
 * A single feature reduction kind, ClusteringFeatureReduction at 1, so the zero default names no
 * member.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFeatureReductionType
{
    ClusteringFeatureReduction = 1,
}
