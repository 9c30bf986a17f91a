/*
 * Adds tile-specific access to a native request object. It reports whether the tile holds no data,
 * gives the tile key being requested, and offers a way to answer the request as a no-data tile. It
 * derives from CoreRequest and defines no destroy or callback overrides of its own, so handle
 * ownership follows that base class. Each member traces the call, passes the handle with an error
 * pointer, keeps the wrapper alive, and checks the error last.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace RuntimeCoreNet.GeneratedWrappers {
// Part of CoreTileRequest.cs
#nullable enable
internal sealed partial class CoreTileRequest : CoreRequest
{
    /// <summary>
    /// Returns a signed byte that IsNoDataTile turns into a bool.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_TileRequest_getIsNoDataTile(nint thisHandle, nint* errorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_TileRequest_getTileKey(nint thisHandle, nint* errorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_TileRequest_handleResponseNoDataTile(nint thisHandle, nint* errorHandle);

    // End of part of CoreTileRequest.cs

    // Part of CoreTileRequest.cs
    private CoreTileRequest(nint handle) : base(handle)
    {
    }

    // End of part of CoreTileRequest.cs

    // Part of CoreTileRequest.cs
    internal static new CoreTileRequest? PrivateCreateFromHandle(nint handle)
    {
        // The new modifier hides CoreRequest's factory, so callers get the tile-specific type. A
        // zero handle yields null.
        CoreTileRequest? value = null;
        if (handle != IntPtr.Zero)
        {
            value = new CoreTileRequest(handle);
        }

        return value;
    }

    /// <summary>
    /// Always builds a wrapper, even when the handle is zero.
    /// </summary>
    internal static new CoreTileRequest PrivateCreateFromHandleInternal_CoreTileRequest(nint handle)
    {
        return new CoreTileRequest(handle);
    }

    // End of part of CoreTileRequest.cs

    // Part of CoreTileRequest.cs
    public unsafe bool IsNoDataTile
    {
        get {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileRequest_getIsNoDataTile", this.Handle);
            // Any nonzero byte from native code reads as true.
            var __returnValue = CoreRT_TileRequest_getIsNoDataTile((nint)this, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);

            Interop.CheckError(errorHandle);
            return __returnValue;
        }
    }

    // End of part of CoreTileRequest.cs

    // Part of CoreTileRequest.cs
    public unsafe CoreTileKey TileKey
    {
        get {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileRequest_getTileKey", this.Handle);
            var __returnValue = CoreRT_TileRequest_getTileKey((nint)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __returnValue, errorHandle);
            // Uses CoreTileKey.PrivateCreateFromHandle, so a zero key handle becomes null rather
            // than a wrapper.
            var __returnAsCoreTileKey = CoreTileKey.PrivateCreateFromHandle(__returnValue);
            
            GC.KeepAlive(this);

            Interop.CheckError(errorHandle);
            return __returnAsCoreTileKey;
        }
    }

    // End of part of CoreTileRequest.cs

    // Part of CoreTileRequest.cs
    public unsafe void HandleResponseNoDataTile()
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileRequest_handleResponseNoDataTile", this.Handle);
        // Returns nothing, so any failure surfaces only through the error handle checked below.
        CoreRT_TileRequest_handleResponseNoDataTile((nint)this, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        GC.KeepAlive(this);

        Interop.CheckError(errorHandle);
    }

    // End of part of CoreTileRequest.cs

}
// Part of CoreTileRequest.cs
#nullable restore
// End of part of CoreTileRequest.cs

}// namespace
