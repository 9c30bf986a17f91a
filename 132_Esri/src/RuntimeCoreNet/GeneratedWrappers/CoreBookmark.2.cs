/*
 * Declares three wrappers over native handles that derive from CoreWrapperBase and override its
 * handle-destroy and callback-dispose hooks, with an empty callback disposal in each.
 * CoreByteArray also offers a static Destroy that frees the native byte array held in a
 * CoreInteropBytes value and then hands the reported error code to Interop.CheckError.
 */
using System;
using System.Runtime.InteropServices;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreByteArray : CoreWrapperBase
    {
        /// <summary>
        /// A zero handle is skipped, so passing a CoreInteropBytes whose byteArrayHandle is zero
        /// makes no native call and runs no error check.
        /// </summary>
        internal static unsafe void Destroy(CoreInteropBytes bytes)
        {
            if (bytes.byteArrayHandle != global::System.IntPtr.Zero)
            {
                // The native destroy writes its error code into e through the pointer, so
                // CheckError below must run after that call to see the result.
                nint e;
                CoreRT_ByteArray_destroy(bytes.byteArrayHandle, &e);
                global::RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(e, true, default(global::System.Runtime.InteropServices.GCHandle));
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override unsafe void PrivateDestroyHandle(nint* handle) { throw new global::System.NotSupportedException("Linked away"); }

        /// <summary>
        /// Releases nothing; the body is empty, as it is in CoreBookmark and CoreGrid.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
    }

    internal sealed class CoreBookmark : CoreWrapperBase
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override unsafe void PrivateDestroyHandle(nint* handle) { throw new global::System.NotSupportedException("Linked away"); }

        protected override void DisposeCallbacks()
        {
        }
    }

    internal abstract class CoreGrid : CoreWrapperBase
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override unsafe void PrivateDestroyHandle(nint* handle) { throw new global::System.NotSupportedException("Linked away"); }

        protected override void DisposeCallbacks()
        {
        }
    }
}
