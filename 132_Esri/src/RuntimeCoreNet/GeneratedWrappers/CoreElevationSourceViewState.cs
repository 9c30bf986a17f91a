/*
 * Wraps a native elevation-source view-state handle so managed code can read its status and its
 * error object. Wrappers are built only through the two static factories, and the base class holds
 * the handle. Each property getter logs the start and end of its native call, keeps the wrapper
 * alive through the call, and then passes the native error slot to Interop.CheckError.
 * PrivateDestroyHandle releases the native object and logs its destruction.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
  internal sealed class CoreElevationSourceViewState : CoreWrapperBase {
    
    [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSourceViewState_destroy", ExactSpelling = true)]
    private static extern unsafe void CoreRT_ElevationSourceViewState_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    
    [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSourceViewState_getError", ExactSpelling = true)]
    private static extern unsafe global::System.IntPtr CoreRT_ElevationSourceViewState_getError(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    
    [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSourceViewState_getStatus", ExactSpelling = true)]
    private static extern unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreElevationSourceViewStatus CoreRT_ElevationSourceViewState_getStatus(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    /// <summary>
    /// Private, so the static factory methods are the only way to wrap a handle.
    /// </summary>
    private CoreElevationSourceViewState(global::System.IntPtr handle) : base (handle) {
    }

    protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle) {
      long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ElevationSourceViewState_destroy", Handle);
      global::RuntimeCoreNet.GeneratedWrappers.CoreElevationSourceViewState.CoreRT_ElevationSourceViewState_destroy(this, errorInfoHandle);
      // Handle is read again after the native destroy call, only as the key for the trace log.
      RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// This wrapper registers no native callbacks, so there is nothing to release here.
    /// </summary>
    protected override void DisposeCallbacks() {
    }

    /// <summary>
    /// A zero handle gives null rather than a wrapper, so callers can map a missing native object
    /// to null.
    /// </summary>
    internal static global::RuntimeCoreNet.GeneratedWrappers.CoreElevationSourceViewState PrivateCreateFromHandle(global::System.IntPtr handle) {
      global::RuntimeCoreNet.GeneratedWrappers.CoreElevationSourceViewState ret = null;
      if (handle != global::System.IntPtr.Zero) {
        ret = new global::RuntimeCoreNet.GeneratedWrappers.CoreElevationSourceViewState(handle);
      }
      return ret;
    }

    /// <summary>
    /// Unlike PrivateCreateFromHandle, this factory does no zero check and wraps whatever handle it
    /// is given.
    /// </summary>
    internal static global::RuntimeCoreNet.GeneratedWrappers.CoreElevationSourceViewState PrivateCreateFromHandleInternal_CoreElevationSourceViewState(global::System.IntPtr handle) 
{
        return new global::RuntimeCoreNet.GeneratedWrappers.CoreElevationSourceViewState(handle);
      }


    public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreError Error {
      get  {
        global::System.IntPtr errorInfoHandle;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ElevationSourceViewState_getError", Handle);
          global::System.IntPtr ret = global::RuntimeCoreNet.GeneratedWrappers.CoreElevationSourceViewState.CoreRT_ElevationSourceViewState_getError(this, &errorInfoHandle);
          RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, errorInfoHandle);
        // The returned handle is wrapped before the error check, and a zero handle becomes a null
        // CoreError.
        global::RuntimeCoreNet.GeneratedWrappers.CoreError __retVal = global::RuntimeCoreNet.GeneratedWrappers.CoreError.PrivateCreateFromHandle(ret);
        // Keeps this wrapper from being collected before this point, so its handle stays valid for
        // the whole native call.
        global::System.GC.KeepAlive(this);
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
        return __retVal;
      }
    }

    public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreElevationSourceViewStatus Status {
      get  {
        global::System.IntPtr errorInfoHandle;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ElevationSourceViewState_getStatus", Handle);
          global::RuntimeCoreNet.GeneratedWrappers.CoreElevationSourceViewStatus ret = global::RuntimeCoreNet.GeneratedWrappers.CoreElevationSourceViewState.CoreRT_ElevationSourceViewState_getStatus(this, &errorInfoHandle);
          // Status is an enum value rather than a handle, so IntPtr.Zero is logged as the result.
          RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorInfoHandle);
        global::System.GC.KeepAlive(this);
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
        return ret;
      }
    }
  }
}
