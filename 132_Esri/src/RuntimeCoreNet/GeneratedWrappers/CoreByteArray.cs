/*
 * Releases a native byte array held in a CoreInteropBytes value and hands the resulting native
 * error handle to Interop.CheckError.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreByteArray : CoreWrapperBase
    {
        internal static unsafe void Destroy(CoreInteropBytes b)
        {
            // A zero handle is skipped, so calling Destroy on an empty value makes no native call.
            if (b.byteArrayHandle != IntPtr.Zero)
            {
                IntPtr d0;
                CoreRT_ByteArray_destroy(b.byteArrayHandle, &d0);
                Interop.CheckError(d0, true);
            }
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* b) { throw new NotSupportedException("Linked away"); }

        protected override void DisposeCallbacks() { }
    }
}
