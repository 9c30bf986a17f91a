// Stands in for the geo-transformation library's native geolocator, a native type that managed code only holds
// pointers to; it has no members here because the engine that fills it is not on this machine.
namespace GeoTransCore
{
    public struct ILocator
    {
    }
}
