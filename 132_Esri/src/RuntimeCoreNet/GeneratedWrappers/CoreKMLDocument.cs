using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The KML document node, held by the native core.
    /// </summary>
    /// <remarks>
    /// Written from its caller (CoreKMLNode's factory, which picks the subclass by the native type): the
    /// handle constructors and the factory method, in the shape of its siblings; everything else
    /// comes from CoreKMLContainer.
    /// </remarks>
    internal sealed class CoreKMLDocument : CoreKMLContainer
    {
        private CoreKMLDocument(nint handle) : base(handle)
        {
        }

        private CoreKMLDocument(nint handle, long instanceId) : base(handle, instanceId)
        {
        }

        internal static CoreKMLDocument? PrivateCreateFromHandle(nint handle)
        {
            return handle == IntPtr.Zero ? null : new CoreKMLDocument(handle);
        }

        internal static CoreKMLDocument? PrivateCreateFromHandleInternal_CoreKMLDocument(nint handle, long instanceId)
        {
            return new CoreKMLDocument(handle, instanceId);
        }
    }
}
