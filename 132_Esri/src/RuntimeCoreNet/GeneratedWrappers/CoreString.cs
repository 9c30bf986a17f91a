/*
 * Releases a native core string handle through CoreRT_String_destroy, then passes any native error
 * to the shared interop error check.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreString : CoreWrapperBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override unsafe void PrivateDestroyHandle(IntPtr* handle)
        {
            throw new System.NotSupportedException("Linked away");
        }

        protected override void DisposeCallbacks()
        {
        }

        internal static unsafe void Destroy(CoreInteropString str)
        {
            var handle = str.stringHandle;
            // A zero handle has nothing native to free, so the native call is skipped.
            if (handle != IntPtr.Zero)
            {
                IntPtr ex;
                // The native call writes an error pointer into ex, and CheckError inspects it
                // next, so a failed destroy is reported.
                CoreRT_String_destroy(handle, &ex);
                CoreWrapperBase.Interop.CheckError(ex, true, new GCHandle());
            }
        }
    }
}
