// Stands in for the image server's native envelope geometry, a native type that managed code only holds
// pointers to; it has no members here because the engine that fills it is not on this machine.
namespace ESRI.ImageServer.RasterCore
{
    public struct Envelope
    {
    }
}
