/*
 * Exposes a native cubic Bézier segment, built from a start point, two control points, an end
 * point and a spatial reference. Its control points are read back as new CorePoint wrappers. The
 * public constructor starts from a zero handle, asks the native library to build the segment, then
 * installs the returned handle. On a native error it disposes itself before the error slot reaches
 * Interop.CheckError. Each getter traces the call, wraps the result, keeps the wrapper alive and
 * then checks the error. The class defines no destroy override of its own and relies on
 * CoreSegment for that.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed class CoreCubicBezierSegment: CoreSegment
{
    private CoreCubicBezierSegment(IntPtr handle) : base(handle)
    {
    }
    /// <summary>
    /// Maps a zero handle to null and wraps any other handle in a new instance.
    /// </summary>
    internal static CoreCubicBezierSegment? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreCubicBezierSegment? result = null;
        if (handle != IntPtr.Zero)
            result = new CoreCubicBezierSegment(handle);

        return result;
    }

    /// <summary>
    /// Wraps the handle with no zero check, so IntPtr.Zero produces a wrapper rather than null.
    /// </summary>
    internal static CoreCubicBezierSegment PrivateCreateFromHandleInternal_CoreCubicBezierSegment(IntPtr handle)
    {
        return new CoreCubicBezierSegment(handle);
    }


    [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_CubicBezierSegment_create")]
    private static extern unsafe IntPtr CoreRT_CubicBezierSegment_create(IntPtr startPoint, IntPtr controlPoint1, IntPtr controlPoint2, IntPtr endPoint, IntPtr spatialReference, IntPtr* outErrorHandle);

    /// <summary>
    /// Chains to the private constructor with IntPtr.Zero so the wrapper exists before the native
    /// object does; SetHandle attaches the created handle afterwards.
    /// </summary>
    public unsafe CoreCubicBezierSegment(CorePoint startPoint, CorePoint controlPoint1, CorePoint controlPoint2, CorePoint endPoint, CoreSpatialReference spatialReference) : this(IntPtr.Zero)
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CubicBezierSegment_create");
        IntPtr outErrorHandle;
        // Each argument wrapper is passed to a handle parameter of the native create call.
        var handle = CoreRT_CubicBezierSegment_create(startPoint, controlPoint1, controlPoint2, endPoint, spatialReference, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, outErrorHandle);
        // These five KeepAlive calls hold the argument wrappers reachable until after the native
        // call, so none of their handles can be freed while create is still using them.
        GC.KeepAlive(startPoint);
        GC.KeepAlive(controlPoint1);
        GC.KeepAlive(controlPoint2);
        GC.KeepAlive(endPoint);
        GC.KeepAlive(spatialReference);
        // The handle is set even on failure so that the Dispose call below can release whatever
        // the native side returned, before the error slot is checked.
        this.SetHandle(handle);
        if (outErrorHandle != IntPtr.Zero)
        {
            Dispose();
        }
        Interop.CheckError(outErrorHandle);
    }
    [DllImport(
        Interop.Dll,
        EntryPoint="CoreRT_CubicBezierSegment_getControlPoint1",
         CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe IntPtr CoreRT_CubicBezierSegment_getControlPoint1(IntPtr thisHandle, IntPtr* outErrorHandle);

    public unsafe CorePoint ControlPoint1
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CubicBezierSegment_getControlPoint1", this.Handle);
            IntPtr outErrorHandle;
            var result__C = CoreRT_CubicBezierSegment_getControlPoint1(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, result__C, outErrorHandle);
            // Every read yields a fresh CorePoint wrapper over the returned handle, or null when
            // that handle is zero.
            var result__Converted = CorePoint.PrivateCreateFromHandle(result__C);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return result__Converted!;
        }
    }
    [DllImport(
        Interop.Dll,
        EntryPoint="CoreRT_CubicBezierSegment_getControlPoint2",
         CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe IntPtr CoreRT_CubicBezierSegment_getControlPoint2(IntPtr thisHandle, IntPtr* outErrorHandle);

    public unsafe CorePoint ControlPoint2
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CubicBezierSegment_getControlPoint2", this.Handle);
            IntPtr outErrorHandle;
            var result__C = CoreRT_CubicBezierSegment_getControlPoint2(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, result__C, outErrorHandle);
            var result__Converted = CorePoint.PrivateCreateFromHandle(result__C);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return result__Converted!;
        }
    }
}
