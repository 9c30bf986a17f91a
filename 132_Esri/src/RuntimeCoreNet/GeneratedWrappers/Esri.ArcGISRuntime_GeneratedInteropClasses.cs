/*
 * Wraps a native byte-array handle in a managed object and frees the native array through its
 * destroy entry point, either when the wrapper is destroyed or directly from a CoreInteropBytes
 * struct. One factory turns a zero handle into null, while the other wraps whatever handle it is
 * given.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using OSPlatform = System.Runtime.InteropServices.OSPlatform;

#pragma warning disable CS1573
#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers {
internal sealed partial class CoreByteArray : CoreWrapperBase {

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_ByteArray_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Frees the native array behind an interop struct without creating a wrapper. A zero handle is
    /// skipped, so no native call or error check happens.
    /// </summary>
    internal static unsafe void Destroy(CoreInteropBytes interopBytes)
    {
        if (interopBytes.byteArrayHandle != IntPtr.Zero)
        {
            IntPtr errorHandle;
            CoreRT_ByteArray_destroy(interopBytes.byteArrayHandle, &errorHandle);
            Interop.CheckError(errorHandle, true);
        }
    }

    private CoreByteArray(IntPtr handle) : base(handle)
    {
    }

    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        // Destroy function
        // Start tracking lifetime for a destroy call
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ByteArray_destroy", Handle);
        CoreRT_ByteArray_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    protected override void DisposeCallbacks()
    {
        // This class does not hold references to user callbacks
    }

    /// <summary>
    /// A zero handle becomes null, so a missing native object reaches callers as null.
    /// </summary>
    internal static CoreByteArray? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreByteArray? ret = null;
        if (handle != IntPtr.Zero)
            ret = new CoreByteArray(handle);
        return ret;
    }

    /// <summary>
    /// Unlike PrivateCreateFromHandle, this has no zero check, so a zero handle is still wrapped.
    /// </summary>
    internal static CoreByteArray? PrivateCreateFromHandleInternal_CoreByteArray(IntPtr handle)
    {
        return new CoreByteArray(handle);
    }
}

} // RuntimeCoreNet.GeneratedWrappers
