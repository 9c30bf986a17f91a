/*
 * Wraps a native read-only collection of points, giving .NET code its size, emptiness and spatial
 * reference, indexed access to points, and a lookup from a point to its index.
 * CoreImmutablePart.GetPoints hands out instances of this type. Each member traces the native
 * call, passes the handle and an error slot, wraps any returned handle, keeps the wrappers
 * reachable, and then checks the error slot. GetPoint returns CorePoint wrappers, and IndexOf
 * takes a CorePoint and asks the native side for its position.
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
/// Not partial, because every import here uses DllImport.
/// </summary>
internal sealed class CoreImmutablePointCollection : CoreWrapperBase
{
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_ImmutablePointCollection_destroy(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_ImmutablePointCollection_getIsEmpty(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ImmutablePointCollection_getPoint(
        IntPtr thisHandle,
        long index,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe long CoreRT_ImmutablePointCollection_getSize(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ImmutablePointCollection_getSpatialReference(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    /// <summary>
    /// The point to look up is passed as a raw handle converted from the caller's CorePoint
    /// wrapper.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe long CoreRT_ImmutablePointCollection_indexOf(
        IntPtr thisHandle,
        IntPtr point,
        IntPtr* outErrorHandle);

    // Private constructor to enforce the use of CreateFromHandle
    private CoreImmutablePointCollection(IntPtr handle) : base(handle) { }

    /// <summary>
    /// Releases the collection through its destroy export. The error pointer belongs to the caller,
    /// so no check happens here.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePointCollection_destroy", Handle);
        CoreRT_ImmutablePointCollection_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Factory method to create an instance from a raw handle; returns null for a zero handle.
    /// </summary>
    internal static CoreImmutablePointCollection PrivateCreateFromHandle(IntPtr handle)
    {
        CoreImmutablePointCollection newObject = null;
        if (handle != IntPtr.Zero)
        {
            newObject = new CoreImmutablePointCollection(handle);
        }

        return newObject;
    }

    /// <summary>
    /// Factory method to create an instance from a raw handle.
    /// </summary>
    /// <remarks>Unlike `PrivateCreateFromHandle`, this does not check for a zero handle.</remarks>
    internal static CoreImmutablePointCollection PrivateCreateFromHandleInternal_CoreImmutablePointCollection(IntPtr handle)
    {
        return new CoreImmutablePointCollection(handle);
    }

    // Generate the property
    // --------------------
    public bool IsEmpty
    {
        get
        {
            unsafe
            {
                // Read below without prior initialization, so the native call must always store
                // into it.
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePointCollection_getIsEmpty", Handle);
                // Converts the native byte so that 0 is false and every other value is true.
                var __result = CoreRT_ImmutablePointCollection_getIsEmpty(this, &outErrorHandle) != 0;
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
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePointCollection_getSize", Handle);
                // Read from native code on each access and never cached, so a loop bounded by Size
                // crosses into native code on every test.
                var __result = CoreRT_ImmutablePointCollection_getSize(this, &outErrorHandle);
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
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePointCollection_getSpatialReference", Handle);
                var __result = CoreRT_ImmutablePointCollection_getSpatialReference(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
                // A zero handle from the native side becomes a null spatial reference.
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
    public CorePoint GetPoint(long index)
    {
        unsafe
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePointCollection_getPoint", Handle);
            // No managed range check is done on index; an out-of-range value is reported only
            // through outErrorHandle.
            var __result = CoreRT_ImmutablePointCollection_getPoint(this, index, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
            // A zero point handle comes back as null, so callers must allow a null CorePoint.
            var __result_wrapped = CorePoint.PrivateCreateFromHandle(__result);

            GC.KeepAlive(this);
            // Handle any errors reported from the native layer
            Interop.CheckError(outErrorHandle, true);
            return __result_wrapped;
        }
    }

    // Generate the method
    // --------------------
    public long IndexOf(CorePoint point)
    {
        unsafe
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePointCollection_indexOf", Handle);
            // point is converted to its native handle for the lookup.
            var __result = CoreRT_ImmutablePointCollection_indexOf(this, point, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            var __result_unwrapped = __result;

            GC.KeepAlive(this);
            // Keeps the argument reachable too, because only its raw handle was given to the
            // native call.
            GC.KeepAlive(point);
            // Handle any errors reported from the native layer
            Interop.CheckError(outErrorHandle, true);
            return __result_unwrapped;
        }
    }
}
}
