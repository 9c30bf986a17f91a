/*
 * Grid kinds with fixed, non-contiguous native values; None is zero.
 */
namespace RuntimeCoreNet
{
    internal enum CoreGridType
    {
        None = 0,
        Utm = 2,
        Mgrs = 3,
        Usng = 4,
        LatLon = 7
    }
}
