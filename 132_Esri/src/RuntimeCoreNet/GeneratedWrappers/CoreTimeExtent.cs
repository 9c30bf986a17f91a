/*
 * Wraps a native time extent, built either from a start and an end time or from a single time
 * instant, and reads its start and end back as CoreDateTime wrappers. Both constructors follow one
 * pattern: trace with a zero handle, call native code, keep the argument wrappers alive, attach
 * the returned handle, dispose the wrapper if an error came back, then check the error. The
 * getters receive native handles and wrap them before the error check. PrivateDestroyHandle
 * releases the native object through its destroy function.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace RuntimeCoreNet.GeneratedWrappers {
// Part of CoreTimeExtent.cs
#nullable enable
internal sealed partial class CoreTimeExtent : CoreWrapperBase
{
    /// <summary>
    /// Both times are passed as raw CoreDateTime handles.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_TimeExtent_createWithStartAndEndTime(nint startTime, nint endTime, nint* outErrorHandle);

    /// <summary>
    /// Takes a single instant instead of a start and an end.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_TimeExtent_createWithTimeInstant(nint timeInstant, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_TimeExtent_destroy(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_TimeExtent_getEndTime(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_TimeExtent_getStartTime(nint thisHandle, nint* outErrorHandle);

    // End of part of CoreTimeExtent.cs

    // Part of CoreTimeExtent.cs
    private CoreTimeExtent(nint handle) : base(handle)
    {
    }

    /// <summary>
    /// Passes the caller's error pointer through to the native destroy and logs the release under
    /// the same call id.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeExtent_destroy", Handle);
        CoreRT_TimeExtent_destroy((nint)this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// Empty because the extent keeps no callback state.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    // End of part of CoreTimeExtent.cs

    // Part of CoreTimeExtent.cs
    internal static CoreTimeExtent? PrivateCreateFromHandle(nint handle)
    {
        CoreTimeExtent? value = null;
        // Zero yields null; any nonzero handle is wrapped.
        if (handle != IntPtr.Zero)
        {
            value = new CoreTimeExtent(handle);
        }

        return value;
    }

    /// <summary>
    /// Wraps the handle without a zero check.
    /// </summary>
    internal static CoreTimeExtent PrivateCreateFromHandleInternal_CoreTimeExtent(nint handle)
    {
        return new CoreTimeExtent(handle);
    }

    // End of part of CoreTimeExtent.cs

    // Part of CoreTimeExtent.cs
    public unsafe CoreTimeExtent(CoreDateTime startTime, CoreDateTime endTime) : this(IntPtr.Zero)
    {

        nint outErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeExtent_createWithStartAndEndTime", IntPtr.Zero);
        // startTime goes first and endTime second, matching the native parameter order.
        var __returnValue = CoreRT_TimeExtent_createWithStartAndEndTime((nint)startTime, (nint)endTime, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, __returnValue, outErrorHandle);
        // Both date wrappers stay reachable until the native call returns, since only their raw
        // handles were passed.
        GC.KeepAlive(startTime);
        GC.KeepAlive(endTime);

        // The handle is attached first so that Dispose can release it on error, before
        // Interop.CheckError handles the error.
        SetHandle(__returnValue);
        if (outErrorHandle != IntPtr.Zero)
            Dispose();
        Interop.CheckError(outErrorHandle);
    }

    // End of part of CoreTimeExtent.cs

    // Part of CoreTimeExtent.cs
    public unsafe CoreTimeExtent(CoreDateTime timeInstant) : this(IntPtr.Zero)
    {

        nint outErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeExtent_createWithTimeInstant", IntPtr.Zero);
        var __returnValue = CoreRT_TimeExtent_createWithTimeInstant((nint)timeInstant, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, __returnValue, outErrorHandle);
        // Keeps the instant's wrapper alive until native code has finished with its handle.
        GC.KeepAlive(timeInstant);

        // Same attach, dispose-on-error, then check order as the two-time constructor.
        SetHandle(__returnValue);
        if (outErrorHandle != IntPtr.Zero)
            Dispose();
        Interop.CheckError(outErrorHandle);
    }

    // End of part of CoreTimeExtent.cs

    // Part of CoreTimeExtent.cs
    public unsafe CoreDateTime EndTime
    {
        get {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeExtent_getEndTime", this.Handle);
            var __returnValue = CoreRT_TimeExtent_getEndTime((nint)this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __returnValue, outErrorHandle);
            // The end-time handle is traced and wrapped as a CoreDateTime before the error is
            // checked.
            var __returnAsCoreDateTime = CoreDateTime.PrivateCreateFromHandle(__returnValue);
            
            GC.KeepAlive(this);

            Interop.CheckError(outErrorHandle);
            return __returnAsCoreDateTime;
        }
    }

    // End of part of CoreTimeExtent.cs

    // Part of CoreTimeExtent.cs
    public unsafe CoreDateTime StartTime
    {
        get {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeExtent_getStartTime", this.Handle);
            var __returnValue = CoreRT_TimeExtent_getStartTime((nint)this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __returnValue, outErrorHandle);
            // Same wrapping step as EndTime, applied to the start time.
            var __returnAsCoreDateTime = CoreDateTime.PrivateCreateFromHandle(__returnValue);
            
            GC.KeepAlive(this);

            Interop.CheckError(outErrorHandle);
            return __returnAsCoreDateTime;
        }
    }

    // End of part of CoreTimeExtent.cs

}
// Part of CoreTimeExtent.cs
#nullable restore
// End of part of CoreTimeExtent.cs

}// namespace
