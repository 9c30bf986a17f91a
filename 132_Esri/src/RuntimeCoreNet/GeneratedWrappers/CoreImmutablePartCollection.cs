/*
 * Wraps a native read-only collection of parts, giving .NET code its size, emptiness and spatial
 * reference, indexed access to parts, and a lookup from a part to its index. Every member follows
 * the same call sequence as CoreImmutablePart: trace the call, call the export with the handle and
 * an error slot, wrap any returned handle, keep the wrappers reachable, then check the error slot.
 * GetPart turns an index into a CoreImmutablePart, and IndexOf takes such a wrapper and asks the
 * native side for its index.
 */
using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using System.Collections.Concurrent;

namespace RuntimeCoreNet.GeneratedWrappers
{
/// <summary>
/// Unlike CoreImmutablePart, this class is not partial, because all of its imports use DllImport.
/// </summary>
internal sealed class CoreImmutablePartCollection : CoreWrapperBase
{
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_ImmutablePartCollection_destroy(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_ImmutablePartCollection_getIsEmpty(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ImmutablePartCollection_getPart(
        IntPtr thisHandle,
        long index,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe long CoreRT_ImmutablePartCollection_getSize(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ImmutablePartCollection_getSpatialReference(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    /// <summary>
    /// The part to look up is passed as a raw handle, so the caller's CoreImmutablePart wrapper is
    /// converted before the call.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe long CoreRT_ImmutablePartCollection_indexOf(
        IntPtr thisHandle,
        IntPtr immutablePart,
        IntPtr* outErrorHandle);

    // Private constructor to enforce the use of CreateFromHandle
    private CoreImmutablePartCollection(IntPtr handle) : base(handle) { }

    /// <summary>
    /// Releases the collection through its destroy export and leaves the error check to whoever
    /// supplied errorInfoHandle.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePartCollection_destroy", Handle);
        CoreRT_ImmutablePartCollection_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Factory method to create an instance from a raw handle; returns null for a zero handle.
    /// </summary>
    internal static CoreImmutablePartCollection PrivateCreateFromHandle(IntPtr handle)
    {
        CoreImmutablePartCollection newObject = null;
        if (handle != IntPtr.Zero)
        {
            newObject = new CoreImmutablePartCollection(handle);
        }

        return newObject;
    }

    /// <summary>
    /// Factory method to create an instance from a raw handle.
    /// </summary>
    /// <remarks>Unlike `PrivateCreateFromHandle`, this does not check for a zero handle.</remarks>
    internal static CoreImmutablePartCollection PrivateCreateFromHandleInternal_CoreImmutablePartCollection(IntPtr handle)
    {
        return new CoreImmutablePartCollection(handle);
    }

    // Generate the property
    // --------------------
    public bool IsEmpty
    {
        get
        {
            unsafe
            {
                // The native call must write this slot, since it is read below without having been
                // set first.
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePartCollection_getIsEmpty", Handle);
                // Only a zero byte gives false, and any other value reads as true.
                var __result = CoreRT_ImmutablePartCollection_getIsEmpty(this, &outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                var __result_wrapped = __result;

                GC.KeepAlive(this);
                // Handle any errors reported from the native layer
                Interop.CheckError(outErrorHandle, true);
                return __result_wrapped;
            }
        }
    }

    // Generate the property
    // --------------------
    public long Size
    {
        get
        {
            unsafe
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePartCollection_getSize", Handle);
                // Queried from native code on every access, with nothing cached here, so a loop
                // bounded by Size crosses into native code each time it is tested.
                var __result = CoreRT_ImmutablePartCollection_getSize(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                var __result_unwrapped = __result;

                GC.KeepAlive(this);
                // Handle any errors reported from the native layer
                Interop.CheckError(outErrorHandle, true);
                return __result_unwrapped;
            }
        }
    }

    // Generate the property
    // --------------------
    public CoreSpatialReference SpatialReference
    {
        get
        {
            unsafe
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePartCollection_getSpatialReference", Handle);
                var __result = CoreRT_ImmutablePartCollection_getSpatialReference(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
                // A zero handle gives a null spatial reference.
                var __result_wrapped = CoreSpatialReference.PrivateCreateFromHandle(__result);

                GC.KeepAlive(this);
                // Handle any errors reported from the native layer
                Interop.CheckError(outErrorHandle, true);
                return __result_wrapped;
            }
        }
    }

    // Generate the method
    // --------------------
    public CoreImmutablePart GetPart(long index)
    {
        unsafe
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePartCollection_getPart", Handle);
            // index goes unchecked to the native side, so an out-of-range value is only reported
            // through outErrorHandle.
            var __result = CoreRT_ImmutablePartCollection_getPart(this, index, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
            // Each part handle is wrapped as a CoreImmutablePart, and a zero handle comes back as
            // null.
            var __result_wrapped = CoreImmutablePart.PrivateCreateFromHandle(__result);

            GC.KeepAlive(this);
            // Handle any errors reported from the native layer
            Interop.CheckError(outErrorHandle, true);
            return __result_wrapped;
        }
    }

    // Generate the method
    // --------------------
    public long IndexOf(CoreImmutablePart immutablePart)
    {
        unsafe
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePartCollection_indexOf", Handle);
            // immutablePart is converted to its native handle here.
            var __result = CoreRT_ImmutablePartCollection_indexOf(this, immutablePart, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            var __result_unwrapped = __result;

            GC.KeepAlive(this);
            // The argument is kept alive as well, since after conversion to a raw handle only the
            // native call refers to it.
            GC.KeepAlive(immutablePart);
            // Handle any errors reported from the native layer
            Interop.CheckError(outErrorHandle, true);
            return __result_unwrapped;
        }
    }
}
}
