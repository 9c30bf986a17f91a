/*
 * Wraps a native tile-info object in a managed class. One constructor builds it in native code
 * from DPI, image format, levels of detail, origin, spatial reference and tile size, and read-only
 * properties fetch each value back. Every member follows the same pattern: start a trace entry,
 * call the native function with the wrapper's handle and an out error handle, end the trace, keep
 * the managed objects involved alive past the call, then pass the error handle to
 * Interop.CheckError. Handle-valued results are wrapped in their own managed classes, while plain
 * values are returned directly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace RuntimeCoreNet.GeneratedWrappers {
// Part of CoreTileInfo.cs
#nullable enable
internal sealed partial class CoreTileInfo : CoreWrapperBase
{
    /// <summary>
    /// Creates the native object. The three object arguments go in as raw handles, and a failure is
    /// reported through outErrorHandle rather than through the return value.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_TileInfo_createWith(int dpi, CoreTileImageFormat format, nint levelsOfDetail, nint origin, nint spatialReference, int tileHeight, int tileWidth, nint* outErrorHandle);

    /// <summary>
    /// Releases the native object; in this class it is called only from PrivateDestroyHandle.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_TileInfo_destroy(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial float CoreRT_TileInfo_getCompressionQuality(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial int CoreRT_TileInfo_getDPI(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreTileImageFormat CoreRT_TileInfo_getFormat(nint thisHandle, nint* outErrorHandle);

    /// <summary>
    /// Returns a handle rather than a value, so the LevelsOfDetail getter has to wrap it in a
    /// CoreArray.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_TileInfo_getLevelsOfDetail(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_TileInfo_getOrigin(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_TileInfo_getSpatialReference(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial int CoreRT_TileInfo_getTileHeight(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial int CoreRT_TileInfo_getTileWidth(nint thisHandle, nint* outErrorHandle);

    // End of part of CoreTileInfo.cs

    // Part of CoreTileInfo.cs
    private CoreTileInfo(nint handle) : base(handle)
    {
    }

    /// <summary>
    /// Receives the error pointer from its caller and passes it straight to the native destroy,
    /// which leaves the error check to that caller. The same call id ties the begin entry to the
    /// HandleDestroyed trace entry.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileInfo_destroy", Handle);
        CoreRT_TileInfo_destroy((nint)this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// Left empty because this class keeps no callback state; only the native handle needs
    /// releasing, which PrivateDestroyHandle does.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    // End of part of CoreTileInfo.cs

    // Part of CoreTileInfo.cs
    internal static CoreTileInfo? PrivateCreateFromHandle(nint handle)
    {
        CoreTileInfo? value = null;
        // A zero handle means there is no native object, so the result stays null. Any nonzero
        // handle, such as one returned by a native getter, gets a new wrapper through the private
        // constructor.
        if (handle != IntPtr.Zero)
        {
            value = new CoreTileInfo(handle);
        }

        return value;
    }

    internal static CoreTileInfo PrivateCreateFromHandleInternal_CoreTileInfo(nint handle)
    {
        // Unlike PrivateCreateFromHandle, this skips the zero check and wraps whatever handle it
        // receives, including zero.
        return new CoreTileInfo(handle);
    }

    // End of part of CoreTileInfo.cs

    // Part of CoreTileInfo.cs
    public unsafe CoreTileInfo(int dpi, CoreTileImageFormat format, CoreArray levelsOfDetail, CorePoint origin, CoreSpatialReference spatialReference, int tileHeight, int tileWidth) : this(IntPtr.Zero)
    {

        nint outErrorHandle;
        // The trace starts with a zero handle because the native object does not exist yet;
        // EndNativeCall then records the handle that came back.
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileInfo_createWith", IntPtr.Zero);
        var __returnValue = CoreRT_TileInfo_createWith(dpi, format, (nint)levelsOfDetail, (nint)origin, (nint)spatialReference, tileHeight, tileWidth, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, __returnValue, outErrorHandle);
        // Keeps the argument wrappers reachable until the native call has returned, so the
        // collector cannot reclaim them while native code still uses their raw handles.
        GC.KeepAlive(levelsOfDetail);
        GC.KeepAlive(origin);
        GC.KeepAlive(spatialReference);

        // The handle is attached before the error check. If creation failed, Dispose then runs on
        // a wrapper that owns whatever handle came back, and only after that is the error handle
        // given to Interop.CheckError.
        SetHandle(__returnValue);
        if (outErrorHandle != IntPtr.Zero)
            Dispose();
        Interop.CheckError(outErrorHandle);
    }

    // End of part of CoreTileInfo.cs

    // Part of CoreTileInfo.cs
    public unsafe int DPI
    {
        get {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileInfo_getDPI", this.Handle);
            var __returnValue = CoreRT_TileInfo_getDPI((nint)this, &outErrorHandle);
            // Value-typed results are traced with a zero handle, since there is no native object
            // to record.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            // Holds this wrapper alive until after the native call, because only its raw handle
            // was passed in.
            GC.KeepAlive(this);

            // The error is checked after tracing and the keep-alive, so the trace entry is already
            // closed whatever CheckError does.
            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
    }

    // End of part of CoreTileInfo.cs

    // Part of CoreTileInfo.cs
    public unsafe float CompressionQuality
    {
        get {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileInfo_getCompressionQuality", this.Handle);
            var __returnValue = CoreRT_TileInfo_getCompressionQuality((nint)this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);

            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
    }

    // End of part of CoreTileInfo.cs

    // Part of CoreTileInfo.cs
    public unsafe CoreTileImageFormat Format
    {
        get {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileInfo_getFormat", this.Handle);
            var __returnValue = CoreRT_TileInfo_getFormat((nint)this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);

            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
    }

    // End of part of CoreTileInfo.cs

    // Part of CoreTileInfo.cs
    public unsafe CoreArray LevelsOfDetail
    {
        get {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileInfo_getLevelsOfDetail", this.Handle);
            var __returnValue = CoreRT_TileInfo_getLevelsOfDetail((nint)this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __returnValue, outErrorHandle);
            // The returned handle is traced, then wrapped in a CoreArray before the error is
            // checked.
            var __returnAsCoreArray = CoreArray.PrivateCreateFromHandle(__returnValue);
            
            GC.KeepAlive(this);

            Interop.CheckError(outErrorHandle);
            return __returnAsCoreArray;
        }
    }

    // End of part of CoreTileInfo.cs

    // Part of CoreTileInfo.cs
    public unsafe CorePoint Origin
    {
        get {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileInfo_getOrigin", this.Handle);
            var __returnValue = CoreRT_TileInfo_getOrigin((nint)this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __returnValue, outErrorHandle);
            // Same handle-to-wrapper step as LevelsOfDetail, here producing a CorePoint.
            var __returnAsCorePoint = CorePoint.PrivateCreateFromHandle(__returnValue);
            
            GC.KeepAlive(this);

            Interop.CheckError(outErrorHandle);
            return __returnAsCorePoint;
        }
    }

    // End of part of CoreTileInfo.cs

    // Part of CoreTileInfo.cs
    public unsafe CoreSpatialReference SpatialReference
    {
        get {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileInfo_getSpatialReference", this.Handle);
            var __returnValue = CoreRT_TileInfo_getSpatialReference((nint)this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __returnValue, outErrorHandle);
            // Same handle-to-wrapper step, here producing a CoreSpatialReference.
            var __returnAsCoreSpatialReference = CoreSpatialReference.PrivateCreateFromHandle(__returnValue);
            
            GC.KeepAlive(this);

            Interop.CheckError(outErrorHandle);
            return __returnAsCoreSpatialReference;
        }
    }

    // End of part of CoreTileInfo.cs

    // Part of CoreTileInfo.cs
    public unsafe int TileHeight
    {
        get {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileInfo_getTileHeight", this.Handle);
            var __returnValue = CoreRT_TileInfo_getTileHeight((nint)this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);

            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
    }

    // End of part of CoreTileInfo.cs

    // Part of CoreTileInfo.cs
    public unsafe int TileWidth
    {
        get {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileInfo_getTileWidth", this.Handle);
            var __returnValue = CoreRT_TileInfo_getTileWidth((nint)this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);

            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
    }

    // End of part of CoreTileInfo.cs

}
// Part of CoreTileInfo.cs
#nullable restore
// End of part of CoreTileInfo.cs

}// namespace
