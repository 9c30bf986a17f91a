/*
 * Wraps a native KML tour node, exposing its playback status and relaying status-change
 * notifications from native code to a managed listener. Wrappers are looked up in a reference
 * table by handle and instance id, so a native tour reuses an existing wrapper where one is
 * recorded. SetTourStatusChangedCallback registers a listener by giving native code a static
 * trampoline and a weak handle to this wrapper. The trampoline resolves both weak links before it
 * calls the listener, and DisposeCallbacks unregisters the listener.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
  using NativeHandle = IntPtr;

  internal sealed partial class CoreKMLTour : CoreKMLNode {
    #region private statics

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTour_getTourStatus")]

    private static unsafe partial CoreKMLTourStatus CoreRT_KMLTour_getTourStatus(NativeHandle thisHandle,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTour_setTourStatusChangedCallback")]

    private static unsafe partial void CoreRT_KMLTour_setTourStatusChangedCallback(NativeHandle thisHandle,
        delegate* unmanaged[Cdecl]<NativeHandle, CoreKMLTourStatus, void> callback,
        NativeHandle targetHandle,
        NativeHandle* outErrorHandle);

    #endregion private statics

    private CoreKMLTour(NativeHandle handle)
        : base(handle)
    {
    }

    private CoreKMLTour(NativeHandle handle, long instanceId)
        : base(handle, instanceId)
    {
    }

    /// <summary>
    /// Held weakly, so the tour does not keep the listener alive; once the listener is collected,
    /// notifications are dropped without error.
    /// </summary>
    private WeakReference<ICoreCallback_KMLTour_TourStatusChangedCallback> _weakTourStatusChangedCallback;

    protected override void DisposeCallbacks()
    {
      SetTourStatusChangedCallback(null);
      base.DisposeCallbacks();
    }

    /// <summary>
    /// Reuses the wrapper recorded for this handle and instance id. It creates a new one only when
    /// the table has none or holds an object of another type, and a zero handle yields null.
    /// </summary>
    internal static CoreKMLTour PrivateCreateFromHandle(NativeHandle handle)
    {
      CoreKMLTour result = null;
      if (handle != NativeHandle.Zero)
      {
        var instanceId = GetCoreInstanceId(handle);
        result = (FromReferenceTable(handle, instanceId) as CoreKMLTour) ?? new CoreKMLTour(handle, instanceId);
      }
      return result;
    }
    internal static CoreKMLTour PrivateCreateFromHandleInternal_CoreKMLTour(NativeHandle handle, long instanceId)
    {
      return new CoreKMLTour(handle, instanceId);
    }

    public unsafe CoreKMLTourStatus TourStatus
    {
      get
      {
        NativeHandle outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTour_getTourStatus", Handle);
        // The status comes back by value, so the trace records a zero return handle.
        var result = CoreRT_KMLTour_getTourStatus(this, &outError);
        InteropTrace.Log.EndNativeCall(callId, NativeHandle.Zero, outError);
        GC.KeepAlive(this);
        Interop.CheckError(outError);
        return result;
      }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static void OnPrivateKMLTour_TourStatusChanged(NativeHandle targetHandle, CoreKMLTourStatus tourStatus)
    {
      // targetHandle is the weak GCHandle supplied at registration; Target is null once the
      // wrapper has been collected, and then only the trace records run.
      var gch = GCHandle.FromIntPtr(targetHandle);
      var targetObject = gch.Target as CoreKMLTour;
      var tourStatusCS = tourStatus;
      var callId = InteropTrace.Log.BeginCallback("KMLTour_tourStatusChangedCallback", targetObject != null ? targetObject.Handle : NativeHandle.Zero);
      // The finally keeps the trace's begin and end records paired even if the listener throws.
      try
      {
      ICoreCallback_KMLTour_TourStatusChangedCallback weakTargetObject_tourStatusChangedCallback;
      if (targetObject != null && targetObject._weakTourStatusChangedCallback != null && targetObject._weakTourStatusChangedCallback.TryGetTarget(out weakTargetObject_tourStatusChangedCallback))
        weakTargetObject_tourStatusChangedCallback.TourStatusChangedCallback(tourStatusCS);
      GC.KeepAlive(targetObject);
      }
      finally
      {
      InteropTrace.Log.EndCallback(callId);
      }
    }
  
        /// <summary>
        /// Registers or clears the TourStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetTourStatusChangedCallback(ICoreCallback_KMLTour_TourStatusChangedCallback? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            // For a null callback, a null function pointer and a zero target are passed on, and
            // the stored weak reference is cleared too.
            delegate* unmanaged[Cdecl]<NativeHandle, CoreKMLTourStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateKMLTour_TourStatusChanged;
                _weakTourStatusChangedCallback = new System.WeakReference<ICoreCallback_KMLTour_TourStatusChangedCallback>(callback);
                InitWeakThisHandle();
                // The weak handle is converted to an IntPtr so native code can hand it back to the
                // trampoline, which restores it with GCHandle.FromIntPtr.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakTourStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTour_setTourStatusChangedCallback", Handle);
            CoreRT_KMLTour_setTourStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
