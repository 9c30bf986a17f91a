/*
 * Wraps a native tile key made of a level, a column and a row. The constructor creates the key in
 * native code, and the getters, Hash and IsEqual each forward to one native function using the
 * wrapper's handle. Each call is traced by InteropTrace, keeps the wrappers involved alive until
 * it returns, and hands the out error handle to Interop.CheckError last. The static factories wrap
 * handles that native code hands back, such as the one returned by a tile request's key getter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace RuntimeCoreNet.GeneratedWrappers {
// Part of CoreTileKey.cs
#nullable enable
internal sealed partial class CoreTileKey : CoreWrapperBase
{
    /// <summary>
    /// Builds the native key from three integers, in the order level, column, row.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_TileKey_create(int level, int column, int row, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_TileKey_destroy(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial int CoreRT_TileKey_getColumn(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial int CoreRT_TileKey_getLevel(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial int CoreRT_TileKey_getRow(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial long CoreRT_TileKey_hash(nint thisHandle, nint* outErrorHandle);

    /// <summary>
    /// Native equality comes back as a signed byte, not a bool, and IsEqual converts it.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_TileKey_isEqual(nint thisHandle, nint otherTileKey, nint* outErrorHandle);

    // End of part of CoreTileKey.cs

    // Part of CoreTileKey.cs
    private CoreTileKey(nint handle) : base(handle)
    {
    }

    /// <summary>
    /// Forwards the caller's error pointer unchanged to the native destroy, so the caller does the
    /// checking. The begin entry and the HandleDestroyed trace entry share one call id.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileKey_destroy", Handle);
        CoreRT_TileKey_destroy((nint)this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// Empty because the key keeps no callback state to tear down.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    // End of part of CoreTileKey.cs

    // Part of CoreTileKey.cs
    internal static CoreTileKey? PrivateCreateFromHandle(nint handle)
    {
        CoreTileKey? value = null;
        // A handle of 0 gives null; any other value gives a new wrapper around it.
        if (handle != IntPtr.Zero)
        {
            value = new CoreTileKey(handle);
        }

        return value;
    }

    internal static CoreTileKey PrivateCreateFromHandleInternal_CoreTileKey(nint handle)
    {
        // Wraps the handle without checking it for zero.
        return new CoreTileKey(handle);
    }

    // End of part of CoreTileKey.cs

    // Part of CoreTileKey.cs
    public unsafe CoreTileKey(int level, int column, int row) : this(IntPtr.Zero)
    {

        nint outErrorHandle;
        // Traced with a zero handle because no native key exists until the call returns.
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileKey_create", IntPtr.Zero);
        var __returnValue = CoreRT_TileKey_create(level, column, row, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, __returnValue, outErrorHandle);

        // Attaching the handle first lets Dispose release it when the error handle is nonzero,
        // before Interop.CheckError sees the error.
        SetHandle(__returnValue);
        if (outErrorHandle != IntPtr.Zero)
            Dispose();
        Interop.CheckError(outErrorHandle);
    }

    // End of part of CoreTileKey.cs

    // Part of CoreTileKey.cs
    public unsafe int Column
    {
        get {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileKey_getColumn", this.Handle);
            var __returnValue = CoreRT_TileKey_getColumn((nint)this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);

            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
    }

    // End of part of CoreTileKey.cs

    // Part of CoreTileKey.cs
    public unsafe int Level
    {
        get {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileKey_getLevel", this.Handle);
            var __returnValue = CoreRT_TileKey_getLevel((nint)this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);

            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
    }

    // End of part of CoreTileKey.cs

    // Part of CoreTileKey.cs
    public unsafe int Row
    {
        get {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileKey_getRow", this.Handle);
            var __returnValue = CoreRT_TileKey_getRow((nint)this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);

            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
    }

    // End of part of CoreTileKey.cs

    // Part of CoreTileKey.cs
    public unsafe long Hash()
    {
        nint outErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileKey_hash", this.Handle);
        // The 64-bit hash comes straight from native code.
        var __returnValue = CoreRT_TileKey_hash((nint)this, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
        GC.KeepAlive(this);

        Interop.CheckError(outErrorHandle);
        return __returnValue;
    }

    // End of part of CoreTileKey.cs

    // Part of CoreTileKey.cs
    public unsafe bool IsEqual(CoreTileKey otherTileKey)
    {
        nint outErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileKey_isEqual", this.Handle);
        // Any nonzero byte counts as equal: 1 or -1 gives true, and 0 gives false. Both handles go
        // to native code, so the comparison itself is made there.
        var __returnValue = CoreRT_TileKey_isEqual((nint)this, (nint)otherTileKey, &outErrorHandle) != 0;
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
        GC.KeepAlive(this);
        // Both keys stay reachable until the native comparison has finished, since only their raw
        // handles were passed.
        GC.KeepAlive(otherTileKey);

        Interop.CheckError(outErrorHandle);
        return __returnValue;
    }

    // End of part of CoreTileKey.cs

}
// Part of CoreTileKey.cs
#nullable restore
// End of part of CoreTileKey.cs

}// namespace
