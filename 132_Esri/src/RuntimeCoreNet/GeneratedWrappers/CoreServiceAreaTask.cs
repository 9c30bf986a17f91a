/*
 * Wraps a native service-area task handle: one of three constructors creates the native object
 * from a network dataset, a database path plus network name, or a URL, and the class then exposes
 * its properties, its load cycle and its asynchronous solve calls. Each member follows the same
 * order: open a trace entry with InteropTrace.Log, call the native import with an out error
 * handle, close the trace entry, keep the managed arguments reachable with GC.KeepAlive, and only
 * then pass the error handle to Interop.CheckError. Load events arrive through two static
 * unmanaged entry points, which get back to the instance through a weak GCHandle to this and then
 * to the user callback through a WeakReference. DisposeCallbacks undoes the callback registration
 * during teardown, and the async methods hold a strong GCHandle to this until the returned
 * CoreTask raises Completed.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed unsafe partial class CoreServiceAreaTask : CoreWrapperBase, ICoreAPIKeyResource, ICoreLoadable, ICoreResourceable
    {
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Zero target and null function pointer are what the native side receives when the
            // callback is being cleared.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Taking the address is only legal because OnPrivateLoadable_DoneLoading is
                // static, marked UnmanagedCallersOnly with Cdecl, and has the exact IntPtr, IntPtr
                // signature of the function pointer type.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is kept, so the caller must hold the callback object
                // itself; once it is collected, TryGetTarget fails in the entry point and events
                // are silently dropped.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Must run before the next line reads _weakThisHandle, which stays unallocated
                // until InitWeakThisHandle has been called once.
                InitWeakThisHandle();
                // The native side gets a weak handle to this wrapper rather than a strong one, so
                // registering a callback does not keep the wrapper from being collected.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            // Brackets the native call in the interop trace; the call id ties this begin entry to
            // the EndNativeCall below.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_setDoneLoadingCallback", Handle);
            // The explicit cast relies on a conversion from the wrapper to its native IntPtr
            // handle.
            CoreRT_ServiceAreaTask_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps the wrapper reachable until the native call has returned, so it cannot be
            // collected while its handle is still in use.
            System.GC.KeepAlive(this);
            // The error is checked only after the trace entry is closed and the wrapper kept
            // alive, so those steps run whatever the outcome.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Same pattern as SetDoneLoadingCallback, except the native function pointer carries a
            // CoreLoadStatus value instead of an error handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                // Shares the single weak this handle with the DoneLoading registration; both
                // callbacks receive the same target pointer.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_setLoadStatusChangedCallback", Handle);
            CoreRT_ServiceAreaTask_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Weak handle to this, passed to native code as the callback target; allocated at most
        /// once, in InitWeakThisHandle.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle keeping _weakThisHandleDisposer reachable independently of this wrapper;
        /// freed in DisposeCallbacks.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Null until the first callback registration; InitWeakThisHandle uses it as its "already
        /// initialised" flag.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Read by OnPrivateLoadable_DoneLoading; null means no callback is registered.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        /// <summary>
        /// Read by OnPrivateLoadable_LoadStatusChanged; null means no callback is registered.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;
    
        /// <summary>
        /// Only stores the handle; the public constructors chain here with IntPtr.Zero and set the
        /// real handle afterwards.
        /// </summary>
        private CoreServiceAreaTask(IntPtr handle) : base(handle) { }
    
        /// <summary>
        /// Destroys the native object, passing errorInfoHandle through to the caller; the trace
        /// records HandleDestroyed instead of EndNativeCall.
        /// </summary>
        protected override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_destroy", Handle);
            CoreRT_ServiceAreaTask_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
    
        /// <summary>
        /// Clears both native registrations first, so native code stops calling the static entry
        /// points, and only then frees the strong disposer handle.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            // The strong handle exists only if a callback was registered at some point;
            // GCHandle.Free on an unallocated handle throws InvalidOperationException.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Idempotent: repeated registrations reuse the same weak handle, so both callbacks and
        /// later re-registrations pass the same target pointer.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Returns null for a zero handle, so a native "no object" result becomes a null wrapper
        /// instead of a wrapper around zero.
        /// </summary>
        internal static CoreServiceAreaTask PrivateCreateFromHandle(IntPtr handle)
        {
            CoreServiceAreaTask result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreServiceAreaTask(handle);
            }
            return result;
        }
    
        /// <summary>
        /// Unlike PrivateCreateFromHandle, wraps the handle without a zero check.
        /// </summary>
        internal static CoreServiceAreaTask PrivateCreateFromHandleInternal_CoreServiceAreaTask(IntPtr handle)
        {
            return new CoreServiceAreaTask(handle);
        }
    
        /// <summary>
        /// Chains with a zero handle and installs the native handle via SetHandle only after
        /// creation returns.
        /// </summary>
        public CoreServiceAreaTask(CoreTransportationNetworkDataset dataset) : this(System.IntPtr.Zero)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_createWithDataset", IntPtr.Zero);
            IntPtr __errorInfoHandle;
            // The dataset wrapper is passed where the import takes an IntPtr, so it goes through
            // its conversion to a native handle; GC.KeepAlive below keeps it reachable across the
            // call.
            var __result = CoreRT_ServiceAreaTask_createWithDataset(dataset, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            GC.KeepAlive(dataset);
            // The handle is installed before the error test, so any handle native code returned
            // alongside an error is owned by this wrapper and released by the Dispose that
            // follows.
            SetHandle(__result);
            // On a native error the half-built wrapper is disposed before CheckError runs.
            if(__errorInfoHandle != IntPtr.Zero) Dispose();
            Interop.CheckError(__errorInfoHandle);
        }
        /// <summary>
        /// Both strings reach native code as UTF-8 via the LPUTF8Str marshalling on the import.
        /// </summary>
        public CoreServiceAreaTask(String pathToDatabase, String networkName) : this(System.IntPtr.Zero)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_createWithGeodatabase", IntPtr.Zero);
            IntPtr __errorInfoHandle;
            var __result = CoreRT_ServiceAreaTask_createWithGeodatabase(Interop.PassStringToCore(pathToDatabase), Interop.PassStringToCore(networkName), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            SetHandle(__result);
            if(__errorInfoHandle != IntPtr.Zero) Dispose();
            Interop.CheckError(__errorInfoHandle);
        }
    
        /// <summary>
        /// Same creation sequence as the other constructors, from a single URL string.
        /// </summary>
        public CoreServiceAreaTask(String url) : this(System.IntPtr.Zero)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_createWithURL", IntPtr.Zero);
            IntPtr __errorInfoHandle;
            var __result = CoreRT_ServiceAreaTask_createWithURL(Interop.PassStringToCore(url), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            SetHandle(__result);
            if(__errorInfoHandle != IntPtr.Zero) Dispose();
            Interop.CheckError(__errorInfoHandle);
        }

        /// <summary>
        /// Getter converts the returned CoreInteropString to a managed string with
        /// Interop.ConvertString; setter sends the value marshalled as UTF-8.
        /// </summary>
        public string APIKey {
            get {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_getAPIKey", Handle);
                IntPtr __errorInfoHandle;
                var __result = Interop.ConvertString(CoreRT_ServiceAreaTask_getAPIKey(this, &__errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return __result;
            }
            set {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_setAPIKey", Handle);
                IntPtr __errorInfoHandle;
                CoreRT_ServiceAreaTask_setAPIKey(this, Interop.PassStringToCore(value), &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
            }
        }
    
        public string URL {
            get {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_getURL", Handle);
                IntPtr __errorInfoHandle;
                var __result = Interop.ConvertString(CoreRT_ServiceAreaTask_getURL(this, &__errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return __result;
            }
        }
    
        /// <summary>
        /// The returned native handle is wrapped through CoreError.PrivateCreateFromHandle before
        /// the error check, and the trace records that handle.
        /// </summary>
        public CoreError LoadError {
            get {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_getLoadError", Handle);
                IntPtr __errorInfoHandle;
                var __resultHandle = CoreRT_ServiceAreaTask_getLoadError(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __resultHandle, __errorInfoHandle);
                var __result = CoreError.PrivateCreateFromHandle(__resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return __result;
            }
        }
    
        /// <summary>
        /// CoreLoadStatus comes back by value from native code, so no wrapper is created and the
        /// trace gets IntPtr.Zero as its result.
        /// </summary>
        public CoreLoadStatus LoadStatus {
            get {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_getLoadStatus", Handle);
                IntPtr __errorInfoHandle;
                var __result = CoreRT_ServiceAreaTask_getLoadStatus(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return __result;
            }
        }
    
        /// <summary>
        /// The native handle is wrapped through CoreServiceAreaTaskInfo.PrivateCreateFromHandle; a
        /// fresh wrapper is built on every read.
        /// </summary>
        public CoreServiceAreaTaskInfo ServiceAreaTaskInfo {
            get {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_getServiceAreaTaskInfo", Handle);
                IntPtr __errorInfoHandle;
                var __resultHandle = CoreRT_ServiceAreaTask_getServiceAreaTaskInfo(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __resultHandle, __errorInfoHandle);
                var __result = CoreServiceAreaTaskInfo.PrivateCreateFromHandle(__resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return __result;
            }
        }
    
        /// <summary>
        /// Each read builds a new CoreTransportationNetworkDataset wrapper around the handle native
        /// code returns.
        /// </summary>
        public CoreTransportationNetworkDataset TransportationNetworkDataset {
            get {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_getTransportationNetworkDataset", Handle);
                IntPtr __errorInfoHandle;
                var __resultHandle = CoreRT_ServiceAreaTask_getTransportationNetworkDataset(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __resultHandle, __errorInfoHandle);
                var __result = CoreTransportationNetworkDataset.PrivateCreateFromHandle(__resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return __result;
            }
        }
    
        /// <summary>
        /// UnmanagedCallersOnly with Cdecl lets native code call this method directly through the
        /// function pointer registered in SetDoneLoadingCallback; it cannot be called from managed
        /// code.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            // Target is null once the wrapper has been collected, because the handle is weak; the
            // as-cast then leaves __target null too.
            var __target = GCHandle.FromIntPtr(targetHandle).Target as CoreServiceAreaTask;
            // The error is wrapped before any checks so that it can be handed over or disposed on
            // every path.
            var __loadError = CoreError.PrivateCreateFromHandle(loadError);
            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", __target != null ? __target.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, nameof(CoreError), loadError);
            // Delivers only when the wrapper is alive, a callback is registered and that callback
            // has not been collected; otherwise the else branch disposes the wrapped error so
            // nobody is left owning it, while a delivered error becomes the callback's to manage.
            if (__target != null && __target._weakDoneLoadingCallback != null && __target._weakDoneLoadingCallback.TryGetTarget(out var __callback)) {
                __callback.DoneLoading( __loadError);
            } else { __loadError?.Dispose(); }
            // Keeps the resolved wrapper reachable until the user callback has finished.
            GC.KeepAlive(__target);
            InteropTrace.Log.EndCallback(callId);
        }
    
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            // Resolves the weak target the same way as the DoneLoading entry point; null means the
            // wrapper is gone.
            var __target = GCHandle.FromIntPtr(targetHandle).Target as CoreServiceAreaTask;
            var __loadStatus = loadStatus;
            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", __target != null ? __target.Handle : IntPtr.Zero);
            // The status is a plain value, so unlike DoneLoading there is nothing to dispose when
            // no callback receives it.
            if (__target != null && __target._weakLoadStatusChangedCallback != null && __target._weakLoadStatusChangedCallback.TryGetTarget(out var __callback)) {
                __callback.LoadStatusChanged( __loadStatus);
            }
            GC.KeepAlive(__target);
            InteropTrace.Log.EndCallback(callId);
        }
    
        /// <summary>
        /// Same call-and-check pattern as the other members; nothing is returned.
        /// </summary>
        public void CancelLoad()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_cancelLoad", Handle);
            IntPtr __errorInfoHandle;
            CoreRT_ServiceAreaTask_cancelLoad(this, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(__errorInfoHandle);
        }
    
        /// <summary>
        /// Returns a CoreTask for the native asynchronous operation; the wrapper is kept alive
        /// until that task completes.
        /// </summary>
        public CoreTask CreateDefaultParametersAsync()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_createDefaultParametersAsync", Handle);
            // Allocated before the native call, so the wrapper stays reachable for the whole run
            // of the asynchronous native operation, not just this method.
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr __errorInfoHandle;
            var __resultHandle = CoreRT_ServiceAreaTask_createDefaultParametersAsync(this, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __resultHandle, __errorInfoHandle);
            var __result = CoreTask.PrivateCreateFromHandle(__resultHandle);
            if (__result != null)
            {
                // Declared as null first so the lambda can refer to itself and unsubscribe.
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    // Unsubscribing first makes the handler run at most once and lets the task
                    // drop its reference to the closure.
                    __result.Completed -= completedHandler;
                    // IsAllocated guards against freeing the handle twice, since Free on a freed
                    // handle throws.
                    if (__thisHandle.IsAllocated) { __thisHandle.Free(); }
                };
                __result.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                // With no task there will be no Completed event, so the handle has to be freed
                // here or it would never be released.
                __thisHandle.Free();
            }
            // The overload also receives __thisHandle.
            Interop.CheckError(__errorInfoHandle, true, __thisHandle);
            return __result;
        }
    
        /// <summary>
        /// Starts loading through native code; results come back through the LoadStatusChanged and
        /// DoneLoading callbacks and the LoadStatus and LoadError properties.
        /// </summary>
        public void Load()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_load", Handle);
            IntPtr __errorInfoHandle;
            CoreRT_ServiceAreaTask_load(this, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(__errorInfoHandle);
        }
    
        /// <summary>
        /// Same call-and-check pattern as Load, using the native retry entry point.
        /// </summary>
        public void RetryLoad()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_retryLoad", Handle);
            IntPtr __errorInfoHandle;
            CoreRT_ServiceAreaTask_retryLoad(this, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(__errorInfoHandle);
        }
    
        /// <summary>
        /// Both the wrapper and the provider are kept alive until the native call has returned.
        /// </summary>
        public void SetResourceProvider(CoreResourceProvider resourceProvider)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_setResourceProvider", Handle);
            IntPtr __errorInfoHandle;
            CoreRT_ServiceAreaTask_setResourceProvider(this, resourceProvider, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(resourceProvider);
            Interop.CheckError(__errorInfoHandle);
        }
    
        /// <summary>
        /// Same completion-tied handle lifetime as CreateDefaultParametersAsync, plus the
        /// parameters wrapper passed as a native handle.
        /// </summary>
        public CoreTask SolveServiceAreaAsync(CoreServiceAreaParameters serviceAreaParameters)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTask_solveServiceAreaAsync", Handle);
            // Strong handle released only in the Completed handler or, when no task comes back,
            // right away.
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr __errorInfoHandle;
            var __resultHandle = CoreRT_ServiceAreaTask_solveServiceAreaAsync(this, serviceAreaParameters, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __resultHandle, __errorInfoHandle);
            var __result = CoreTask.PrivateCreateFromHandle(__resultHandle);
            // Keeps the parameters wrapper reachable until after the native call that reads its
            // handle.
            GC.KeepAlive(serviceAreaParameters);
            if (__result != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    __result.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated) { __thisHandle.Free(); }
                };
                __result.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            Interop.CheckError(__errorInfoHandle, true, __thisHandle);
            return __result;
        }
    
        /// <summary>
        /// String parameters are marshalled as null-terminated UTF-8; ExactSpelling makes the
        /// runtime look up only the exact entry point name.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_createWithGeodatabase", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTask_createWithGeodatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string pathToDatabase, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string networkName, IntPtr* outErrorHandle); // CoreRT_ServiceAreaTask_createWithGeodatabase

        /// <summary>
        /// Imports taking wrappers declare IntPtr parameters, so call sites depend on the wrapper's
        /// conversion to its handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_createWithURL", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTask_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, IntPtr* outErrorHandle); // CoreRT_ServiceAreaTask_createWithURL

        /// <summary>
        /// The value is marshalled as UTF-8 like the other string imports.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_setAPIKey", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ServiceAreaTask_setAPIKey(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, IntPtr* outErrorHandle); // CoreRT_ServiceAreaTask_setAPIKey

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_cancelLoad", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_ServiceAreaTask_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_createDefaultParametersAsync", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTask_createDefaultParametersAsync(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_createWithDataset", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTask_createWithDataset(IntPtr dataset, IntPtr* outErrorHandle);
        /// <summary>
        /// Called only from PrivateDestroyHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_ServiceAreaTask_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_getAPIKey", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ServiceAreaTask_getAPIKey(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_getLoadError", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTask_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_getLoadStatus", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreLoadStatus CoreRT_ServiceAreaTask_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_getServiceAreaTaskInfo", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTask_getServiceAreaTaskInfo(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_getTransportationNetworkDataset", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTask_getTransportationNetworkDataset(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_getURL", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ServiceAreaTask_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_load", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_ServiceAreaTask_load(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_retryLoad", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_ServiceAreaTask_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The function pointer type here must match the address taken in SetDoneLoadingCallback; a
        /// mismatch would not compile.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_setDoneLoadingCallback", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_ServiceAreaTask_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The second parameter of the function pointer is the CoreLoadStatus value delivered to
        /// OnPrivateLoadable_LoadStatusChanged.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_setLoadStatusChangedCallback", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_ServiceAreaTask_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_setResourceProvider", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_ServiceAreaTask_setResourceProvider(IntPtr thisHandle, IntPtr resourceProvider, IntPtr* outErrorHandle);
        /// <summary>
        /// Returns a native task handle that SolveServiceAreaAsync wraps as a CoreTask.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_solveServiceAreaAsync", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTask_solveServiceAreaAsync(IntPtr thisHandle, IntPtr serviceAreaParameters, IntPtr* outErrorHandle);
        /// <summary>
        /// Binds the same entry point as the string-marshalled import but takes raw byte pointers,
        /// so callers must pass null-terminated UTF-8 buffers that stay fixed for the whole call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_createWithGeodatabase", ExactSpelling = true)]
        internal static extern unsafe IntPtr NativeCreateWithGeodatabase(byte* __pathToDatabase_native, byte* __networkName_native, IntPtr* errorHandle);
        /// <summary>
        /// Raw-pointer binding of the URL creation entry point, with the same buffer rules as
        /// NativeCreateWithGeodatabase.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_createWithURL", ExactSpelling = true)]
        internal static extern unsafe IntPtr NativeCreateWithURL(byte* __url_native, IntPtr* errorHandle);
        /// <summary>
        /// Raw-pointer binding of the API key setter; the value buffer must be null-terminated
        /// UTF-8 and stay fixed during the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaTask_setAPIKey", ExactSpelling = true)]
        internal static extern unsafe void NativeSetAPIKey(IntPtr __thisHandle_native, byte* __value_native, IntPtr* errorHandle);
    }
}
