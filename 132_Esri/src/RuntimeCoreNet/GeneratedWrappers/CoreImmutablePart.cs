/*
 * Wraps a native immutable part handle so .NET code can read its points, segments, spatial
 * reference and the mappings between point indexes and segment indexes. Every property and method
 * runs the same sequence. It opens a trace entry and calls the native export with the wrapper's
 * handle and the address of an error slot. It then closes the trace entry, wraps any returned
 * handle in its matching wrapper type, keeps this wrapper reachable, and finally checks the error
 * slot. Returned points, segments, point collections and spatial references go through those
 * types' PrivateCreateFromHandle, so a zero handle reaches the caller as null. The native object
 * is released through the destroy export in PrivateDestroyHandle.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using System.Collections.Concurrent;

namespace RuntimeCoreNet.GeneratedWrappers
{
internal sealed partial class CoreImmutablePart : CoreWrapperBase
{
    /// <summary>
    /// Every import takes the object handle first and a pointer to an error slot last.
    /// ExactSpelling = true makes the runtime bind only to the exact export name, without probing
    /// for A or W suffixed variants.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_ImmutablePart_destroy(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ImmutablePart_getEndPoint(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe long CoreRT_ImmutablePart_getEndPointIndexFromSegmentIndex(
        IntPtr thisHandle,
        long segmentIndex,
        IntPtr* outErrorHandle);

    /// <summary>
    /// Boolean queries return a signed byte rather than a marshalled bool, and the getters below
    /// turn it into a bool themselves.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_ImmutablePart_getHasCurves(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_ImmutablePart_getIsEmpty(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ImmutablePart_getPoint(
        IntPtr thisHandle,
        long pointIndex,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe long CoreRT_ImmutablePart_getPointCount(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ImmutablePart_getPoints(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ImmutablePart_getSegment(
        IntPtr thisHandle,
        long segmentIndex,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe long CoreRT_ImmutablePart_getSegmentCount(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe long CoreRT_ImmutablePart_getSegmentIndexFromEndPointIndex(
        IntPtr thisHandle,
        long pointIndex,
        IntPtr* outErrorHandle);

    /// <summary>
    /// This is the only import here declared with LibraryImport instead of DllImport. Such a method
    /// must be static partial, which is why the class is declared partial. Its two results come
    /// back through out longs, while the error still comes back through the pointer.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_ImmutablePart_getSegmentIndexFromPointIndex(
        IntPtr thisHandle,
        long pointIndex,
        out long outStartPointSegmentIndex,
        out long outEndPointSegmentIndex,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe long CoreRT_ImmutablePart_getSegmentIndexFromStartPointIndex(
        IntPtr thisHandle,
        long pointIndex,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ImmutablePart_getSpatialReference(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ImmutablePart_getStartPoint(
        IntPtr thisHandle,
        IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe long CoreRT_ImmutablePart_getStartPointIndexFromSegmentIndex(
        IntPtr thisHandle,
        long segmentIndex,
        IntPtr* outErrorHandle);

    // Private constructor to enforce the use of CreateFromHandle
    private CoreImmutablePart(IntPtr handle) : base(handle) { }

    /// <summary>
    /// Releases the native object through its destroy export. The error pointer comes from the
    /// caller, so this method does no error check of its own. The trace records the destruction
    /// under the same callId that began the call.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_destroy", Handle);
        CoreRT_ImmutablePart_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Factory method to create an instance from a raw handle; returns null for a zero handle.
    /// </summary>
    internal static CoreImmutablePart PrivateCreateFromHandle(IntPtr handle)
    {
        CoreImmutablePart newObject = null;
        if (handle != IntPtr.Zero)
        {
            newObject = new CoreImmutablePart(handle);
        }

        return newObject;
    }

    /// <summary>
    /// Factory method to create an instance from a raw handle.
    /// </summary>
    /// <remarks>Unlike `PrivateCreateFromHandle`, this does not check for a zero handle.</remarks>
    internal static CoreImmutablePart PrivateCreateFromHandleInternal_CoreImmutablePart(IntPtr handle)
    {
        // A zero handle here still produces a live wrapper, so only call this once zero has been
        // ruled out.
        return new CoreImmutablePart(handle);
    }

    // Generate the property
    // --------------------
    public CorePoint EndPoint
    {
        get
        {
            unsafe
            {
                // Not initialized. C# counts taking its address as a definite assignment, so the
                // native call must store into this slot, because EndNativeCall and CheckError read
                // it whether or not an error occurred.
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getEndPoint", Handle);
                // Passing `this` where the import takes an IntPtr relies on a conversion from the
                // wrapper to its native handle.
                var __result = CoreRT_ImmutablePart_getEndPoint(this, &outErrorHandle);
                // The returned handle is given to the trace. The scalar getters below pass
                // IntPtr.Zero instead, since they have no handle to record.
                InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
                // A zero handle becomes null here, so EndPoint can be null and callers must allow
                // for that.
                var __result_wrapped = CorePoint.PrivateCreateFromHandle(__result);

                // Once the wrapper has been converted to a raw handle, nothing else keeps it
                // reachable. KeepAlive stops the garbage collector from reclaiming it while the
                // native call above is still using its handle.
                GC.KeepAlive(this);
                // Handle any errors reported from the native layer
                Interop.CheckError(outErrorHandle, true);
                return __result_wrapped;
            }
        }
    }

    // Generate the property
    // --------------------
    public bool HasCurves
    {
        get
        {
            unsafe
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getHasCurves", Handle);
                // Any nonzero byte counts as true: 1 and -1 both give true, and only 0 gives
                // false.
                var __result = CoreRT_ImmutablePart_getHasCurves(this, &outErrorHandle) != 0;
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
    public bool IsEmpty
    {
        get
        {
            unsafe
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getIsEmpty", Handle);
                // Same byte-to-bool rule as HasCurves, where only 0 reads as false.
                var __result = CoreRT_ImmutablePart_getIsEmpty(this, &outErrorHandle) != 0;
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
    public long PointCount
    {
        get
        {
            unsafe
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getPointCount", Handle);
                // The count stays a 64-bit long with no narrowing to int, so callers that index
                // arrays or lists with it must convert it themselves.
                var __result = CoreRT_ImmutablePart_getPointCount(this, &outErrorHandle);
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
    public long SegmentCount
    {
        get
        {
            unsafe
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getSegmentCount", Handle);
                // Read fresh from the native part on every access with nothing cached in the
                // wrapper, so reading it in a loop condition crosses into native code on each
                // iteration.
                var __result = CoreRT_ImmutablePart_getSegmentCount(this, &outErrorHandle);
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
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getSpatialReference", Handle);
                var __result = CoreRT_ImmutablePart_getSpatialReference(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
                // A zero handle from the native side gives a null spatial reference.
                var __result_wrapped = CoreSpatialReference.PrivateCreateFromHandle(__result);

                GC.KeepAlive(this);
                // Handle any errors reported from the native layer
                Interop.CheckError(outErrorHandle, true);
                return __result_wrapped;
            }
        }
    }

    // Generate the property
    // --------------------
    public CorePoint StartPoint
    {
        get
        {
            unsafe
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getStartPoint", Handle);
                var __result = CoreRT_ImmutablePart_getStartPoint(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
                // As with EndPoint, a zero handle becomes null.
                var __result_wrapped = CorePoint.PrivateCreateFromHandle(__result);

                GC.KeepAlive(this);
                // Handle any errors reported from the native layer
                Interop.CheckError(outErrorHandle, true);
                return __result_wrapped;
            }
        }
    }

    // Generate the method
    // --------------------
    public long GetEndPointIndexFromSegmentIndex(long segmentIndex)
    {
        unsafe
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getEndPointIndexFromSegmentIndex", Handle);
            // Managed code does no range check on segmentIndex. The index goes to the native side
            // unchanged, and any problem found there arrives only through outErrorHandle.
            var __result = CoreRT_ImmutablePart_getEndPointIndexFromSegmentIndex(this, segmentIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            var __result_unwrapped = __result;

            GC.KeepAlive(this);
            // Handle any errors reported from the native layer
            Interop.CheckError(outErrorHandle, true);
            return __result_unwrapped;
        }
    }

    // Generate the method
    // --------------------
    public CorePoint GetPoint(long pointIndex)
    {
        unsafe
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getPoint", Handle);
            var __result = CoreRT_ImmutablePart_getPoint(this, pointIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
            // Unlike PointCount, this returns a wrapped handle, which is null if the native side
            // returns zero.
            var __result_wrapped = CorePoint.PrivateCreateFromHandle(__result);

            GC.KeepAlive(this);
            // Handle any errors reported from the native layer
            Interop.CheckError(outErrorHandle, true);
            return __result_wrapped;
        }
    }

    // Generate the method
    // --------------------
    public CoreImmutablePointCollection GetPoints()
    {
        unsafe
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getPoints", Handle);
            var __result = CoreRT_ImmutablePart_getPoints(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
            // The points come back as a CoreImmutablePointCollection wrapper, whose own Size and
            // GetPoint then read them one native call at a time.
            var __result_wrapped = CoreImmutablePointCollection.PrivateCreateFromHandle(__result);

            GC.KeepAlive(this);
            // Handle any errors reported from the native layer
            Interop.CheckError(outErrorHandle, true);
            return __result_wrapped;
        }
    }

    // Generate the method
    // --------------------
    public CoreSegment GetSegment(long segmentIndex)
    {
        unsafe
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getSegment", Handle);
            var __result = CoreRT_ImmutablePart_getSegment(this, segmentIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
            // A zero segment handle becomes null, and segmentIndex is passed through without a
            // managed range check.
            var __result_wrapped = CoreSegment.PrivateCreateFromHandle(__result);

            GC.KeepAlive(this);
            // Handle any errors reported from the native layer
            Interop.CheckError(outErrorHandle, true);
            return __result_wrapped;
        }
    }

    // Generate the method
    // --------------------
    public long GetSegmentIndexFromEndPointIndex(long pointIndex)
    {
        unsafe
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getSegmentIndexFromEndPointIndex", Handle);
            // pointIndex goes to the native side unchanged, and the long it returns is handed back
            // as is.
            var __result = CoreRT_ImmutablePart_getSegmentIndexFromEndPointIndex(this, pointIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            var __result_unwrapped = __result;

            GC.KeepAlive(this);
            // Handle any errors reported from the native layer
            Interop.CheckError(outErrorHandle, true);
            return __result_unwrapped;
        }
    }

    // Generate the method
    // --------------------
    public void GetSegmentIndexFromPointIndex(long pointIndex, out long outStartPointSegmentIndex, out long outEndPointSegmentIndex)
    {
        // Both outputs start at 0 before the native call writes them through the out parameters.
        outStartPointSegmentIndex = default;
        outEndPointSegmentIndex = default;

        unsafe
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getSegmentIndexFromPointIndex", Handle);
            // Fills both segment indexes with one native call, while
            // GetSegmentIndexFromStartPointIndex and GetSegmentIndexFromEndPointIndex each return
            // only one.
            CoreRT_ImmutablePart_getSegmentIndexFromPointIndex(this, pointIndex, out outStartPointSegmentIndex, out outEndPointSegmentIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);

            // No returned handle is involved here, so only this wrapper needs to stay reachable.
            GC.KeepAlive(this);
            // Handle any errors reported from the native layer
            Interop.CheckError(outErrorHandle, true);
        }
    }

    // Generate the method
    // --------------------
    public long GetSegmentIndexFromStartPointIndex(long pointIndex)
    {
        unsafe
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getSegmentIndexFromStartPointIndex", Handle);
            // The mapping is computed entirely on the native side. The wrapper neither validates
            // pointIndex nor adjusts the result.
            var __result = CoreRT_ImmutablePart_getSegmentIndexFromStartPointIndex(this, pointIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            var __result_unwrapped = __result;

            GC.KeepAlive(this);
            // Handle any errors reported from the native layer
            Interop.CheckError(outErrorHandle, true);
            return __result_unwrapped;
        }
    }

    // Generate the method
    // --------------------
    public long GetStartPointIndexFromSegmentIndex(long segmentIndex)
    {
        unsafe
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImmutablePart_getStartPointIndexFromSegmentIndex", Handle);
            // Like GetEndPointIndexFromSegmentIndex, this passes segmentIndex through and returns
            // the native long unchanged. Any error shows up only through the check below.
            var __result = CoreRT_ImmutablePart_getStartPointIndexFromSegmentIndex(this, segmentIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            var __result_unwrapped = __result;

            GC.KeepAlive(this);
            // Handle any errors reported from the native layer
            Interop.CheckError(outErrorHandle, true);
            return __result_unwrapped;
        }
    }
}
}
