/*
 * Wraps a native KML tour controller that plays, pauses and resets a tour, reports its position
 * and total duration, and asks managed code for an audio player by URL. Each call is traced
 * through InteropTrace and followed by Interop.CheckError. Three notifications arrive through
 * static trampolines. Their setters keep the listener weakly, create one weak GCHandle to this
 * wrapper on first use, and pass the trampoline and that handle to native code. DisposeCallbacks
 * unregisters all three and frees the strong handle that keeps that handle's disposer reachable.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
  using NativeHandle = IntPtr;

  internal sealed partial class CoreKMLTourController : CoreWrapperBase {
    #region private statics

    /// <summary>
    /// Returns the new controller's handle, which the public constructor attaches to the wrapper.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTourController_create")]

    private static unsafe partial NativeHandle CoreRT_KMLTourController_create(NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTourController_destroy")]

    private static unsafe partial void CoreRT_KMLTourController_destroy(NativeHandle thisHandle,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTourController_getCurrentPosition")]

    private static unsafe partial double CoreRT_KMLTourController_getCurrentPosition(NativeHandle thisHandle,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTourController_getTotalDuration")]

    private static unsafe partial double CoreRT_KMLTourController_getTotalDuration(NativeHandle thisHandle,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTourController_getTour")]

    private static unsafe partial NativeHandle CoreRT_KMLTourController_getTour(NativeHandle thisHandle,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTourController_pause")]

    private static unsafe partial void CoreRT_KMLTourController_pause(NativeHandle thisHandle,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTourController_play")]

    private static unsafe partial void CoreRT_KMLTourController_play(NativeHandle thisHandle,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTourController_registerAudioPlayer")]

    private static unsafe partial void CoreRT_KMLTourController_registerAudioPlayer(NativeHandle thisHandle,
        NativeHandle currentAudioPlayer,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTourController_reset")]

    private static unsafe partial void CoreRT_KMLTourController_reset(NativeHandle thisHandle,
        NativeHandle* outErrorHandle);

    /// <summary>
    /// Each registration takes a cdecl function pointer and a target handle; the trampolines
    /// receive that target as their first argument.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTourController_setCreateAudioPlayerCallback")]

    private static unsafe partial void CoreRT_KMLTourController_setCreateAudioPlayerCallback(NativeHandle thisHandle,
        delegate* unmanaged[Cdecl]<NativeHandle, CoreInteropString, void> callback,
        NativeHandle targetHandle,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTourController_setCurrentPositionChangedCallback")]

    private static unsafe partial void CoreRT_KMLTourController_setCurrentPositionChangedCallback(NativeHandle thisHandle,
        delegate* unmanaged[Cdecl]<NativeHandle, double, void> callback,
        NativeHandle targetHandle,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTourController_setTotalDurationChangedCallback")]

    private static unsafe partial void CoreRT_KMLTourController_setTotalDurationChangedCallback(NativeHandle thisHandle,
        delegate* unmanaged[Cdecl]<NativeHandle, double, void> callback,
        NativeHandle targetHandle,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLTourController_setTour")]

    private static unsafe partial void CoreRT_KMLTourController_setTour(NativeHandle thisHandle,
        NativeHandle value,
        NativeHandle* outErrorHandle);

    #endregion private statics

    private CoreKMLTourController(NativeHandle handle)
        : base(handle)
    {
    }

    /// <summary>
    /// As in the style wrapper, this writes into the caller's error slot and does not check it
    /// here.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(NativeHandle* errorInfoHandle)
    {
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTourController_destroy", Handle);
      CoreRT_KMLTourController_destroy(this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// Weak handle to this wrapper whose IntPtr form is the target given to native code; because it
    /// is weak, it does not keep the controller alive.
    /// </summary>
    private System.Runtime.InteropServices.GCHandle _weakThisHandle;
    /// <summary>
    /// Normal handle that roots the disposer object, so the disposer stays reachable even when
    /// nothing else references it; DisposeCallbacks frees it.
    /// </summary>
    private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
    /// <summary>
    /// Also marks that the handles exist: InitWeakThisHandle allocates them only while this field
    /// is null.
    /// </summary>
    private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer = null;
    /// <summary>
    /// Each listener is held weakly; once a listener is collected, its trampoline does nothing
    /// except trace.
    /// </summary>
    private WeakReference<ICoreCallback_KMLTourController_CreateAudioPlayerCallback> _weakCreateAudioPlayerCallback;

    private WeakReference<ICoreCallback_KMLTourController_CurrentPositionChangedCallback> _weakCurrentPositionChangedCallback;

    private WeakReference<ICoreCallback_KMLTourController_TotalDurationChangedCallback> _weakTotalDurationChangedCallback;

    /// <summary>
    /// All three native registrations are cleared first, and only then is the disposer's root
    /// released. The IsAllocated check skips Free when no callback was ever set or when the handle
    /// was already freed.
    /// </summary>
    protected override void DisposeCallbacks()
    {
      SetCreateAudioPlayerCallback(null);
      SetCurrentPositionChangedCallback(null);
      SetTotalDurationChangedCallback(null);
      if (_strongDisposerHandle.IsAllocated)
      {
        _strongDisposerHandle.Free();
      }
    }

    /// <summary>
    /// Allocates at most once per wrapper, because the field is never reset to null here; later
    /// setters reuse the same weak handle, so every registration passes the same target value.
    /// </summary>
    private void InitWeakThisHandle()
    {
      if (_weakThisHandleDisposer == null)
      {
        _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
        _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
        // GCHandle.Alloc with no type argument gives a normal handle, which roots the disposer
        // object.
        _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
      }
    }
    /// <summary>
    /// Zero maps to null. Unlike the tour wrapper there is no reference-table lookup, so every
    /// non-zero handle gets a fresh wrapper.
    /// </summary>
    internal static CoreKMLTourController PrivateCreateFromHandle(NativeHandle handle)
    {
      CoreKMLTourController result = null;
      if (handle != NativeHandle.Zero)
        result = new CoreKMLTourController(handle);
      return result;
    }
    /// <summary>
    /// Wraps the handle with no check, a zero handle included.
    /// </summary>
    internal static CoreKMLTourController PrivateCreateFromHandleInternal_CoreKMLTourController(NativeHandle handle)
    {
      return new CoreKMLTourController(handle);
    }

    public unsafe CoreKMLTourController()
        : this(NativeHandle.Zero)
    {
      NativeHandle outError;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTourController_create", NativeHandle.Zero);
      var returnNativeHandle = CoreRT_KMLTourController_create(&outError);
      InteropTrace.Log.EndNativeCall(callId, returnNativeHandle, outError);
      // SetHandle runs before the error check so that Dispose sees whatever handle create
      // returned.
      SetHandle(returnNativeHandle);
      // Disposed before CheckError for the same reason as in the style wrapper's constructor.
      if (outError != NativeHandle.Zero)
        Dispose();
      Interop.CheckError(outError);
    }

    public unsafe double CurrentPosition
    {
      get
      {
        NativeHandle outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTourController_getCurrentPosition", Handle);
        // Position and duration are plain doubles read on demand; the trace records a zero return
        // handle because only a value comes back.
        var result = CoreRT_KMLTourController_getCurrentPosition(this, &outError);
        InteropTrace.Log.EndNativeCall(callId, NativeHandle.Zero, outError);
        GC.KeepAlive(this);
        Interop.CheckError(outError);
        return result;
      }
    }

    public unsafe double TotalDuration
    {
      get
      {
        NativeHandle outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTourController_getTotalDuration", Handle);
        var result = CoreRT_KMLTourController_getTotalDuration(this, &outError);
        InteropTrace.Log.EndNativeCall(callId, NativeHandle.Zero, outError);
        GC.KeepAlive(this);
        Interop.CheckError(outError);
        return result;
      }
    }

    public unsafe CoreKMLTour Tour
    {
      get
      {
        NativeHandle outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTourController_getTour", Handle);
        var returnNativeHandle = CoreRT_KMLTourController_getTour(this, &outError);
        InteropTrace.Log.EndNativeCall(callId, returnNativeHandle, outError);
        // The tour wrapper comes from the reference table when one is recorded, so repeated reads
        // can return the same CoreKMLTour object; a zero handle gives null.
        var result = CoreKMLTour.PrivateCreateFromHandle(returnNativeHandle);
        GC.KeepAlive(this);
        Interop.CheckError(outError);
        return result;
      }
      set
      {
        NativeHandle outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTourController_setTour", Handle);
        CoreRT_KMLTourController_setTour(this, value, &outError);
        InteropTrace.Log.EndNativeCall(callId, NativeHandle.Zero, outError);
        GC.KeepAlive(this);
        // The tour being assigned is kept alive until the native call has received its handle.
        GC.KeepAlive(value);
        Interop.CheckError(outError);
      }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static void OnPrivateKMLTourController_CreateAudioPlayer(NativeHandle targetHandle, CoreInteropString url)
    {
      // Resolves the weak wrapper handle; if the controller has been collected, Target is null and
      // no listener is called.
      var gch = GCHandle.FromIntPtr(targetHandle);
      var targetObject = gch.Target as CoreKMLTourController;
      // The native string is converted before the listener checks, so conversion happens even when
      // no listener is reached.
      var urlCS = Interop.ConvertString(url);
      var callId = InteropTrace.Log.BeginCallback("KMLTourController_createAudioPlayerCallback", targetObject != null ? targetObject.Handle : NativeHandle.Zero);
      try
      {
      ICoreCallback_KMLTourController_CreateAudioPlayerCallback weakTargetObject_createAudioPlayerCallback;
      // Three conditions must all hold: the controller still exists, a listener was registered,
      // and that listener has not been collected.
      if (targetObject != null && targetObject._weakCreateAudioPlayerCallback != null && targetObject._weakCreateAudioPlayerCallback.TryGetTarget(out weakTargetObject_createAudioPlayerCallback))
        weakTargetObject_createAudioPlayerCallback.CreateAudioPlayerCallback(urlCS);
      // Keeps the controller reachable until the listener has returned.
      GC.KeepAlive(targetObject);
      }
      finally
      {
      // Runs in every case, so each BeginCallback has a matching EndCallback even when the
      // listener throws.
      InteropTrace.Log.EndCallback(callId);
      }
    }
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static void OnPrivateKMLTourController_CurrentPositionChanged(NativeHandle targetHandle, double currentPosition)
    {
      var gch = GCHandle.FromIntPtr(targetHandle);
      var targetObject = gch.Target as CoreKMLTourController;
      // The position and duration trampolines pass the double on unchanged and use the same weak
      // lookups as the audio-player trampoline.
      var currentPositionCS = currentPosition;
      var callId = InteropTrace.Log.BeginCallback("KMLTourController_currentPositionChangedCallback", targetObject != null ? targetObject.Handle : NativeHandle.Zero);
      try
      {
      ICoreCallback_KMLTourController_CurrentPositionChangedCallback weakTargetObject_currentPositionChangedCallback;
      if (targetObject != null && targetObject._weakCurrentPositionChangedCallback != null && targetObject._weakCurrentPositionChangedCallback.TryGetTarget(out weakTargetObject_currentPositionChangedCallback))
        weakTargetObject_currentPositionChangedCallback.CurrentPositionChangedCallback(currentPositionCS);
      GC.KeepAlive(targetObject);
      }
      finally
      {
      InteropTrace.Log.EndCallback(callId);
      }
    }
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static void OnPrivateKMLTourController_TotalDurationChanged(NativeHandle targetHandle, double totalDuration)
    {
      var gch = GCHandle.FromIntPtr(targetHandle);
      var targetObject = gch.Target as CoreKMLTourController;
      var totalDurationCS = totalDuration;
      var callId = InteropTrace.Log.BeginCallback("KMLTourController_totalDurationChangedCallback", targetObject != null ? targetObject.Handle : NativeHandle.Zero);
      try
      {
      ICoreCallback_KMLTourController_TotalDurationChangedCallback weakTargetObject_totalDurationChangedCallback;
      if (targetObject != null && targetObject._weakTotalDurationChangedCallback != null && targetObject._weakTotalDurationChangedCallback.TryGetTarget(out weakTargetObject_totalDurationChangedCallback))
        weakTargetObject_totalDurationChangedCallback.TotalDurationChangedCallback(totalDurationCS);
      GC.KeepAlive(targetObject);
      }
      finally
      {
      InteropTrace.Log.EndCallback(callId);
      }
    }

    /// <summary>
    /// Play, Pause and Reset share one sequence: trace begin, native call, trace end, keep alive,
    /// then error check; none of them takes an argument or returns a value.
    /// </summary>
    public unsafe void Pause()
    {
      NativeHandle outError;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTourController_pause", Handle);
      CoreRT_KMLTourController_pause(this, &outError);
      InteropTrace.Log.EndNativeCall(callId, NativeHandle.Zero, outError);
      GC.KeepAlive(this);
      Interop.CheckError(outError);
    }

    public unsafe void Play()
    {
      NativeHandle outError;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTourController_play", Handle);
      CoreRT_KMLTourController_play(this, &outError);
      InteropTrace.Log.EndNativeCall(callId, NativeHandle.Zero, outError);
      GC.KeepAlive(this);
      Interop.CheckError(outError);
    }

    /// <summary>
    /// The player is passed as a handle and kept alive until the native call returns; this class
    /// stores no managed reference to it.
    /// </summary>
    internal unsafe void RegisterAudioPlayer(CoreKMLAudioPlayer currentAudioPlayer)
    {
      NativeHandle outError;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTourController_registerAudioPlayer", Handle);
      CoreRT_KMLTourController_registerAudioPlayer(this, currentAudioPlayer, &outError);
      InteropTrace.Log.EndNativeCall(callId, NativeHandle.Zero, outError);
      GC.KeepAlive(this);
      GC.KeepAlive(currentAudioPlayer);
      Interop.CheckError(outError);
    }

    public unsafe void Reset()
    {
      NativeHandle outError;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTourController_reset", Handle);
      CoreRT_KMLTourController_reset(this, &outError);
      InteropTrace.Log.EndNativeCall(callId, NativeHandle.Zero, outError);
      GC.KeepAlive(this);
      Interop.CheckError(outError);
    }

        /// <summary>
        /// Registers or clears the CreateAudioPlayer callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetCreateAudioPlayerCallback(ICoreCallback_KMLTourController_CreateAudioPlayerCallback? callback)
        {
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<NativeHandle, CoreInteropString, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateKMLTourController_CreateAudioPlayer;
                _weakCreateAudioPlayerCallback = new System.WeakReference<ICoreCallback_KMLTourController_CreateAudioPlayerCallback>(callback);
                // Makes sure the shared weak handle exists before its IntPtr is taken, so this
                // setter and the other two pass the same target.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing stores null and passes a null function pointer with a zero target;
                // DisposeCallbacks uses this form to unregister.
                _weakCreateAudioPlayerCallback = null;
            }

            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTourController_setCreateAudioPlayerCallback", Handle);
            CoreRT_KMLTourController_setCreateAudioPlayerCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            // KeepAlive comes before CheckError, as in the other calls, so the wrapper outlives
            // the native call even when it fails.
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the CurrentPositionChanged callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetCurrentPositionChangedCallback(ICoreCallback_KMLTourController_CurrentPositionChangedCallback? callback)
        {
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<NativeHandle, double, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateKMLTourController_CurrentPositionChanged;
                _weakCurrentPositionChangedCallback = new System.WeakReference<ICoreCallback_KMLTourController_CurrentPositionChangedCallback>(callback);
                // Same steps as the audio-player setter, using the double-valued trampoline for
                // position changes.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakCurrentPositionChangedCallback = null;
            }

            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTourController_setCurrentPositionChangedCallback", Handle);
            CoreRT_KMLTourController_setCurrentPositionChangedCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the TotalDurationChanged callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetTotalDurationChangedCallback(ICoreCallback_KMLTourController_TotalDurationChangedCallback? callback)
        {
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<NativeHandle, double, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateKMLTourController_TotalDurationChanged;
                _weakTotalDurationChangedCallback = new System.WeakReference<ICoreCallback_KMLTourController_TotalDurationChangedCallback>(callback);
                // The position and duration setters share the weak handle, so registering both
                // allocates it only once.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakTotalDurationChangedCallback = null;
            }

            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTourController_setTotalDurationChangedCallback", Handle);
            CoreRT_KMLTourController_setTotalDurationChangedCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
    }
}
