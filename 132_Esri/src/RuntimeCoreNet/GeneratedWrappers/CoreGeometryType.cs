/*
 * Geometry types numbered 1 to 5 with Unknown at -1, the same numbers CoreGeometryBuilderType
 * gives its matching builders.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeometryType
{
    Unknown = -1,
    Point = 1,
    Envelope = 2,
    Polyline = 3,
    Polygon = 4,
    Multipoint = 5,
}
