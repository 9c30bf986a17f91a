/*
 * Intermediate KML overlay wrapper whose checked factory reuses CoreKMLFeature's type dispatch.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal class CoreKMLOverlay : CoreKMLFeature
    {
        protected CoreKMLOverlay(IntPtr handle) : base(handle) { }

        internal static CoreKMLOverlay PrivateCreateFromHandle(IntPtr handle)
        {
            // Yields null for a zero handle, or when the dispatched wrapper does not derive from
            // CoreKMLOverlay.
            return CoreKMLFeature.PrivateCreateFromHandle(handle) as CoreKMLOverlay;
        }

        internal static CoreKMLOverlay PrivateCreateFromHandleInternal_CoreKMLOverlay(IntPtr handle)
        {
            return new CoreKMLOverlay(handle);
        }
    }
}
