/*
 * Completes the orientation wrapper with its lifetime hooks. They are native destruction through
 * the caller's error slot, an empty callback cleanup, and two handle factories:
 * PrivateCreateFromHandle returns null for a zero handle, and the Internal variant wraps whatever
 * handle it is given.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreKMLOrientation : CoreWrapperBase
    {
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLOrientation_destroy", Handle);
            CoreRT_KMLOrientation_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        internal static CoreKMLOrientation PrivateCreateFromHandle(IntPtr handle)
        {
            CoreKMLOrientation result = null;
            if (handle != System.IntPtr.Zero)
                result = new CoreKMLOrientation(handle);
            return result;
        }

         internal static CoreKMLOrientation PrivateCreateFromHandleInternal_CoreKMLOrientation(IntPtr handle)
         {
            return new CoreKMLOrientation(handle);
         }
    }
}
