/*
 * Wraps a native offline map sync result. It exposes an overall error flag, a flag saying whether
 * a mobile map package must be reopened, and per-layer and per-table results as dictionaries. The
 * job wrapper's Result getter reaches this class through PrivateCreateFromHandle, which builds a
 * new wrapper for each nonzero handle. Each getter starts a trace, calls the native getter with
 * the wrapper's handle, ends the trace, keeps the wrapper alive and checks the error slot.
 * PrivateDestroyHandle passes the native object to the destroy entry point.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed class CoreOfflineMapSyncResult : CoreWrapperBase
  {
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncResult_destroy", ExactSpelling = true)]
    private static extern unsafe void CoreRT_OfflineMapSyncResult_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncResult_getHasErrors", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_OfflineMapSyncResult_getHasErrors(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncResult_getIsMobileMapPackageReopenRequired", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_OfflineMapSyncResult_getIsMobileMapPackageReopenRequired(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncResult_getLayerResults", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_OfflineMapSyncResult_getLayerResults(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncResult_getTableResults", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_OfflineMapSyncResult_getTableResults(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    private CoreOfflineMapSyncResult(System.IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Uses the caller's error slot, so a destroy failure is reported to whoever called this method
    /// rather than checked here.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
    {
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncResult_destroy", Handle);
      CoreRT_OfflineMapSyncResult_destroy(this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// This wrapper registers no callbacks, so there is nothing to release on dispose.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// A zero handle gives null, which is what the job's Result getter returns when native code
    /// reports no result.
    /// </summary>
    internal static CoreOfflineMapSyncResult PrivateCreateFromHandle(System.IntPtr handle)
    {
      CoreOfflineMapSyncResult result = null;
      if (handle != System.IntPtr.Zero)
      {
        result = new CoreOfflineMapSyncResult(handle);
      }

      return result;
    }

    /// <summary>
    /// Always builds a wrapper, even around a zero handle.
    /// </summary>
    internal static  CoreOfflineMapSyncResult PrivateCreateFromHandleInternal_CoreOfflineMapSyncResult(System.IntPtr handle)
    {
      return new CoreOfflineMapSyncResult(handle);
    }
    public unsafe bool HasErrors
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncResult_getHasErrors", Handle);
        // Any nonzero sbyte reads as true; only 0 gives false.
        bool result = CoreRT_OfflineMapSyncResult_getHasErrors(this, &threadErrorHandle) != 0;
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, threadErrorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }
    }

    public unsafe bool IsMobileMapPackageReopenRequired
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncResult_getIsMobileMapPackageReopenRequired", Handle);
        // Decoded the same way: 1 gives true and 0 gives false.
        bool result = CoreRT_OfflineMapSyncResult_getIsMobileMapPackageReopenRequired(this, &threadErrorHandle) != 0;
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, threadErrorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }
    }

    public unsafe CoreDictionary LayerResults
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncResult_getLayerResults", Handle);
        System.IntPtr handle = CoreRT_OfflineMapSyncResult_getLayerResults(this, &threadErrorHandle);
        // The returned dictionary handle is passed to the trace, so the log can tie the handle to
        // this call.
        InteropTrace.Log.EndNativeCall(callId, handle, threadErrorHandle);
        // The dictionary handle is wrapped before the error slot is checked, so the wrapper exists
        // even if the check then reports an error.
        CoreDictionary result = CoreDictionary.PrivateCreateFromHandle(handle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }
    }

    public unsafe CoreDictionary TableResults
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncResult_getTableResults", Handle);
        System.IntPtr handle = CoreRT_OfflineMapSyncResult_getTableResults(this, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, threadErrorHandle);
        // Same wrapping as LayerResults; only the native entry point differs.
        CoreDictionary result = CoreDictionary.PrivateCreateFromHandle(handle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }
    }
  }
}
