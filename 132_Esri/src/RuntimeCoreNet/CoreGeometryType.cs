/*
 * Native geometry kind codes that are returned beside geometry handles; Unknown is zero.
 */
namespace RuntimeCoreNet
{
    internal enum CoreGeometryType
    {
        Unknown = 0,
        Point = 513,
        Multipoint = 8710,
        Polyline = 25607,
        Polygon = 27656,
        Envelope = 3077
    }
}
