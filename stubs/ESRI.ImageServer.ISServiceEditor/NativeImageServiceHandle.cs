// Stands in for the service editor's native image service, a native type that managed code only holds
// pointers to; it has no members here because the engine that fills it is not on this machine.
namespace ESRI.ImageServer.ISServiceEditor
{
    public struct NativeImageServiceHandle
    {
    }
}
