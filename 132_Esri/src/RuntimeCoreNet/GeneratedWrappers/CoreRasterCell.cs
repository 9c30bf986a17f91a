namespace RuntimeCoreNet.GeneratedWrappers;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;

/// <summary>
/// <para>A raster cell from a mosaic dataset raster. This is used for map hit test results with raster based layers.</para>
/// </summary>
/// 
/// <seealso cref="RuntimeCoreNet.GeneratedWrappers.CoreWrapperBase" />
/// <seealso cref="RuntimeCoreNet.GeneratedWrappers.ICoreGeoElement" />
internal sealed partial class CoreRasterCell : CoreWrapperBase, ICoreGeoElement
{
    // DLL import for CoreRT_RasterCell_computeCalloutLocation
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_RasterCell_computeCalloutLocation(nint thisHandle, nint tapLocation, nint mapView, nint* outErrorHandle);

    // DLL import for CoreRT_RasterCell_destroy
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_RasterCell_destroy(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_RasterCell_getAttributes
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_RasterCell_getAttributes(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_RasterCell_getGeometry
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_RasterCell_getGeometry(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_RasterCell_setGeometry
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_RasterCell_setGeometry(nint thisHandle, nint value, nint* outErrorHandle);

    private CoreRasterCell(nint handle) : base(handle)
    {
    }

    /// <summary>
    /// Handle is copied first so the trace records the handle that was destroyed.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
    {
        nint _handle = Handle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterCell_destroy", _handle);
        CoreRT_RasterCell_destroy(Handle, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, _handle);
    }

    /// <summary>
    /// Empty because this type registers no native callbacks and holds no GCHandles to release.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Returns null for a zero handle. Otherwise it wraps the handle as a raster cell.
    /// </summary>
    internal static CoreRasterCell? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreRasterCell? newObject = null;
        if (handle != IntPtr.Zero)
        {
            newObject = new CoreRasterCell(handle);
        }
        return newObject;
    }

    /// <summary>
    /// Wraps unconditionally, including a zero handle. Callers must check for zero themselves.
    /// </summary>
    internal static CoreRasterCell PrivateCreateFromHandleInternal_CoreRasterCell(IntPtr handle)
    {
        return new CoreRasterCell(handle);
    }

    /// <summary>
    /// Gets the attributes of the feature.
    /// </summary>
    public unsafe CoreDictionary Attributes
    {
        get
        {
            nint
                __outErrorHandle_native = default;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterCell_getAttributes", Handle);
            // The result is wrapped only after tracing. CheckError then decides whether the
            // wrapped value is returned or an exception is thrown.
            var __return_native = CoreRT_RasterCell_getAttributes(Handle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __return_native, __outErrorHandle_native);
            var __return = CoreDictionary.PrivateCreateFromHandle(__return_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);

            return __return;
        }
    }
    /// <summary>
    /// <para>The geometry of the feature.</para>
    /// </summary>
    public unsafe CoreGeometry Geometry
    {
        get
        {
            nint
                __outErrorHandle_native = default;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterCell_getGeometry", Handle);
            var __return_native = CoreRT_RasterCell_getGeometry(Handle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __return_native, __outErrorHandle_native);
            var __return = CoreGeometry.PrivateCreateFromHandle(__return_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);

            return __return;
        }
        // The cell's geometry is replaced through its raw handle. The KeepAlive on value below
        // must stay after the native call.
        set
        {
            nint
                __outErrorHandle_native = default;

            var __value_native = (nint)value;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterCell_setGeometry", Handle);
            CoreRT_RasterCell_setGeometry(Handle, __value_native, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(value); // Value CoreGeometry passed in arg `value` of type Geometry
            Interop.CheckError(__outErrorHandle_native);
        }
    }

    /// <summary>
    /// <para>Computes the location to which a callout would point.</para>
    /// </summary>
    /// 
    /// <param name="tapLocation">Location where the user has tapped, in the map's spatial reference</param>
    /// <param name="mapView">MapView</param>
    /// 
    /// <returns>Callout location</returns>
    /// 
    /// <exception cref="CoreException">If a value for `tapLocation` is not passed in.</exception>
    /// <exception cref="CoreException">If a value for `mapView` is not passed in.</exception>
    public unsafe CorePoint ComputeCalloutLocation(CorePoint tapLocation, CoreMapView mapView)
    {
        // The error slot starts at zero and is checked only after all arguments have been kept
        // alive.
        nint
            __outErrorHandle_native = default;

        // Both arguments cross to native code as raw handles. Neither wrapper may be collected
        // until the call returns, hence the KeepAlive lines below.
        var __tapLocation_native = (nint)tapLocation;
        var __mapView_native = (nint)mapView;

        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterCell_computeCalloutLocation", Handle);
        var __return_native = CoreRT_RasterCell_computeCalloutLocation(Handle, __tapLocation_native, __mapView_native, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __return_native, __outErrorHandle_native);
        // Wrapped before CheckError, so a returned point exists even on the error path.
        var __return = CorePoint.PrivateCreateFromHandle(__return_native);
        GC.KeepAlive(this);
        GC.KeepAlive(tapLocation); // Value CorePoint passed in arg `tapLocation` of type Point
        GC.KeepAlive(mapView); // Value CoreMapView passed in arg `mapView` of type MapView
        // This comes last so that tracing and all KeepAlive calls happen whether or not an
        // exception follows.
        Interop.CheckError(__outErrorHandle_native);

        return __return;
    }
}
