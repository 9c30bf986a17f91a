using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The elliptic arc segment, held by the native core.
    /// </summary>
    /// <remarks>
    /// Written from its caller (CoreSegment's factory, which picks the subclass by the native type): the
    /// handle constructors and the factory method, in the shape of its siblings; everything else
    /// comes from CoreSegment.
    /// </remarks>
    internal sealed class CoreEllipticArcSegment : CoreSegment
    {
        private CoreEllipticArcSegment(nint handle) : base(handle)
        {
        }

        internal static CoreEllipticArcSegment? PrivateCreateFromHandle(nint handle)
        {
            return handle == IntPtr.Zero ? null : new CoreEllipticArcSegment(handle);
        }

        internal static CoreEllipticArcSegment? PrivateCreateFromHandleInternal_CoreEllipticArcSegment(nint handle)
        {
            return new CoreEllipticArcSegment(handle);
        }
    }
}
