/*
 * Wraps a native WMTS layer-info handle and exposes its description, id, title, image formats,
 * keywords, styles and tile matrix sets as read-only properties. Every getter follows the same
 * sequence: log the start of the native call, call the entry point with a pointer to an error
 * slot, log the end, convert the result, keep this wrapper alive, then pass the error slot to
 * Interop.CheckError. String results go through Interop.ConvertString, while list results are
 * wrapped as CoreArray. The native handle is released through PrivateDestroyHandle, and no
 * callbacks are registered.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

// Generated automatically.
internal sealed class CoreWMTSLayerInfo : CoreWrapperBase
{
    #region Static methods

    // destroy
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSLayerInfo_destroy", ExactSpelling = true)]
    private static unsafe extern void CoreRT_WMTSLayerInfo_destroy(nint thisHandle, nint* outErrorHandle);

    // Description
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSLayerInfo_getDescription", ExactSpelling = true)]
    private static unsafe extern CoreInteropString CoreRT_WMTSLayerInfo_getDescription(nint thisHandle, nint* outErrorHandle);

    // Id
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSLayerInfo_getId", ExactSpelling = true)]
    private static unsafe extern CoreInteropString CoreRT_WMTSLayerInfo_getId(nint thisHandle, nint* outErrorHandle);

    // ImageFormats
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSLayerInfo_getImageFormats", ExactSpelling = true)]
    private static unsafe extern nint CoreRT_WMTSLayerInfo_getImageFormats(nint thisHandle, nint* outErrorHandle);

    // Keywords
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSLayerInfo_getKeywords", ExactSpelling = true)]
    private static unsafe extern nint CoreRT_WMTSLayerInfo_getKeywords(nint thisHandle, nint* outErrorHandle);

    // Styles
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSLayerInfo_getStyles", ExactSpelling = true)]
    private static unsafe extern nint CoreRT_WMTSLayerInfo_getStyles(nint thisHandle, nint* outErrorHandle);

    // TileMatrixSets
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSLayerInfo_getTileMatrixSets", ExactSpelling = true)]
    private static unsafe extern nint CoreRT_WMTSLayerInfo_getTileMatrixSets(nint thisHandle, nint* outErrorHandle);

    // Title
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSLayerInfo_getTitle", ExactSpelling = true)]
    private static unsafe extern CoreInteropString CoreRT_WMTSLayerInfo_getTitle(nint thisHandle, nint* outErrorHandle);

    #endregion

    #region Construction, Disposal

    // Private constructor.
    private CoreWMTSLayerInfo(nint handle) : base(handle)
    {
    }

    /// <summary>
    /// Called by the base class to release the native object; the error slot comes from that
    /// caller, so no error check happens here.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(nint* errorHandle)
    {
        // The handle is logged both before and after the destroy call, so the trace can pair the
        // HandleDestroyed record with the call that freed it.
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayerInfo_destroy", Handle);
        CoreRT_WMTSLayerInfo_destroy((nint)this, errorHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// Nothing to unregister: this type never hands a callback or GCHandle to native code.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    #endregion

    #region Static internal methods

    /// <summary>
    /// A zero handle gives null instead of a wrapper around nothing; for example, handle 0 returns
    /// null and any nonzero value returns a new CoreWMTSLayerInfo that owns that handle.
    /// </summary>
    internal static CoreWMTSLayerInfo? PrivateCreateFromHandle(nint handle)
    {
        CoreWMTSLayerInfo? result = null;
        if (handle != nint.Zero)
            result = new CoreWMTSLayerInfo(handle);
        return result;
    }

    // CoreWMTSLayerInfo is being used in another wrapper.
    internal static CoreWMTSLayerInfo PrivateCreateFromHandleInternal_CoreWMTSLayerInfo(nint handle)
    {
        // Just call the private constructor.
        return new CoreWMTSLayerInfo(handle);
    }

    #endregion

    #region Normal methods

    /// <summary>
    /// The native side returns a CoreInteropString, which Interop.ConvertString turns into a
    /// managed string before the error is checked.
    /// </summary>
    public unsafe string Description
    {
        get
        {
            // Starts at zero so that a call which reports no error leaves the slot at zero, the
            // value CheckError receives for success.
            nint errorHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayerInfo_getDescription", Handle);
            string result = Interop.ConvertString(CoreRT_WMTSLayerInfo_getDescription(
                (nint)this, &errorHandle));
            // IntPtr.Zero is logged as the result because a string, not a native handle, came
            // back.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // Keeps this wrapper reachable until the native call has returned, so the collector
            // cannot reclaim it and release its handle while native code is still reading it.
            GC.KeepAlive(this);

            // The check runs only after the result is converted and the trace is closed, so the
            // trace records even calls that fail.
            Interop.CheckError(errorHandle);

            return result;
        }
    }

    public unsafe string Id
    {
        get
        {
            nint errorHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayerInfo_getId", Handle);
            string result = Interop.ConvertString(CoreRT_WMTSLayerInfo_getId(
                (nint)this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);

            Interop.CheckError(errorHandle);

            return result;
        }
    }

    /// <summary>
    /// Returns the native list of image formats as a new CoreArray wrapper on each read.
    /// </summary>
    public unsafe CoreArray ImageFormats
    {
        get
        {
            nint errorHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayerInfo_getImageFormats", Handle);
            // HandleRef pairs the returned handle with this wrapper; only its Handle is read
            // afterwards.
            HandleRef onStack_result = new HandleRef(this, CoreRT_WMTSLayerInfo_getImageFormats(
                (nint)this, &errorHandle));
            // Unlike the string getters, the returned handle itself is logged so the trace can
            // follow the new array.
            InteropTrace.Log.EndNativeCall(callId, onStack_result.Handle, errorHandle);
            // The wrapper is built before the error check, so the array exists even if CheckError
            // then acts on an error.
            CoreArray result = CoreArray.PrivateCreateFromHandle(onStack_result.Handle)!;
            GC.KeepAlive(this);

            Interop.CheckError(errorHandle);

            return result;
        }
    }

    /// <summary>
    /// Same sequence as ImageFormats, for the keyword list.
    /// </summary>
    public unsafe CoreArray Keywords
    {
        get
        {
            nint errorHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayerInfo_getKeywords", Handle);
            HandleRef onStack_result = new HandleRef(this, CoreRT_WMTSLayerInfo_getKeywords(
                (nint)this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, onStack_result.Handle, errorHandle);
            CoreArray result = CoreArray.PrivateCreateFromHandle(onStack_result.Handle)!;
            GC.KeepAlive(this);

            Interop.CheckError(errorHandle);

            return result;
        }
    }

    /// <summary>
    /// Same sequence as ImageFormats, for the style list.
    /// </summary>
    public unsafe CoreArray Styles
    {
        get
        {
            nint errorHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayerInfo_getStyles", Handle);
            HandleRef onStack_result = new HandleRef(this, CoreRT_WMTSLayerInfo_getStyles(
                (nint)this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, onStack_result.Handle, errorHandle);
            CoreArray result = CoreArray.PrivateCreateFromHandle(onStack_result.Handle)!;
            GC.KeepAlive(this);

            Interop.CheckError(errorHandle);

            return result;
        }
    }

    /// <summary>
    /// Same sequence as ImageFormats, for the tile matrix set list.
    /// </summary>
    public unsafe CoreArray TileMatrixSets
    {
        get
        {
            nint errorHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayerInfo_getTileMatrixSets", Handle);
            HandleRef onStack_result = new HandleRef(this, CoreRT_WMTSLayerInfo_getTileMatrixSets(
                (nint)this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, onStack_result.Handle, errorHandle);
            CoreArray result = CoreArray.PrivateCreateFromHandle(onStack_result.Handle)!;
            GC.KeepAlive(this);

            Interop.CheckError(errorHandle);

            return result;
        }
    }

    /// <summary>
    /// Same sequence as Description, for the title string.
    /// </summary>
    public unsafe string Title
    {
        get
        {
            nint errorHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayerInfo_getTitle", Handle);
            string result = Interop.ConvertString(CoreRT_WMTSLayerInfo_getTitle(
                (nint)this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);

            Interop.CheckError(errorHandle);

            return result;
        }
    }

    #endregion
}
