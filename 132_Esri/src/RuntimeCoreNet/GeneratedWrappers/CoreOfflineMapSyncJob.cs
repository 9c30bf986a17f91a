/*
 * Wraps a native offline map sync job so managed code can read the native objects tied to it:
 * geodatabase delta infos, sub-jobs, parameters, portal items and the sync result.
 * PrivateCreateFromHandle turns a native handle into a wrapper and reuses any wrapper already
 * registered for that handle's instance id. Each property getter runs the same sequence. It starts
 * a trace, calls one native getter with the wrapper's handle and a local error slot, and ends the
 * trace. It then wraps the returned handle in the matching wrapper type, keeps this wrapper alive
 * and checks the error slot.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed class CoreOfflineMapSyncJob : CoreJob
  {
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncJob_getGeodatabaseDeltaInfos", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_OfflineMapSyncJob_getGeodatabaseDeltaInfos(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncJob_getJobs", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_OfflineMapSyncJob_getJobs(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncJob_getParameters", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_OfflineMapSyncJob_getParameters(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncJob_getPortalItems", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_OfflineMapSyncJob_getPortalItems(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncJob_getResult", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_OfflineMapSyncJob_getResult(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    private CoreOfflineMapSyncJob(System.IntPtr handle) : base(handle)
    {
    }

    private CoreOfflineMapSyncJob(System.IntPtr handle, long instanceId) : base(handle, instanceId)
    {
    }

    /// <summary>
    /// A zero handle gives null. Otherwise the native instance id is read and the reference table
    /// is searched under the handle and that id. The as-cast yields null when nothing is found or
    /// the entry is of another type, and only then is a new wrapper built. Repeated lookups of the
    /// same live native job can therefore return one managed object.
    /// </summary>
    internal static CoreOfflineMapSyncJob PrivateCreateFromHandle(System.IntPtr handle)
    {
      CoreOfflineMapSyncJob result = null;
      if (handle != System.IntPtr.Zero)
      {
        long instanceId = GetCoreInstanceId(handle);
        result = FromReferenceTable(handle, instanceId) as CoreOfflineMapSyncJob ?? new CoreOfflineMapSyncJob(handle, instanceId);
      }

      return result;
    }

    /// <summary>
    /// Unlike PrivateCreateFromHandle, this skips the zero check and the reference-table lookup and
    /// always builds a new wrapper with the instance id the caller already holds.
    /// </summary>
    internal static  CoreOfflineMapSyncJob PrivateCreateFromHandleInternal_CoreOfflineMapSyncJob(System.IntPtr handle, long instanceId)
    {
      return new CoreOfflineMapSyncJob(handle, instanceId);
    }
    public unsafe CoreArrayObservable GeodatabaseDeltaInfos
    {
      get
      {
        // The native call fills this slot, and it is read only after the call returns. A nonzero
        // value marks a native error, and that value is what Interop.CheckError inspects below.
        System.IntPtr threadErrorHandle;
        // The id returned here pairs the EndNativeCall record with this begin record, so traces of
        // nested or concurrent calls can be matched.
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncJob_getGeodatabaseDeltaInfos", Handle);
        // Passing this where an IntPtr is expected relies on the wrapper's conversion to its
        // native handle.
        System.IntPtr handle = CoreRT_OfflineMapSyncJob_getGeodatabaseDeltaInfos(this, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, threadErrorHandle);
        // The returned handle is wrapped before the error slot is checked, so the wrapper already
        // exists when the check runs.
        CoreArrayObservable result = CoreArrayObservable.PrivateCreateFromHandle(handle);
        // Keeps this wrapper reachable until the native call and the wrapping have finished, so
        // the garbage collector cannot collect it while its handle is still in use.
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }
    }

    internal unsafe CoreArrayObservable Jobs
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncJob_getJobs", Handle);
        // Same trace, call, wrap, keep-alive and check sequence as GeodatabaseDeltaInfos; only the
        // native entry point differs, and this getter is internal rather than public.
        System.IntPtr handle = CoreRT_OfflineMapSyncJob_getJobs(this, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, threadErrorHandle);
        CoreArrayObservable result = CoreArrayObservable.PrivateCreateFromHandle(handle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }
    }

    public unsafe CoreOfflineMapSyncParameters Parameters
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncJob_getParameters", Handle);
        System.IntPtr handle = CoreRT_OfflineMapSyncJob_getParameters(this, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, threadErrorHandle);
        // The parameters come back as a CoreOfflineMapSyncParameters wrapper built by that class's
        // PrivateCreateFromHandle, which creates a new wrapper for each nonzero handle.
        CoreOfflineMapSyncParameters result = CoreOfflineMapSyncParameters.PrivateCreateFromHandle(handle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }
    }

    internal unsafe CoreArrayObservable PortalItems
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncJob_getPortalItems", Handle);
        // The native getter is given this wrapper's handle; the returned handle is wrapped as a
        // CoreArrayObservable.
        System.IntPtr handle = CoreRT_OfflineMapSyncJob_getPortalItems(this, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, threadErrorHandle);
        CoreArrayObservable result = CoreArrayObservable.PrivateCreateFromHandle(handle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }
    }

    public unsafe CoreOfflineMapSyncResult Result
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncJob_getResult", Handle);
        System.IntPtr handle = CoreRT_OfflineMapSyncJob_getResult(this, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, threadErrorHandle);
        // The result is wrapped through CoreOfflineMapSyncResult.PrivateCreateFromHandle, so a
        // zero handle from native code gives null here.
        CoreOfflineMapSyncResult result = CoreOfflineMapSyncResult.PrivateCreateFromHandle(handle);
        System.GC.KeepAlive(this);
        // Checked last, after the keep-alive, as in every getter of this class.
        Interop.CheckError(threadErrorHandle);
        return result;
      }
    }
  }
}
