/*
 * Wraps a native ENC cell handle. Two constructors create the native object from a dataset or a
 * file path, properties forward to native getters, and Load, RetryLoad and CancelLoad drive its
 * loading. Every native call follows one pattern: trace the call, pass an out error handle, call
 * GC.KeepAlive on the wrapper, then hand the error slot to Interop.CheckError. Load notifications
 * arrive through two static unmanaged entry points. The native side is given a weak GCHandle to
 * this wrapper, and the wrapper holds only weak references to the registered listeners, so neither
 * side keeps the other alive.
 */
#pragma warning disable CS1591

using System;
using System.Collections.Concurrent;
using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed unsafe partial class CoreENCCell : CoreWrapperBase, ICoreLoadable
{
   /// <summary>
   /// Weak handle to this wrapper whose IntPtr form is given to native code as the callback target.
   /// InitWeakThisHandle allocates it at most once, and both callback kinds share it.
   /// </summary>
   private GCHandle _weakThisHandle = default;
   /// <summary>
   /// Strong handle that roots _weakThisHandleDisposer so the disposer object survives while
   /// callbacks may be registered. DisposeCallbacks frees it.
   /// </summary>
   private GCHandle _strongDisposerHandle = default;
   /// <summary>
   /// Non-null once InitWeakThisHandle has run, and serves as the flag that stops a second weak
   /// handle from being allocated.
   /// </summary>
   private GCHandleDisposer _weakThisHandleDisposer = null;
   /// <summary>
   /// Listeners are held weakly. If the caller drops its own reference, the callback stops reaching
   /// the listener instead of this wrapper keeping it alive.
   /// </summary>
   private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback = null;
   private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback = null;

   /// <summary>
   /// Every import writes an error handle to outErrorHandle, and callers treat a nonzero value
   /// there as a failure of the call.
   /// </summary>
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern void CoreRT_ENCCell_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern IntPtr CoreRT_ENCCell_createWithDataset(IntPtr encDataSet, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern void CoreRT_ENCCell_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern IntPtr CoreRT_ENCCell_getDataset(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern IntPtr CoreRT_ENCCell_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern CoreLoadStatus CoreRT_ENCCell_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern IntPtr CoreRT_ENCCell_getLoadWarnings(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern CoreInteropString CoreRT_ENCCell_getPath(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern void CoreRT_ENCCell_load(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern void CoreRT_ENCCell_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
   /// <summary>
   /// SetDoneLoadingCallback passes a null function pointer and a zero target to clear the
   /// registration, or the static entry point and the weak self handle to set it.
   /// </summary>
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern void CoreRT_ENCCell_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl] <IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern void CoreRT_ENCCell_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl] <IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
   /// <summary>
   /// The path is marshalled as a null-terminated UTF-8 string.
   /// </summary>
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern IntPtr CoreRT_ENCCell_createWithPath([MarshalAs(UnmanagedType.LPUTF8Str)] string path, IntPtr* outErrorHandle);

   /// <summary>
   /// Only wraps an existing handle. The public constructors chain here with IntPtr.Zero and set
   /// the real handle after the native create call returns.
   /// </summary>
   private CoreENCCell(IntPtr handle)
      : base(handle)
   {
   }

   /// <summary>
   /// Releases the native object and records the destruction in the trace. The error slot is filled
   /// for the caller, which decides how to check it.
   /// </summary>
   protected override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
   {
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCCell_destroy", Handle);
      CoreRT_ENCCell_destroy(this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
   }
   /// <summary>
   /// Unregisters both listeners first, so the native side no longer holds the weak self handle as
   /// a target, then frees the strong handle rooting the disposer. The IsAllocated check makes this
   /// harmless when no callback was ever set.
   /// </summary>
   protected override void DisposeCallbacks()
   {
      SetDoneLoadingCallback(null);
      SetLoadStatusChangedCallback(null);

      if (_strongDisposerHandle.IsAllocated)
         _strongDisposerHandle.Free();
   }
   /// <summary>
   /// Runs on every registration, but allocates only on the first one. Later calls to either setter
   /// reuse the same weak handle, so both callbacks receive the same target value.
   /// </summary>
   private void InitWeakThisHandle()
   {
      if (_weakThisHandleDisposer is null)
      {
         // Weak, so the native reference does not stop this wrapper from being collected. After
         // collection the callback's Target lookup yields null.
         _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
         _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
         // Without this root the disposer, which was given the weak handle, could be collected
         // while that handle is still registered natively.
         _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
      }
   }
   /// <summary>
   /// Returns null for a zero handle, so a native getter that reports no object gives managed
   /// callers null instead of an empty wrapper.
   /// </summary>
   internal static new CoreENCCell PrivateCreateFromHandle(IntPtr handle)
   {
      CoreENCCell ___result = null;

      if (handle != IntPtr.Zero)
         ___result = new CoreENCCell(handle);

      return ___result;
   }
   /// <summary>
   /// Unlike PrivateCreateFromHandle, this wraps the handle even when it is zero.
   /// </summary>
   internal static CoreENCCell PrivateCreateFromHandleInternal_CoreENCCell(IntPtr handle)
   {
      return new CoreENCCell(handle);
   }

   /// <summary>
   /// Creates the native cell from the dataset's handle. On failure the returned handle is still
   /// set, then Dispose runs before CheckError reports the error, so a partially created object is
   /// released by this wrapper.
   /// </summary>
   public CoreENCCell(CoreENCDataset encDataSet)
      : this(IntPtr.Zero)
   {
      IntPtr __result, __exceptionInfoHandle;

      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCCell_createWithDataset", IntPtr.Zero);
      __result = CoreRT_ENCCell_createWithDataset(encDataSet, &__exceptionInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, __result, __exceptionInfoHandle);

      // Keeps the dataset wrapper reachable until the native call has returned, so it cannot be
      // collected while its handle is being used.
      GC.KeepAlive(encDataSet);


      SetHandle(__result);

      if (__exceptionInfoHandle != IntPtr.Zero)
         Dispose();

      Interop.CheckError(__exceptionInfoHandle, true);
   }
   /// <summary>
   /// Uses the same create, set, dispose-on-error and check sequence as the dataset constructor,
   /// but with the path string.
   /// </summary>
   public CoreENCCell(string path)
      : this(IntPtr.Zero)
   {
      IntPtr __result, __exceptionInfoHandle;

      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCCell_createWithPath", IntPtr.Zero);
      __result = CoreRT_ENCCell_createWithPath(Interop.PassStringToCore(path), &__exceptionInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, __result, __exceptionInfoHandle);


      SetHandle(__result);

      if (__exceptionInfoHandle != IntPtr.Zero)
         Dispose();

      Interop.CheckError(__exceptionInfoHandle, true);
   }
   /// <summary>
   /// Each read builds a new CoreENCDataset wrapper around the handle the native side reports, or
   /// returns null when that handle is zero.
   /// </summary>
   public CoreENCDataset Dataset
   {
      get
      {
         IntPtr __exceptionInfoHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCCell_getDataset", Handle);
         IntPtr result = CoreRT_ENCCell_getDataset(this, &__exceptionInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, result, __exceptionInfoHandle);

         CoreENCDataset __result = CoreENCDataset.PrivateCreateFromHandle(result);
         GC.KeepAlive(this);

         Interop.CheckError(__exceptionInfoHandle, true);
         return __result;
      }
   }
   /// <summary>
   /// Null when the native side reports no error handle. Otherwise each read returns a fresh
   /// CoreError wrapper.
   /// </summary>
   public CoreError LoadError
   {
      get
      {
         IntPtr __exceptionInfoHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCCell_getLoadError", Handle);
         IntPtr result = CoreRT_ENCCell_getLoadError(this, &__exceptionInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, result, __exceptionInfoHandle);

         CoreError __result = CoreError.PrivateCreateFromHandle(result);
         GC.KeepAlive(this);

         Interop.CheckError(__exceptionInfoHandle, true);
         return __result;
      }
   }
   /// <summary>
   /// The status is an enum value rather than a handle, so the trace records IntPtr.Zero as the
   /// result.
   /// </summary>
   public CoreLoadStatus LoadStatus
   {
      get
      {
         IntPtr __exceptionInfoHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCCell_getLoadStatus", Handle);
         var result = CoreRT_ENCCell_getLoadStatus(this, &__exceptionInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exceptionInfoHandle);

         var __result = result;
         GC.KeepAlive(this);

         Interop.CheckError(__exceptionInfoHandle, true);
         return __result;
      }
   }
   /// <summary>
   /// Wraps the native warnings array, or returns null for a zero handle.
   /// </summary>
   public CoreArray LoadWarnings
   {
      get
      {
         IntPtr __exceptionInfoHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCCell_getLoadWarnings", Handle);
         IntPtr result = CoreRT_ENCCell_getLoadWarnings(this, &__exceptionInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, result, __exceptionInfoHandle);

         CoreArray __result = CoreArray.PrivateCreateFromHandle(result);
         GC.KeepAlive(this);

         Interop.CheckError(__exceptionInfoHandle, true);
         return __result;
      }
   }
   /// <summary>
   /// The native string result is converted to a managed string before the call is traced as
   /// finished.
   /// </summary>
   public string Path
   {
      get
      {
         IntPtr __exceptionInfoHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCCell_getPath", Handle);
         var result = CoreRT_ENCCell_getPath(this, &__exceptionInfoHandle);
         string __result = Interop.ConvertString(result);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exceptionInfoHandle);

         GC.KeepAlive(this);

         Interop.CheckError(__exceptionInfoHandle, true);
         return __result;
      }
   }

   /// <summary>
   /// Native entry point for done-loading notifications. targetHandle is the weak self handle
   /// registered by SetDoneLoadingCallback. If the wrapper has been collected, Target is null and
   /// target stays null.
   /// </summary>
   [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
   static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
   {
      CoreENCCell target = GCHandle.FromIntPtr(targetHandle).Target as CoreENCCell;
      // The error is wrapped before the listener is looked up, so the path on which nobody
      // receives it has to dispose it.
      CoreError __loadError = CoreError.PrivateCreateFromHandle(loadError);
      
      long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target?.Handle ?? IntPtr.Zero);
      InteropTrace.Log.HandleReceived(callId, InteropTrace.UnknownTypeName, loadError);

      ICoreCallback_Loadable_DoneLoading __callbackTarget;
      // When the wrapper and a live listener exist, the error wrapper is passed on and disposing
      // it is left to the listener. Otherwise it is disposed here.
      if (target is not null && target._weakDoneLoadingCallback?.TryGetTarget(out __callbackTarget) is true)
         __callbackTarget.DoneLoading(__loadError);
      else 
         __loadError?.Dispose();

      GC.KeepAlive(target);
      InteropTrace.Log.EndCallback(callId);
   }

   /// <summary>
   /// Native entry point for status changes. A status value needs no cleanup, so a missing wrapper
   /// or listener simply drops the notification.
   /// </summary>
   [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
   static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
   {
      CoreENCCell target = GCHandle.FromIntPtr(targetHandle).Target as CoreENCCell;
      CoreLoadStatus __loadStatus = loadStatus;
      
      long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target?.Handle ?? IntPtr.Zero);

      ICoreCallback_Loadable_LoadStatusChanged __callbackTarget;
      if (target is not null && target._weakLoadStatusChangedCallback?.TryGetTarget(out __callbackTarget) is true)
         __callbackTarget.LoadStatusChanged(__loadStatus);

      GC.KeepAlive(target);
      InteropTrace.Log.EndCallback(callId);
   }
   /// <summary>
   /// CancelLoad, Load and RetryLoad forward straight to the native object. Progress can be
   /// observed through the registered callbacks or the LoadStatus and LoadError properties.
   /// </summary>
   public void CancelLoad()
   {
      IntPtr __exceptionInfoHandle;

      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCCell_cancelLoad", Handle);
      CoreRT_ENCCell_cancelLoad(this, &__exceptionInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exceptionInfoHandle);

      GC.KeepAlive(this);

      Interop.CheckError(__exceptionInfoHandle, true);
   }
   public void Load()
   {
      IntPtr __exceptionInfoHandle;

      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCCell_load", Handle);
      CoreRT_ENCCell_load(this, &__exceptionInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exceptionInfoHandle);

      GC.KeepAlive(this);

      Interop.CheckError(__exceptionInfoHandle, true);
   }
   public void RetryLoad()
   {
      IntPtr __exceptionInfoHandle;

      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCCell_retryLoad", Handle);
      CoreRT_ENCCell_retryLoad(this, &__exceptionInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exceptionInfoHandle);

      GC.KeepAlive(this);

      Interop.CheckError(__exceptionInfoHandle, true);
   }

        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl] <IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Address of the static unmanaged entry point, which resolves the wrapper from
                // targetHandle on each call.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                // Converts the shared weak handle into the opaque value the native side passes
                // back to the entry point.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Drops the weak listener. The null pointer and zero target passed below clear the
                // native registration.
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCCell_setDoneLoadingCallback", Handle);
            CoreRT_ENCCell_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl] <IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCCell_setLoadStatusChangedCallback", Handle);
            CoreRT_ENCCell_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
