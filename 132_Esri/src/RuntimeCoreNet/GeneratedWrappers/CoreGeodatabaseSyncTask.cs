/*
 * Wraps a native geodatabase sync task that is held by handle. Each property read and method call
 * goes through a P/Invoke entry point, and any returned handles become managed wrappers such as
 * tasks, jobs, errors and service info. Native calls are bracketed by interop trace begin and end
 * records, then GC.KeepAlive on the managed arguments, then Interop.CheckError on the out error
 * handle. Load notifications reach two static unmanaged dispatchers, which find this wrapper
 * through a weak GCHandle and forward to user callbacks held only by weak reference. Instance
 * methods that return a CoreTask hold a normal GCHandle on the wrapper until the task's Completed
 * event fires.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using System.Diagnostics.CodeAnalysis;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreGeodatabaseSyncTask : CoreWrapperBase, ICoreAPIKeyResource, ICoreLoadable
    {
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Stays zero when clearing, so native code receives no target alongside the null
            // function pointer.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Address of the static unmanaged dispatcher; native code calls it with the target
                // handle built below and a load error handle.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is held, so the caller must keep the callback object alive
                // itself; once it is collected, notifications are dropped and the dispatcher
                // disposes the error wrapper instead.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Allocates the weak handle to this wrapper on the first registration only; later
                // registrations of either callback reuse the same handle.
                InitWeakThisHandle();
                // The weak handle lets the static dispatcher find this instance without keeping it
                // alive; its Target reads null after collection.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Only the managed reference is dropped; the weak this handle from
                // InitWeakThisHandle stays allocated.
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_setDoneLoadingCallback", Handle);
            // Function pointer and target are both null or zero when clearing, so the same entry
            // point serves both registering and unregistering.
            CoreRT_GeodatabaseSyncTask_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            // Keeps this wrapper reachable until the native call has returned, since only its
            // handle crossed the boundary.
            System.GC.KeepAlive(this);
            // Checked after the trace is closed and KeepAlive has run, so a failed call still gets
            // a complete trace record before the error is raised.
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
                // This dispatcher receives the status as a plain enum value, so nothing needs
                // disposing when no callback is found.
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                // Shares the same weak this handle as the done-loading registration.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Only this callback is cleared; a registered done-loading callback keeps working.
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_setLoadStatusChangedCallback", Handle);
            CoreRT_GeodatabaseSyncTask_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            // Keeps this wrapper reachable across the native call, because only its handle was
            // passed.
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        // last resort handle on the C# side, to make sure that this 
        // native C interop references are freed when finalized.

        // When the referenced CoreWrapperBase is collected (and thus C# finalization is executing), this handle, will let us know about it.
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Normal handle to the disposer object, keeping the disposer alive until DisposeCallbacks
        /// frees it.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Created together with _weakThisHandle; a non-null value marks that both handles have
        /// already been allocated.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Weak so that registering does not keep the caller's callback object alive.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        /// <summary>
        /// Weak for the same reason as the done-loading callback; read by the load-status
        /// dispatcher.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;
        
        // DLL functions

        // PrivateDestroyHandle:
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_destroy")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeodatabaseSyncTask_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        // PrivateCreateFromHandle:
        internal static CoreGeodatabaseSyncTask PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle maps to null rather than to a wrapper around no native object.
            CoreGeodatabaseSyncTask res = null;
            if (handle != IntPtr.Zero)
            {
                res = new CoreGeodatabaseSyncTask(handle);
            }
            return res;
        }

        // PrivateCreateFromHandleInternal:
        internal static CoreGeodatabaseSyncTask PrivateCreateFromHandleInternal_CoreGeodatabaseSyncTask(IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, there is no zero check, so a zero handle yields a
            // wrapper with no native object.
            return new CoreGeodatabaseSyncTask(handle);
        }
        // constructors
        private CoreGeodatabaseSyncTask(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Runs the environment hook once, before the first use of this type.
        /// </summary>
        static CoreGeodatabaseSyncTask()
        {
            ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        // Create functions
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_createWithURL")]
        internal static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, IntPtr* __outErrorHandle_native);
        // constructor:
        public unsafe CoreGeodatabaseSyncTask(string url) : this (IntPtr.Zero) {
            // The chained constructor has already built the wrapper with a zero handle; the real
            // handle is attached once creation returns.
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_createWithURL", IntPtr.Zero);
            // The URL goes through PassStringToCore and is marshalled as a UTF-8 string.
            IntPtr handle = CoreRT_GeodatabaseSyncTask_createWithURL(Interop.PassStringToCore(url), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            // The handle is set even on failure so that Dispose below can destroy whatever native
            // object came back.
            SetHandle(handle);
            if (errorHandle != IntPtr.Zero)
            {              
                // Disposes before throwing, because a constructor that throws hands no object back
                // for the caller to dispose.
                Dispose();                              
            }
            // Raises the reported error, if any, only after cleanup has run.
            Interop.CheckError(errorHandle);
        }

        // PrivateDestroyHandle:
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The error output goes straight to the caller's pointer, and the trace records the
            // handle as destroyed rather than closing a call.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_destroy", Handle);
            CoreRT_GeodatabaseSyncTask_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        // DisposeCallbacks
        protected override void DisposeCallbacks()
        {
            // Passing null drops each weak callback reference and hands the native side a null
            // function pointer, so no further notifications reach this wrapper.
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            // Freeing the strong handle lets the disposer be collected; IsAllocated guards a
            // repeated call and a wrapper that never registered a callback.
            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        // InitWeakThisHandle
        private void InitWeakThisHandle()
        {
            // Runs once per wrapper: after the first call the disposer exists and later calls do
            // nothing.
            if (_weakThisHandleDisposer == null)
            {
                // Weak, so native code holding this handle's value does not stop the wrapper from
                // being finalized.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                // A normal handle keeps the disposer reachable on its own, independently of this
                // wrapper's lifetime.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }
        // properties:
        // Getter:
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_getAPIKey")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_GeodatabaseSyncTask_getAPIKey(IntPtr thisHandle, IntPtr* outErrorHandle);
        // Setter:        
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_setAPIKey")]
        internal static extern unsafe void CoreRT_GeodatabaseSyncTask_setAPIKey(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
        // ICoreAPIKeyResource
        public unsafe string APIKey {
            // The native string is converted to a managed string before the error check.
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_getAPIKey", Handle);
                CoreInteropString cis1 = CoreRT_GeodatabaseSyncTask_getAPIKey(this, &errorHandle);
                string result1 = Interop.ConvertString(cis1);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result1;                  
            }
            // The new key is passed through PassStringToCore and marshalled as UTF-8.
            set {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_setAPIKey", Handle);
                CoreRT_GeodatabaseSyncTask_setAPIKey(this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }            
        }

        // Getter:
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_getURL")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_GeodatabaseSyncTask_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Read-only: no setter entry point is declared for the URL.
        /// </summary>
        public unsafe string URL {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_getURL", Handle);
                CoreInteropString cis1 = CoreRT_GeodatabaseSyncTask_getURL(this, &errorHandle);
                string result1 = Interop.ConvertString(cis1);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result1;                  
            }
        }

        // Getter:
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_getFeatureServiceInfo")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_getFeatureServiceInfo(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The returned handle goes through PrivateCreateFromHandle, so a zero handle yields null.
        /// </summary>
        public unsafe CoreArcGISFeatureServiceInfo FeatureServiceInfo {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_getFeatureServiceInfo", Handle);
                IntPtr handle = CoreRT_GeodatabaseSyncTask_getFeatureServiceInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
                // Wrapped before the error check, so the wrapper is built even when an error is
                // then raised.
                CoreArcGISFeatureServiceInfo result1 = CoreArcGISFeatureServiceInfo.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result1;
            }
        }

        // Getter:
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_getLoadError")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The returned handle is turned into a wrapper by CoreError.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreError LoadError {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_getLoadError", Handle);
                IntPtr handle = CoreRT_GeodatabaseSyncTask_getLoadError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
                CoreError result1 = CoreError.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result1;
            }
        }

        // Getter:
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_getLoadStatus")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreLoadStatus CoreRT_GeodatabaseSyncTask_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The status comes back as an enum value, so no wrapper or disposal is involved.
        /// </summary>
        public unsafe CoreLoadStatus LoadStatus {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_getLoadStatus", Handle);
                CoreLoadStatus result1 = CoreRT_GeodatabaseSyncTask_getLoadStatus(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result1;
            }
        }

        // dispatched events:

        // ICoreLoadable
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            // Target is null once the wrapper has been collected, because the handle was allocated
            // as weak.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeodatabaseSyncTask;
            // Wrapped before the callback lookup so that the error can be either handed on or
            // disposed below.
            CoreError ptr_loadError = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target != null ? target.Handle : IntPtr.Zero);
            // Records the received error handle in the trace alongside the callback entry.
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading callback1;
            // Delivery needs all three: a live wrapper, a registered reference, and a callback
            // object not yet collected.
            if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out callback1))
            {
                // The callback receives the CoreError wrapper and it is not disposed here, so
                // whoever receives it is responsible for it.
                callback1.DoneLoading(ptr_loadError);
            }
            else
            {
                // No receiver, so the wrapper is disposed here; the null-conditional skips a
                // missing wrapper.
                ptr_loadError?.Dispose();
            }
            // Keeps the target reachable until the callback has returned.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        // Setter:
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_setDoneLoadingCallback")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeodatabaseSyncTask_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr,IntPtr,void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        // ICoreLoadable
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            // Resolved through the same weak this handle as the done-loading dispatcher.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeodatabaseSyncTask;
            CoreLoadStatus ptr_loadStatus = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target != null ? target.Handle : IntPtr.Zero);
            ICoreCallback_Loadable_LoadStatusChanged callback1;
            // Same three conditions as for done-loading; with none met, the status is simply
            // dropped.
            if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out callback1))
            {
                callback1.LoadStatusChanged(ptr_loadStatus);
            }
            // Keeps the target reachable until the callback has returned.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        // Setter:
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_setLoadStatusChangedCallback")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeodatabaseSyncTask_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr,CoreLoadStatus,void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        // member functions
        // ICoreLoadable cancelLoad
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_cancelLoad")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeodatabaseSyncTask_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Forwards the cancel request to the native object; any failure surfaces through
        /// CheckError.
        /// </summary>
        public unsafe void CancelLoad() {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_cancelLoad", Handle);
            CoreRT_GeodatabaseSyncTask_cancelLoad(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Returns a CoreTask wrapper; the extent geometry crosses to native code as its handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_createDefaultGenerateGeodatabaseParametersAsync")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_createDefaultGenerateGeodatabaseParametersAsync(IntPtr thisHandle, IntPtr extent, IntPtr* outErrorHandle);
        public unsafe CoreTask CreateDefaultGenerateGeodatabaseParametersAsync(CoreGeometry extent) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_createDefaultGenerateGeodatabaseParametersAsync", Handle);
            // A normal handle keeps this wrapper from being collected while the returned task is
            // pending.
            GCHandle thisHandle = GCHandle.Alloc(this);
            IntPtr handle = CoreRT_GeodatabaseSyncTask_createDefaultGenerateGeodatabaseParametersAsync(this, extent, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            // A zero task handle yields null, which takes the branch that frees the handle at
            // once.
            CoreTask result1 = CoreTask.PrivateCreateFromHandle(handle);
            // Only extent needs KeepAlive here; this wrapper is already held by the GCHandle
            // above.
            GC.KeepAlive(extent);
            if (result1 != null)
            {
                EventHandler completedHandler = null;
                // The handler unsubscribes itself and frees the handle on completion, so the
                // wrapper is released at most once per task.
                completedHandler = (o, e) =>
                {
                    result1.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                result1.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                // No task was returned, so no Completed event will fire; the handle is freed
                // immediately.
                thisHandle.Free();
            }
            // Unlike the non-task calls, the GCHandle and an extra flag are passed to the error
            // check as well.
            Interop.CheckError(errorHandle, true, thisHandle);
            return result1;
        }

        /// <summary>
        /// Same task and GCHandle pattern as the generate-parameters method, with a geodatabase
        /// handle in place of the extent.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_createDefaultSyncGeodatabaseParametersAsync")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_createDefaultSyncGeodatabaseParametersAsync(IntPtr thisHandle, IntPtr geodatabase, IntPtr* outErrorHandle);
        public unsafe CoreTask CreateDefaultSyncGeodatabaseParametersAsync(CoreGeodatabase geodatabase) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_createDefaultSyncGeodatabaseParametersAsync", Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            IntPtr handle = CoreRT_GeodatabaseSyncTask_createDefaultSyncGeodatabaseParametersAsync(this, geodatabase, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreTask result1 = CoreTask.PrivateCreateFromHandle(handle);
            GC.KeepAlive(geodatabase);
            if (result1 != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    result1.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                result1.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result1;
        }

        /// <summary>
        /// Overload that also passes a CoreSyncDirection enum value to the native call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_createDefaultSyncGeodatabaseParametersWithSyncDirectionAsync")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_createDefaultSyncGeodatabaseParametersWithSyncDirectionAsync(IntPtr thisHandle, IntPtr geodatabase, CoreSyncDirection syncDirection, IntPtr* outErrorHandle);
        public unsafe CoreTask CreateDefaultSyncGeodatabaseParametersAsync(CoreGeodatabase geodatabase, CoreSyncDirection syncDirection) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_createDefaultSyncGeodatabaseParametersWithSyncDirectionAsync", Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            IntPtr handle = CoreRT_GeodatabaseSyncTask_createDefaultSyncGeodatabaseParametersWithSyncDirectionAsync(this, geodatabase, syncDirection, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreTask result1 = CoreTask.PrivateCreateFromHandle(handle);
            // Only the geodatabase needs KeepAlive; this wrapper is held by the GCHandle.
            GC.KeepAlive(geodatabase);
            if (result1 != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    result1.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                result1.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result1;
        }

        /// <summary>
        /// Static entry point with no task instance: the trace records a zero handle and no
        /// GCHandle is taken.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_exportDeltaAsync")]
        internal static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_exportDeltaAsync(IntPtr __geodatabase_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __outputPath_native, IntPtr* __outErrorHandle_native);
        public static unsafe CoreTask ExportDeltaAsync(CoreGeodatabase geodatabase, string outputPath) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_exportDeltaAsync", IntPtr.Zero);
            // The output path is passed through PassStringToCore and marshalled as UTF-8.
            IntPtr handle = CoreRT_GeodatabaseSyncTask_exportDeltaAsync(geodatabase, Interop.PassStringToCore(outputPath), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreTask result1 = CoreTask.PrivateCreateFromHandle(handle);
            GC.KeepAlive(geodatabase);
            Interop.CheckError(errorHandle);
            return result1;
        }

        /// <summary>
        /// Returns a job wrapper rather than a CoreTask, and no GCHandle is held on this wrapper.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_generateGeodatabase")]
        internal static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_generateGeodatabase(IntPtr __thisHandle_native, IntPtr __parameters_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __pathToGeodatabaseFile_native, IntPtr* __outErrorHandle_native);
        public unsafe CoreGenerateGeodatabaseJob GenerateGeodatabase(CoreGenerateGeodatabaseParameters parameters, string pathToGeodatabaseFile) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_generateGeodatabase", Handle);
            // The file path is marshalled as UTF-8; the parameters cross as their handle.
            IntPtr handle = CoreRT_GeodatabaseSyncTask_generateGeodatabase(this, parameters, Interop.PassStringToCore(pathToGeodatabaseFile), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreGenerateGeodatabaseJob result1 = CoreGenerateGeodatabaseJob.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            // Parameters are kept alive because only their handle reached native code.
            GC.KeepAlive(parameters);
            Interop.CheckError(errorHandle);
            return result1;
        }

        /// <summary>
        /// Static counterpart to ExportDeltaAsync, reading a delta from inputPath instead of
        /// writing one.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_importDeltaAsync")]
        internal static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_importDeltaAsync(IntPtr __geodatabase_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __inputPath_native, IntPtr* __outErrorHandle_native);
        public static unsafe CoreTask ImportDeltaAsync(CoreGeodatabase geodatabase, string inputPath) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_importDeltaAsync", IntPtr.Zero);
            IntPtr handle = CoreRT_GeodatabaseSyncTask_importDeltaAsync(geodatabase, Interop.PassStringToCore(inputPath), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreTask result1 = CoreTask.PrivateCreateFromHandle(handle);
            GC.KeepAlive(geodatabase);
            Interop.CheckError(errorHandle);
            return result1;
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_load")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeodatabaseSyncTask_load(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// State can be read afterwards through LoadStatus and LoadError.
        /// </summary>
        public unsafe void Load() {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_load", Handle);
            CoreRT_GeodatabaseSyncTask_load(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Same task and GCHandle pattern as the other instance methods returning a CoreTask.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_registerSyncEnabledGeodatabaseAsync")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_registerSyncEnabledGeodatabaseAsync(IntPtr thisHandle, IntPtr geodatabase, IntPtr* outErrorHandle);
        public unsafe CoreTask RegisterSyncEnabledGeodatabaseAsync(CoreGeodatabase geodatabase) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_registerSyncEnabledGeodatabaseAsync", Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            IntPtr handle = CoreRT_GeodatabaseSyncTask_registerSyncEnabledGeodatabaseAsync(this, geodatabase, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreTask result1 = CoreTask.PrivateCreateFromHandle(handle);
            GC.KeepAlive(geodatabase);
            if (result1 != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    result1.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                result1.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result1;
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_retryLoad")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeodatabaseSyncTask_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Same shape as Load, with a different native entry point.
        /// </summary>
        public unsafe void RetryLoad() {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_retryLoad", Handle);
            CoreRT_GeodatabaseSyncTask_retryLoad(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Returns a job wrapper; unlike the task methods, no GCHandle is held here.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_syncGeodatabase")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_syncGeodatabase(IntPtr thisHandle, IntPtr parameters, IntPtr geodatabase, IntPtr* outErrorHandle);
        public unsafe CoreSyncGeodatabaseJob SyncGeodatabase(CoreSyncGeodatabaseParameters parameters, CoreGeodatabase geodatabase) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_syncGeodatabase", Handle);
            IntPtr handle = CoreRT_GeodatabaseSyncTask_syncGeodatabase(this, parameters, geodatabase, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreSyncGeodatabaseJob result1 = CoreSyncGeodatabaseJob.PrivateCreateFromHandle(handle);
            // All three managed arguments are kept alive, since each crossed as a handle.
            GC.KeepAlive(this);
            GC.KeepAlive(parameters);
            GC.KeepAlive(geodatabase);
            Interop.CheckError(errorHandle);
            return result1;
        }

        /// <summary>
        /// Overload taking a direction and rollback flag in place of a parameters object.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_syncGeodatabaseWithSyncDirection")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_syncGeodatabaseWithSyncDirection(IntPtr thisHandle, CoreSyncDirection syncDirection, sbyte rollbackOnFailure, IntPtr geodatabase, IntPtr* outErrorHandle);
        public unsafe CoreSyncGeodatabaseJob SyncGeodatabase(CoreSyncDirection syncDirection, bool rollbackOnFailure, CoreGeodatabase geodatabase) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_syncGeodatabaseWithSyncDirection", Handle);
            // The bool travels as an sbyte: true becomes 1 and false becomes 0.
            IntPtr handle = CoreRT_GeodatabaseSyncTask_syncGeodatabaseWithSyncDirection(this, syncDirection, (sbyte)(rollbackOnFailure ? 1 : 0), geodatabase, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreSyncGeodatabaseJob result1 = CoreSyncGeodatabaseJob.PrivateCreateFromHandle(handle);
            // Only this and the geodatabase are kept alive; this overload takes no parameters
            // object.
            GC.KeepAlive(this);
            GC.KeepAlive(geodatabase);
            Interop.CheckError(errorHandle);
            return result1;
        }

        /// <summary>
        /// Same task and GCHandle pattern as RegisterSyncEnabledGeodatabaseAsync.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_unregisterGeodatabaseAsync")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_unregisterGeodatabaseAsync(IntPtr thisHandle, IntPtr geodatabase, IntPtr* outErrorHandle);
        public unsafe CoreTask UnregisterGeodatabaseAsync(CoreGeodatabase geodatabase) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_unregisterGeodatabaseAsync", Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            IntPtr handle = CoreRT_GeodatabaseSyncTask_unregisterGeodatabaseAsync(this, geodatabase, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreTask result1 = CoreTask.PrivateCreateFromHandle(handle);
            GC.KeepAlive(geodatabase);
            if (result1 != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    result1.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                result1.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result1;
        }

        /// <summary>
        /// Identifies the geodatabase by its CoreGUID sync id rather than by a geodatabase object.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeodatabaseSyncTask_unregisterGeodatabaseWithSyncIdAsync")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeodatabaseSyncTask_unregisterGeodatabaseWithSyncIdAsync(IntPtr thisHandle, IntPtr syncId, IntPtr* outErrorHandle);
        public unsafe CoreTask UnregisterGeodatabaseAsync(CoreGUID syncId) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseSyncTask_unregisterGeodatabaseWithSyncIdAsync", Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            IntPtr handle = CoreRT_GeodatabaseSyncTask_unregisterGeodatabaseWithSyncIdAsync(this, syncId, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreTask result1 = CoreTask.PrivateCreateFromHandle(handle);
            // syncId is kept alive because only its handle crossed to native code.
            GC.KeepAlive(syncId);
            if (result1 != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    result1.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                result1.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result1;
        }
    }
}
