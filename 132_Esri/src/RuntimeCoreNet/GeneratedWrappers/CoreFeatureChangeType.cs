/*
 * Feature change kinds numbered from 1; AttributesAndGeometry equals Geometry plus Attributes
 * numerically, and the zero value names no member.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFeatureChangeType
{
    Geometry = 1,
    Attributes = 2,
    AttributesAndGeometry = 3,
}
