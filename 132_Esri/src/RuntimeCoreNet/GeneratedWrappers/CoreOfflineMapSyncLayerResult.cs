/*
 * Wraps a native per-layer sync result and exposes its edit errors, its error object and a
 * has-errors flag. PrivateCreateFromHandle builds a new wrapper for every nonzero handle, with no
 * reference-table reuse. Each getter starts a trace, calls the native getter with the wrapper's
 * handle, ends the trace, keeps the wrapper alive and checks the error slot. PrivateDestroyHandle
 * passes the native object to the destroy entry point.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed class CoreOfflineMapSyncLayerResult : CoreWrapperBase
  {
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncLayerResult_destroy", ExactSpelling = true)]
    private static extern unsafe void CoreRT_OfflineMapSyncLayerResult_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncLayerResult_getEditErrors", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_OfflineMapSyncLayerResult_getEditErrors(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncLayerResult_getError", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_OfflineMapSyncLayerResult_getError(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncLayerResult_getHasErrors", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_OfflineMapSyncLayerResult_getHasErrors(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    private CoreOfflineMapSyncLayerResult(System.IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// The caller's error slot is passed straight through, so the destroy call writes any native
    /// error there rather than into a local; this method checks nothing itself.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
    {
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncLayerResult_destroy", Handle);
      CoreRT_OfflineMapSyncLayerResult_destroy(this, errorInfoHandle);
      // The trace marks the handle as destroyed only after the native destroy call has returned.
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// This wrapper registers no callbacks, so there is nothing to tear down.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// A zero handle gives null; any other handle gets a new wrapper. Two calls with the same
    /// handle therefore produce two distinct managed objects.
    /// </summary>
    internal static CoreOfflineMapSyncLayerResult PrivateCreateFromHandle(System.IntPtr handle)
    {
      CoreOfflineMapSyncLayerResult result = null;
      if (handle != System.IntPtr.Zero)
      {
        result = new CoreOfflineMapSyncLayerResult(handle);
      }

      return result;
    }

    /// <summary>
    /// Skips the zero check, so a zero handle yields a wrapper around zero instead of null.
    /// </summary>
    internal static  CoreOfflineMapSyncLayerResult PrivateCreateFromHandleInternal_CoreOfflineMapSyncLayerResult(System.IntPtr handle)
    {
      return new CoreOfflineMapSyncLayerResult(handle);
    }
    public unsafe CoreArray EditErrors
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncLayerResult_getEditErrors", Handle);
        System.IntPtr handle = CoreRT_OfflineMapSyncLayerResult_getEditErrors(this, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, threadErrorHandle);
        // The edit errors come back as a plain CoreArray and are wrapped before the error slot is
        // checked.
        CoreArray result = CoreArray.PrivateCreateFromHandle(handle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }
    }

    public unsafe CoreError Error
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncLayerResult_getError", Handle);
        System.IntPtr handle = CoreRT_OfflineMapSyncLayerResult_getError(this, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, threadErrorHandle);
        // The error object is wrapped through CoreError.PrivateCreateFromHandle before the call's
        // own error slot is checked.
        CoreError result = CoreError.PrivateCreateFromHandle(handle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }
    }

    public unsafe bool HasErrors
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncLayerResult_getHasErrors", Handle);
        // The native flag comes back as an sbyte, and any nonzero value reads as true. For
        // example, 1 and -1 both give true, and only 0 gives false.
        bool result = CoreRT_OfflineMapSyncLayerResult_getHasErrors(this, &threadErrorHandle) != 0;
        // This call returns no handle, so the trace is given IntPtr.Zero in its place.
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, threadErrorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }
    }
  }
}
