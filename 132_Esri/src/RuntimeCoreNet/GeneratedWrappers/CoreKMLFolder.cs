using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The KML folder node, held by the native core.
    /// </summary>
    /// <remarks>
    /// Written from its caller (CoreKMLNode's factory, which picks the subclass by the native type): the
    /// handle constructors and the factory method, in the shape of its siblings; everything else
    /// comes from CoreKMLContainer.
    /// </remarks>
    internal sealed class CoreKMLFolder : CoreKMLContainer
    {
        private CoreKMLFolder(nint handle) : base(handle)
        {
        }

        private CoreKMLFolder(nint handle, long instanceId) : base(handle, instanceId)
        {
        }

        internal static CoreKMLFolder? PrivateCreateFromHandle(nint handle)
        {
            return handle == IntPtr.Zero ? null : new CoreKMLFolder(handle);
        }

        internal static CoreKMLFolder? PrivateCreateFromHandleInternal_CoreKMLFolder(nint handle, long instanceId)
        {
            return new CoreKMLFolder(handle, instanceId);
        }
    }
}
