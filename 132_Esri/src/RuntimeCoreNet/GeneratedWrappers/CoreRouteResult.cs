/*
 * Wraps a native route-result object held by a handle. Each property calls one exported native
 * getter and logs the call through InteropTrace. It then turns the returned handle or string into
 * a managed value, keeps this wrapper alive across the call, and passes the error handle to
 * Interop.CheckError. Instances come only from the two static factories, which take a handle that
 * already exists. The native object is released through PrivateDestroyHandle, which the base class
 * overrides.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers;
internal sealed partial class CoreRouteResult : CoreWrapperBase
{
    /// <summary>
    /// Private, so wrappers are built only through the static factories from handles that native
    /// code returned.
    /// </summary>
    private CoreRouteResult(nint handle) : base(handle)
    {
    }

    /// <summary>
    /// Logs the start of the destroy call and, after it, records the handle as destroyed, so the
    /// trace pairs each release. The caller supplies the error pointer and is left to inspect it.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(nint* errorHandle)
    {
        long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteResult_destroy), Handle);
        CoreRT_RouteResult_destroy(this, errorHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// This wrapper registers no native callbacks, so there is nothing to detach.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Maps a zero handle to null, so a native getter that returns no object yields null rather
    /// than a wrapper around zero.
    /// </summary>
    internal static CoreRouteResult? PrivateCreateFromHandle(nint handle)
    {
        CoreRouteResult? result = null;
        if (handle != IntPtr.Zero)
        {
            result = new CoreRouteResult(handle);
        }

        return result;
    }

    /// <summary>
    /// Unlike PrivateCreateFromHandle, this does not test for zero, so a zero handle still produces
    /// a wrapper.
    /// </summary>
    internal static CoreRouteResult PrivateCreateFromHandleInternal_CoreRouteResult(nint handle)
    {
        return new CoreRouteResult(handle);
    }

    public unsafe string DirectionsLanguage
    {
        get
        {
            // Filled in by the native call through its address, and read only after the call
            // returns.
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteResult_getDirectionsLanguage), Handle);
            string value = Interop.ConvertString(
                CoreRT_RouteResult_getDirectionsLanguage(
                    this,
                    &errorHandle));
            // Logs IntPtr.Zero as the result because the string is already converted, whereas the
            // other getters log the raw handle.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // Keeps this wrapper reachable until the native call has returned, so the garbage
            // collector cannot reclaim it while native code still uses its handle.
            GC.KeepAlive(this);
            // The error is checked last, after logging and KeepAlive, so calls that fail are still
            // recorded in the trace.
            Interop.CheckError(errorHandle);
            return value;
        }
    }

    public unsafe CoreArray Messages
    {
        get
        {
            // Same order as DirectionsLanguage, except that the result is a handle wrapped by
            // CoreArray.
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteResult_getMessages), Handle);
            var coreValue = CoreRT_RouteResult_getMessages(
                    this,
                    &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, coreValue, errorHandle);
            // A zero handle from native code becomes null through
            // CoreArray.PrivateCreateFromHandle.
            var value = CoreArray.PrivateCreateFromHandle(coreValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return value;
        }
    }

    /// <summary>
    /// Same pattern as Messages, reading the point barriers held by the native result.
    /// </summary>
    public unsafe CoreArray PointBarriers
    {
        get
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteResult_getPointBarriers), Handle);
            var coreValue = CoreRT_RouteResult_getPointBarriers(
                    this,
                    &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, coreValue, errorHandle);
            var value = CoreArray.PrivateCreateFromHandle(coreValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return value;
        }
    }

    /// <summary>
    /// Same pattern, for the polygon barriers.
    /// </summary>
    public unsafe CoreArray PolygonBarriers
    {
        get
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteResult_getPolygonBarriers), Handle);
            var coreValue = CoreRT_RouteResult_getPolygonBarriers(
                    this,
                    &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, coreValue, errorHandle);
            var value = CoreArray.PrivateCreateFromHandle(coreValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return value;
        }
    }

    /// <summary>
    /// Same pattern, for the polyline barriers.
    /// </summary>
    public unsafe CoreArray PolylineBarriers
    {
        get
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteResult_getPolylineBarriers), Handle);
            var coreValue = CoreRT_RouteResult_getPolylineBarriers(
                    this,
                    &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, coreValue, errorHandle);
            var value = CoreArray.PrivateCreateFromHandle(coreValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return value;
        }
    }

    /// <summary>
    /// Same pattern, for the routes array.
    /// </summary>
    public unsafe CoreArray Routes
    {
        get
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteResult_getRoutes), Handle);
            var coreValue = CoreRT_RouteResult_getRoutes(
                    this,
                    &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, coreValue, errorHandle);
            var value = CoreArray.PrivateCreateFromHandle(coreValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return value;
        }
    }

    #region Native externs
    /// <summary>
    /// Each entry point has the same name as its method, takes the wrapper's handle, and takes the
    /// address where native code writes any error handle.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = nameof(CoreRT_RouteResult_destroy))]
    private static unsafe partial void CoreRT_RouteResult_destroy(nint thisHandle, nint* outErrorHandle);
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = nameof(CoreRT_RouteResult_getDirectionsLanguage))]
    private static unsafe partial CoreInteropString CoreRT_RouteResult_getDirectionsLanguage(nint thisHandle, nint* outErrorHandle);
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = nameof(CoreRT_RouteResult_getMessages))]
    private static unsafe partial nint CoreRT_RouteResult_getMessages(nint thisHandle, nint* outErrorHandle);
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = nameof(CoreRT_RouteResult_getPointBarriers))]
    private static unsafe partial nint CoreRT_RouteResult_getPointBarriers(nint thisHandle, nint* outErrorHandle);
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = nameof(CoreRT_RouteResult_getPolygonBarriers))]
    private static unsafe partial nint CoreRT_RouteResult_getPolygonBarriers(nint thisHandle, nint* outErrorHandle);
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = nameof(CoreRT_RouteResult_getPolylineBarriers))]
    private static unsafe partial nint CoreRT_RouteResult_getPolylineBarriers(nint thisHandle, nint* outErrorHandle);
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = nameof(CoreRT_RouteResult_getRoutes))]
    private static unsafe partial nint CoreRT_RouteResult_getRoutes(nint thisHandle, nint* outErrorHandle);
    #endregion // Native externs
}
