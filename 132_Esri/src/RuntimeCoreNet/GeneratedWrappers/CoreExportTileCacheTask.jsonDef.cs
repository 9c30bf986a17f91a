/*
 * Wraps a native export-tile-cache task handle so managed code can load it, read its API key, URL,
 * map service info and load state, create default parameters, and start size-estimate and export
 * jobs. Every wrapper member runs the same sequence. It opens a trace entry, calls the native
 * entry point with the wrapper converted to its handle plus an out error pointer, and closes the
 * trace. It then wraps any returned handle, keeps the managed objects alive past the call, and
 * checks the error handle last. Load notifications travel the other way: native code calls static
 * trampolines with a weak GC handle to this wrapper, and the trampolines turn it back into the
 * instance and then into weakly held listeners. DisposeCallbacks unregisters both listeners and
 * frees the strong handle that keeps the weak-handle disposer reachable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using RuntimeCoreNet;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreExportTileCacheTask : CoreWrapperBase, ICoreAPIKeyResource, ICoreLoadable
    {
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // A zero context and a null function pointer are what the native side receives when
            // the listener is cleared.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // The weak reference is stored before the native registration below, so the
                // trampoline can find it as soon as native code may call it; a later call replaces
                // any earlier listener.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Created once per instance and reused by both load callbacks, so both
                // registrations pass the same context handle.
                InitWeakThisHandle();
                // The address of a weak GC handle is the context that native code hands back to
                // the trampoline; because it is weak, it does not keep this wrapper from being
                // collected.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the reference alone would not stop native calls; the native call below
                // also receives a null function pointer and a zero context.
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_setDoneLoadingCallback", Handle);
            // The cast converts the wrapper to its native handle for the call.
            CoreRT_ExportTileCacheTask_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            // Keeps the wrapper, and so its native handle, from being finalized while the native
            // call is still using it.
            System.GC.KeepAlive(this);
            // The error is checked only after the trace entry is closed, so failed calls are
            // traced too.
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                // Same scheme as the DoneLoading registration, with a trampoline whose second
                // argument is the new load status passed by value.
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // A null listener clears the weak reference here and sends a null pointer and zero
                // context to native code below.
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_setLoadStatusChangedCallback", Handle);
            CoreRT_ExportTileCacheTask_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Native code calls this directly through a Cdecl function pointer; it is static because
        /// the instance is recovered from the context handle rather than bound as a delegate.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            // The handle is weak, so Target is null once the wrapper has been collected; target
            // then stays null and the call becomes a traced no-op.
            CoreExportTileCacheTask target = GCHandle.FromIntPtr(targetHandle).Target as CoreExportTileCacheTask;
            // The error is wrapped before the listener check so it can either be handed to the
            // listener or disposed below.
            CoreError loadError_callbackManaged = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading delegateTarget;
            // Three conditions must hold: the wrapper still exists, a listener is registered, and
            // that listener has not been collected.
            if (target is { _weakDoneLoadingCallback: not null } && target._weakDoneLoadingCallback.TryGetTarget(out delegateTarget))
            {
                // The wrapped error goes to the listener and is not disposed in this method.
                delegateTarget.DoneLoading(loadError_callbackManaged);
            }
            else
            {
                // With no listener, the wrapped error would otherwise be left undisposed.
                if (loadError_callbackManaged != null)
                {
                    loadError_callbackManaged?.Dispose();
                }
            }
            // Keeps the wrapper reachable until the listener call has returned.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            CoreExportTileCacheTask target = GCHandle.FromIntPtr(targetHandle).Target as CoreExportTileCacheTask;
            // The status is a plain value, so unlike the error in the other trampoline it needs no
            // wrapping or disposal.
            CoreLoadStatus loadStatus_callbackManaged = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target?.Handle ?? IntPtr.Zero);
            ICoreCallback_Loadable_LoadStatusChanged delegateTarget;
            // If any of the checks fails, the status change is dropped without notice.
            if (target is { _weakLoadStatusChangedCallback: not null } && target._weakLoadStatusChangedCallback.TryGetTarget(out delegateTarget))
            {
                delegateTarget.LoadStatusChanged(loadStatus_callbackManaged);
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        /// <summary>
        /// Every native entry point in this class is resolved from this one library name.
        /// </summary>
        const string LibName = "RuntimeCoreNet200_8_2.dll";
        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_cancelLoad", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern void CoreRT_ExportTileCacheTask_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_createDefaultExportTileCacheParametersAsync", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern IntPtr CoreRT_ExportTileCacheTask_createDefaultExportTileCacheParametersAsync(IntPtr thisHandle, IntPtr areaOfInterest, double minScale, double maxScale, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_destroy", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern void CoreRT_ExportTileCacheTask_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_estimateTileCacheSize", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern IntPtr CoreRT_ExportTileCacheTask_estimateTileCacheSize(IntPtr thisHandle, IntPtr parameters, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_getAPIKey", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern CoreInteropString CoreRT_ExportTileCacheTask_getAPIKey(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_getLoadError", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern IntPtr CoreRT_ExportTileCacheTask_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_getLoadStatus", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern CoreLoadStatus CoreRT_ExportTileCacheTask_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_getMapServiceInfo", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern IntPtr CoreRT_ExportTileCacheTask_getMapServiceInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_getURL", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern CoreInteropString CoreRT_ExportTileCacheTask_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_load", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern void CoreRT_ExportTileCacheTask_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_retryLoad", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern void CoreRT_ExportTileCacheTask_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_setDoneLoadingCallback", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern void CoreRT_ExportTileCacheTask_setDoneLoadingCallback(IntPtr thisHandle, delegate * unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_setLoadStatusChangedCallback", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern void CoreRT_ExportTileCacheTask_setLoadStatusChangedCallback(IntPtr thisHandle, delegate * unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The three imports below take strings marshalled as UTF-8 pointers; they serve the URL
        /// constructor, ExportTileCache and the APIKey setter.
        /// </summary>
        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_createWithURL", ExactSpelling = true)]
        extern unsafe static internal IntPtr PInvokeCreateWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, IntPtr* __outErrorHandle_native);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_exportTileCache", ExactSpelling = true)]
        extern unsafe static internal IntPtr PInvokeExportTileCache(IntPtr __thisHandle_native, IntPtr __parameters_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __downloadFilePath_native, IntPtr* __outErrorHandle_native);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportTileCacheTask_setAPIKey", ExactSpelling = true)]
        extern unsafe static internal void PInvokeSetAPIKey(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
        // Backing members and constructors
        private System.Runtime.InteropServices.GCHandle _weakThisHandle;
        /// <summary>
        /// Normal handle that roots the disposer object once a callback has been registered;
        /// DisposeCallbacks frees it.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        /// <summary>
        /// Non-null once InitWeakThisHandle has run, and used there as the already-initialized
        /// flag.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Listeners are held weakly, so registering one does not keep it alive; the caller must
        /// hold its own reference.
        /// </summary>
        private System.WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;
        /// <summary>
        /// Used by the factories and by the URL constructor, which starts with a zero handle and
        /// sets the real one after the native create call.
        /// </summary>
        private CoreExportTileCacheTask(IntPtr handle)
            : base(handle)
        {
        }

        // Destruction and callback cleanup
        protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Uses the error pointer supplied by the caller, so any failure is reported through it
            // rather than checked here.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_destroy", Handle);
            CoreRT_ExportTileCacheTask_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
            // Passing null clears both the managed weak reference and the native registration for
            // each load callback.
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            // IsAllocated guards against freeing twice, and against freeing a handle that was
            // never allocated because no callback was ever registered.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        private void InitWeakThisHandle()
        {
            // Returns early on repeat calls, so every registration reuses the same weak handle.
            if (_weakThisHandleDisposer != null)
            {
                return;
            }
            // A weak handle lets native code refer to this wrapper without rooting it.
            _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
            _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
            // Alloc without a handle type gives a normal handle, which roots the disposer until
            // DisposeCallbacks frees it.
            _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
        }

        // Internal constructors and factories
        internal static CoreExportTileCacheTask PrivateCreateFromHandle(System.IntPtr handle)
        {
            // A zero handle yields null; any other handle gets a new wrapper on every call, with
            // no lookup of an existing one.
            CoreExportTileCacheTask instance = null;
            if (handle != System.IntPtr.Zero)
            {
                instance = new CoreExportTileCacheTask(handle);
            }
            return instance;
        }

        internal static CoreExportTileCacheTask PrivateCreateFromHandleInternal_CoreExportTileCacheTask(System.IntPtr handle)
        {
            // Skips the zero check, so a zero handle produces a wrapper holding zero.
            return new CoreExportTileCacheTask(handle);
        }

        // Public constructors
        public unsafe CoreExportTileCacheTask(string url)
                : this(System.IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            long callId;
            // No instance handle exists yet, so the trace entry is opened with zero.
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_createWithURL", System.IntPtr.Zero);
            // The URL is passed as a UTF-8 string, and the native call returns the new task
            // handle.
            System.IntPtr __result_native = PInvokeCreateWithURL(Interop.PassStringToCore(url), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            // The handle is set even when creation reports an error, so Dispose below has whatever
            // handle came back to release.
            SetHandle(__result_native);           
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
                // Disposing before the error check releases this partly built wrapper instead of
                // leaving it for finalization.
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
        }

        // Methods
        public unsafe string APIKey
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_getAPIKey", Handle);
                // Interop.ConvertString turns the native string struct into a managed string
                // before the error is checked.
                var result = Interop.ConvertString(CoreRT_ExportTileCacheTask_getAPIKey(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return result;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                long callId;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_setAPIKey", Handle);
                // The new key goes to native code as a UTF-8 string through PInvokeSetAPIKey.
                PInvokeSetAPIKey(this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe string URL
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_getURL", Handle);
                var result = Interop.ConvertString(CoreRT_ExportTileCacheTask_getURL(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return result;
            }
        }

        public unsafe CoreArcGISMapServiceInfo MapServiceInfo
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_getMapServiceInfo", Handle);
                System.IntPtr __result_native = CoreRT_ExportTileCacheTask_getMapServiceInfo(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
                // The returned handle is wrapped through CoreArcGISMapServiceInfo's factory before
                // the error check runs.
                var result = CoreArcGISMapServiceInfo.PrivateCreateFromHandle(__result_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return result;
            }
        }

        /// <summary>
        /// CancelLoad, Load and RetryLoad return nothing; the task's state is read afterwards
        /// through LoadStatus and LoadError.
        /// </summary>
        public unsafe void CancelLoad()
        {
            IntPtr __outErrorHandle_native;
            long callId;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_cancelLoad", Handle);
            CoreRT_ExportTileCacheTask_cancelLoad(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        public unsafe CoreTask CreateDefaultExportTileCacheParametersAsync(CoreGeometry areaOfInterest, double minScale, double maxScale)
        {
            IntPtr __outErrorHandle_native;
            long callId;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_createDefaultExportTileCacheParametersAsync", Handle);
            // A normal GC handle roots this task until the returned async task completes, because
            // the native operation can outlive this call; it is allocated before the native call
            // so the wrapper cannot be collected mid-call.
            var thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
            System.IntPtr __result_native = CoreRT_ExportTileCacheTask_createDefaultExportTileCacheParametersAsync(this, areaOfInterest, minScale, maxScale, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            var result = CoreTask.PrivateCreateFromHandle(__result_native);
            // Only the geometry needs KeepAlive here; this wrapper is already rooted by
            // thisHandle.
            System.GC.KeepAlive(areaOfInterest);            
            EventHandler untrackTaskHandler = null;
            if (result != null)
            {
                // The handler unsubscribes itself and frees the root once, so completion releases
                // this task for collection.
                untrackTaskHandler = (object o, EventArgs e) =>
                {
                    result.Completed -= untrackTaskHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                result.Completed += untrackTaskHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
            Interop.CheckError(__outErrorHandle_native, true, thisHandle);
            return result;
        }

        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_getLoadStatus", Handle);
                // Load status comes back by value, with no handle to wrap.
                var result = CoreRT_ExportTileCacheTask_getLoadStatus(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return result;
            }
        }

        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_getLoadError", Handle);
                System.IntPtr __result_native = CoreRT_ExportTileCacheTask_getLoadError(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
                // The load error arrives as a handle and is wrapped through CoreError's factory.
                var result = CoreError.PrivateCreateFromHandle(__result_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return result;
            }
        }

        public unsafe void Load()
        {
            IntPtr __outErrorHandle_native;
            long callId;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_load", Handle);
            CoreRT_ExportTileCacheTask_load(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        public unsafe void RetryLoad()
        {
            IntPtr __outErrorHandle_native;
            long callId;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_retryLoad", Handle);
            CoreRT_ExportTileCacheTask_retryLoad(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        public unsafe CoreEstimateTileCacheSizeJob EstimateTileCacheSize(CoreExportTileCacheParameters parameters)
        {
            IntPtr __outErrorHandle_native;
            long callId;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_estimateTileCacheSize", Handle);
            System.IntPtr __result_native = CoreRT_ExportTileCacheTask_estimateTileCacheSize(this, parameters, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            var result = CoreEstimateTileCacheSizeJob.PrivateCreateFromHandle(__result_native);
            System.GC.KeepAlive(this);
            // KeepAlive on parameters keeps its native handle valid until the call returns, since
            // only the raw handle crosses into native code.
            System.GC.KeepAlive(parameters);
            Interop.CheckError(__outErrorHandle_native);
            return result;
        }

        public unsafe CoreExportTileCacheJob ExportTileCache(CoreExportTileCacheParameters parameters, string downloadFilePath)
        {
            IntPtr __outErrorHandle_native;
            long callId;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheTask_exportTileCache", Handle);
            // The download path is passed as UTF-8, and the returned job handle is wrapped as a
            // CoreExportTileCacheJob.
            System.IntPtr __result_native = PInvokeExportTileCache(this, parameters, Interop.PassStringToCore(downloadFilePath), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            var result = CoreExportTileCacheJob.PrivateCreateFromHandle(__result_native);
            System.GC.KeepAlive(this);
            // As in EstimateTileCacheSize, the parameters wrapper must outlive the native call
            // that uses its handle.
            System.GC.KeepAlive(parameters);
            Interop.CheckError(__outErrorHandle_native);
            return result;
        }
}
}
