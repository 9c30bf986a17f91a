/*
 * Five geodetic curve types with fixed values 0 to 4; Geodesic is the zero default.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeodeticCurveType
{
    Geodesic = 0,
    Loxodrome = 1,
    GreatElliptic = 2,
    NormalSection = 3,
    ShapePreserving = 4,
}
