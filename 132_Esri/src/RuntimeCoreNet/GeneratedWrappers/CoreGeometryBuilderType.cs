/*
 * Geometry builder kinds numbered 1 to 5 with Unknown at -1, so the zero value names no member.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeometryBuilderType
{
    Unknown = -1,
    PointBuilder = 1,
    EnvelopeBuilder = 2,
    PolylineBuilder = 3,
    PolygonBuilder = 4,
    MultipointBuilder = 5,
}
