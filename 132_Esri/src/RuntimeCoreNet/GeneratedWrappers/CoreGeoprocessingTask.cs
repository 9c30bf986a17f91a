/*
 * Wraps a native geoprocessing task handle: each member calls one native export through a
 * DllImport, brackets the call with InteropTrace begin and end records, keeps the wrapper
 * reachable with GC.KeepAlive and passes the returned error handle to Interop.CheckError. Loading
 * is driven by Load, RetryLoad and CancelLoad, and status is read through LoadStatus and
 * LoadError. Native code reports back through two static unmanaged callbacks. These find the
 * wrapper through a single weak GCHandle, created on the first registration, and reach the
 * listener through weak references. As a result, native code keeps neither the wrapper nor the
 * listener alive.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GCHandle = System.Runtime.InteropServices.GCHandle;

using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreGeoprocessingTask : CoreWrapperBase, ICoreLoadable
    {
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // A zero target and a null function pointer are what the native side receives when the
            // callback is cleared.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            // Registration keeps only a weak reference to the listener, so the caller must hold
            // its own strong reference; once the listener is collected, callbacks find no target
            // and do nothing.
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // The weak handle is shared with the other callback setter and is created on the
                // first registration only.
                InitWeakThisHandle();
                // The native side receives the address of the weak handle, not of the wrapper, and
                // passes it back as targetHandle on each callback.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // A DoneLoading callback arriving after this finds no listener and disposes the
                // error it was given.
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingTask_setDoneLoadingCallback", Handle);
            // Clearing does not release the weak handle; only the strong handle on its disposer is
            // freed, in DisposeCallbacks.
            CoreRT_GeoprocessingTask_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps the wrapper reachable until the native call has returned, so it cannot be
            // collected while its handle is in use; the same step follows the native calls
            // throughout this class.
            System.GC.KeepAlive(this);
            // The error is checked only after the trace end record and KeepAlive, so the trace
            // records the call even when it failed.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Same sequence as SetDoneLoadingCallback, but the native callback carries a
            // CoreLoadStatus value instead of an error handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingTask_setLoadStatusChangedCallback", Handle);
            CoreRT_GeoprocessingTask_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Weak handle to this wrapper whose address is given to native code as the callback
        /// target; its Target becomes null once the wrapper is collected.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle that keeps the disposer object alive independently of the wrapper until
        /// DisposeCallbacks frees it.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Stays null until InitWeakThisHandle first runs, which makes it the guard against
        /// allocating the weak handle twice.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer = null;

        #region Statics
        /// <summary>
        /// Each export takes the native object handle and writes any failure to outErrorHandle,
        /// which the callers in this class hand to Interop.CheckError.
        /// </summary>
        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe void CoreRT_GeoprocessingTask_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GeoprocessingTask_createDefaultParametersAsync(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GeoprocessingTask_createJob(IntPtr thisHandle, IntPtr parameters, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe void CoreRT_GeoprocessingTask_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GeoprocessingTask_getGeoprocessingTaskInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GeoprocessingTask_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe CoreLoadStatus CoreRT_GeoprocessingTask_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GeoprocessingTask_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe void CoreRT_GeoprocessingTask_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe void CoreRT_GeoprocessingTask_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe void CoreRT_GeoprocessingTask_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe void CoreRT_GeoprocessingTask_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Unlike the other imports, this one is internal and names its EntryPoint explicitly; the
        /// URL is marshalled as a UTF-8 string.
        /// </summary>
        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true, EntryPoint = "CoreRT_GeoprocessingTask_createWithURL")]
        internal static extern unsafe IntPtr CoreRT_GeoprocessingTask_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, IntPtr* outErrorHandle);

        #endregion Statics

        /// <summary>
        /// Used by the factories; the public URL constructor also chains here with a zero handle
        /// and sets the real handle afterwards.
        /// </summary>
        private CoreGeoprocessingTask(IntPtr handle) : base(handle)
        {
            // NOP
        }

        /// <summary>
        /// Releases the native task; the error slot comes from the caller, so any failure is
        /// checked there rather than here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTask_destroy), this.Handle);
            CoreRT_GeoprocessingTask_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Both native registrations are cleared first, and then the strong disposer handle is
        /// freed so the disposer can be collected; IsAllocated covers a wrapper that never
        /// registered a callback.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        private void InitWeakThisHandle()
        {
            // Runs its body once per wrapper; later calls reuse the weak handle already given to
            // native code.
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Returns null for a zero handle, so a native getter that yields no object surfaces as
        /// null; it hides the base class factory.
        /// </summary>
        internal static new CoreGeoprocessingTask PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeoprocessingTask instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreGeoprocessingTask(handle);
            }

            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle even when it is zero.
        /// </summary>
        internal static CoreGeoprocessingTask PrivateCreateFromHandleInternal_CoreGeoprocessingTask(IntPtr handle)
        {
            return new CoreGeoprocessingTask(handle);
        }

        /// <summary>
        /// Chains with a zero handle, asks native code to create the task for url, then stores
        /// whatever handle came back.
        /// </summary>
        public unsafe CoreGeoprocessingTask(string url) : this(IntPtr.Zero)
        {
            IntPtr ___outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTask_createWithURL), IntPtr.Zero);
            var __result = CoreRT_GeoprocessingTask_createWithURL(Interop.PassStringToCore(url), &___outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, ___outErrorHandle);
            SetHandle(__result);
            // On failure the wrapper is disposed before Interop.CheckError sees the error, so the
            // partly constructed object does not keep the returned handle.
            if (___outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(___outErrorHandle);

        }

        /// <summary>
        /// Gets URL
        /// </summary>
        public unsafe System.String URL
        {
            get
            {
                IntPtr ___outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTask_getURL), Handle);
                var __return = Interop.ConvertString(CoreRT_GeoprocessingTask_getURL(this, &___outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ___outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(___outErrorHandle);
                return __return;
            }
        }

        /// <summary>
        /// A new CoreGeoprocessingTaskInfo wrapper is built around the returned handle on every
        /// read rather than cached; a zero handle yields null.
        /// </summary>
        public unsafe CoreGeoprocessingTaskInfo GeoprocessingTaskInfo
        {
            get
            {
                IntPtr ___outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTask_getGeoprocessingTaskInfo), Handle);
                var __result = CoreRT_GeoprocessingTask_getGeoprocessingTaskInfo(this, &___outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, ___outErrorHandle);
                var __return = CoreGeoprocessingTaskInfo.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(___outErrorHandle);
                return __return;
            }
        }

        /// <summary>
        /// Like GeoprocessingTaskInfo, each read wraps the returned handle in a new CoreError
        /// rather than caching it.
        /// </summary>
        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr ___outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTask_getLoadError), Handle);
                var __result = CoreRT_GeoprocessingTask_getLoadError(this, &___outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, ___outErrorHandle);
                var __return = CoreError.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(___outErrorHandle);
                return __return;
            }
        }

        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr ___outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTask_getLoadStatus), Handle);
                var __return = CoreRT_GeoprocessingTask_getLoadStatus(this, &___outErrorHandle);
                // IntPtr.Zero is logged as the result because the status comes back as an enum
                // value, not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ___outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(___outErrorHandle);
                return __return;
            }
        }

        /// <summary>
        /// Static and UnmanagedCallersOnly so that its address can be taken as the Cdecl function
        /// pointer handed to native code.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            // Target is null when the wrapper has already been collected, since the handle given
            // to native code is weak.
            var __target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeoprocessingTask;
            // The error is wrapped before the listener lookup, so the path with no listener can
            // still dispose it.
            var __loadError = CoreError.PrivateCreateFromHandle(loadError);
            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", __target != null ? __target.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            // Delivery requires a live wrapper, a registered callback and a listener not yet
            // collected; failing any of the three skips the call.
            if (__target != null && __target._weakDoneLoadingCallback != null && __target._weakDoneLoadingCallback.TryGetTarget(out var target))
            {
                // The error wrapper is handed to the listener and not disposed here.
                target.DoneLoading(__loadError);
            }
            else
            {
                // With no listener to receive it, the error wrapper is disposed here; the
                // null-conditional covers a zero loadError, which yields no wrapper.
                __loadError?.Dispose();
            }
            GC.KeepAlive(__target);
            InteropTrace.Log.EndCallback(callId);
        }


        /// <summary>
        /// Uses the same lookup as the DoneLoading callback, but the status is a plain value, so
        /// nothing needs disposing when there is no listener.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var __target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeoprocessingTask;
            var __loadStatus = loadStatus;
            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", __target != null ? __target.Handle : IntPtr.Zero);
            if (__target != null && __target._weakLoadStatusChangedCallback != null && __target._weakLoadStatusChangedCallback.TryGetTarget(out var target))
            {
                target.LoadStatusChanged(__loadStatus);
            }
            GC.KeepAlive(__target);
            InteropTrace.Log.EndCallback(callId);
        }


        /// <summary>
        /// Weak references leave the lifetime of each listener to its owner; each field is null
        /// while no callback is registered.
        /// </summary>
        private System.WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;
        public unsafe void CancelLoad()
        {
            IntPtr ___outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTask_cancelLoad), Handle);
            CoreRT_GeoprocessingTask_cancelLoad(this, &___outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ___outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(___outErrorHandle);
        }

        /// <summary>
        /// Starts native creation of default parameters and returns the CoreTask wrapper, or null
        /// when native code returned a zero handle.
        /// </summary>
        public unsafe CoreTask CreateDefaultParametersAsync()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTask_createDefaultParametersAsync), Handle);
            // A normal GCHandle keeps this wrapper reachable until the returned task completes; it
            // also covers the native call, which is why no GC.KeepAlive appears here.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __result = CoreRT_GeoprocessingTask_createDefaultParametersAsync(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
            var __return = CoreTask.PrivateCreateFromHandle(__result);
            if (__return != null)
            {
                EventHandler __CompletedHandler = null;
                // The handler removes itself before freeing the handle, so it runs at most once
                // and the task keeps no reference to it afterwards.
                __CompletedHandler = (o, e) =>
                {
                    __return.Completed -= __CompletedHandler;
                    // IsAllocated guards against freeing a handle that has already been released.
                    if (thisHandle.IsAllocated)
                        thisHandle.Free();
                };

                __return.Completed += __CompletedHandler;
            }
            else
            {
                // With no task there is no Completed event to wait for, so the handle is freed at
                // once.
                if (thisHandle.IsAllocated)
                    thisHandle.Free();
            }
            // Unlike the other members, this passes the GCHandle to CheckError along with the
            // error handle.
            Interop.CheckError(errorHandle, true, thisHandle);
            return __return;
        }


        /// <summary>
        /// Both the task and the parameters are kept alive through the call, since each is passed
        /// to native code only as a handle.
        /// </summary>
        public unsafe CoreGeoprocessingJob CreateJob(CoreGeoprocessingParameters parameters)
        {
            IntPtr ___outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTask_createJob), Handle);
            var __result = CoreRT_GeoprocessingTask_createJob(this, parameters, &___outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, ___outErrorHandle);
            var __return = CoreGeoprocessingJob.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);
            // Without this, parameters could be collected while native code is still reading it.
            GC.KeepAlive(parameters);
            Interop.CheckError(___outErrorHandle);
            return __return;
        }

        /// <summary>
        /// Load, RetryLoad and CancelLoad each follow the same call, trace, KeepAlive and
        /// CheckError sequence and return nothing.
        /// </summary>
        public unsafe void Load()  
        {
            IntPtr ___outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTask_load), Handle);
            CoreRT_GeoprocessingTask_load(this, &___outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ___outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(___outErrorHandle);
        }

        public unsafe void RetryLoad()
        {
            IntPtr ___outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTask_retryLoad), Handle);
            CoreRT_GeoprocessingTask_retryLoad(this, &___outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ___outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(___outErrorHandle);
        }
    }
}
