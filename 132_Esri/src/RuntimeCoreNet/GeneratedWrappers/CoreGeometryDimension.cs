/*
 * Geometry dimensions from Point at 0 to Volume at 3, with Unknown at -1.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeometryDimension
{
    Unknown = -1,
    Point = 0,
    Curve = 1,
    Area = 2,
    Volume = 3,
}
