/*
 * Adds the hand-written parts of the sun-lighting wrapper. It releases the native object through
 * its destroy import, with tracing around that call, and provides a callback cleanup that does
 * nothing.
 */
using RuntimeCoreNet.GeneratedWrappers;
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <since>100.11.0</since>
    internal sealed partial class CoreSunLighting: CoreWrapperBase, ICoreSceneLighting
    {
        /// <since>100.11.0</since>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SunLighting_destroy", Handle);
            // Errors go to the pointer the caller supplied and are not checked here.
            CoreRT_SunLighting_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <since>200.8.0</since>
        protected override void DisposeCallbacks()
        {
        }
    }
}
