/*
 * Wraps a native request handle in a sealed CoreRequest subtype; the constructor is private, so
 * instances come only from the two factories, which differ in how they treat a zero handle.
 */
using System;

#pragma warning disable 1591 // Disable warning for missing documentation; adding documentation in the VS Native bindings is not practical

namespace RuntimeCoreNet.GeneratedWrappers
{
    // A request for data from online source.
    /// <since>200.4.0</since>
    internal sealed class CoreSceneRequest : CoreRequest
    {
        private CoreSceneRequest(IntPtr handle)
            : base(handle)
        {
        }

        /// <since>200.4.0</since>
        internal static CoreSceneRequest PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSceneRequest ret = null;
            // A zero handle yields null rather than a wrapper holding no native object.
            if (handle != IntPtr.Zero)
            {
                ret = new CoreSceneRequest(handle);
            }
            return ret;
        }

        /// <since>200.4.0</since>
        internal static CoreSceneRequest PrivateCreateFromHandleInternal_CoreSceneRequest(IntPtr handle)
        {
            // No zero check here, so even a zero handle gets a wrapper.
            CoreSceneRequest ret = new CoreSceneRequest(handle);
            return ret;
        }
    }
}

#pragma warning restore 1591
