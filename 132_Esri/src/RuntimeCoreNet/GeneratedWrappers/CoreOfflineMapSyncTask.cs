/*
 * Wraps a native offline-map sync task handle. Each property read and method call goes to a
 * matching native entry point, is traced through InteropTrace, keeps the managed objects reachable
 * across the call, and checks the error handle native code wrote back. Returned native handles are
 * wrapped through each type's PrivateCreateFromHandle, which yields null for a zero handle. Load
 * notifications come back from native code through two static unmanaged callbacks; these find this
 * instance through a weak GCHandle and forward to listeners held only by weak references. The two
 * async methods root the instance with a strong GCHandle until the returned CoreTask raises
 * Completed, and DisposeCallbacks unregisters both callbacks before freeing the handle that roots
 * the weak-handle disposer.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.Security;
using System.Net.WebSockets;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreOfflineMapSyncTask : CoreWrapperBase, ICoreLoadable
    {
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Stays zero when clearing, so native code receives a null function pointer together
            // with no target.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Address of a static UnmanagedCallersOnly method, so no delegate object has to be
                // kept alive for native code to call it.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is stored: if the caller drops its listener it can be
                // collected, and the callback then skips it without error.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Allocates the weak self-handle on first use only; both callback setters share
                // the same handle.
                InitWeakThisHandle();
                // Native code receives the weak handle as an IntPtr, which the static callback
                // turns back into this instance; being weak, the registration does not keep the
                // wrapper alive.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // The managed reference is dropped before native code is told, so a notification
                // arriving in between finds no listener and does nothing.
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            // BeginNativeCall and EndNativeCall bracket the call so the trace can pair it with its
            // error; the result slot is zero because the function returns nothing.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_setDoneLoadingCallback", Handle);
            // A null function pointer with a zero target unregisters; otherwise it registers the
            // trampoline with this instance's weak handle.
            CoreRT_OfflineMapSyncTask_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps this wrapper reachable until the native call has returned, so it cannot be
            // collected while native code still uses its handle.
            System.GC.KeepAlive(this);
            // The error is checked after tracing and KeepAlive, so both still run when the check
            // throws.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            // Unlike DoneLoading, this callback receives the status as a plain CoreLoadStatus
            // value rather than a handle.
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                // Reuses the weak self-handle already created if DoneLoading was registered first.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clears the listener before native code is told, as in SetDoneLoadingCallback.
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_setLoadStatusChangedCallback", Handle);
            CoreRT_OfflineMapSyncTask_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Weak handle to this instance, passed to native code as the callback target; default
        /// until InitWeakThisHandle allocates it.
        /// </summary>
        private GCHandle _weakThisHandle;

        /// <summary>
        /// Strong handle that roots the disposer object independently of this instance; freed in
        /// DisposeCallbacks.
        /// </summary>
        private GCHandle _strongDisposerHandle;

        /// <summary>
        /// Wraps _weakThisHandle; null until the first callback registration, which is how
        /// InitWeakThisHandle knows it has not run yet.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer;

        /// <summary>
        /// Each native entry point takes the task's handle first and reports failure through a
        /// final out pointer to an error handle; wrapper objects are passed where nint is expected.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_cancelLoad", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_OfflineMapSyncTask_cancelLoad(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Async entry points return a native task handle that the caller wraps as CoreTask.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_checkForUpdatesAsync", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_OfflineMapSyncTask_checkForUpdatesAsync(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_createDefaultOfflineMapSyncParametersAsync", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_OfflineMapSyncTask_createDefaultOfflineMapSyncParametersAsync(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Factory: takes a map handle and returns a new task handle, or zero with an error.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_createWithMap", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_OfflineMapSyncTask_createWithMap(nint map, nint* outErrorHandle);

        /// <summary>
        /// Used only by PrivateDestroyHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_OfflineMapSyncTask_destroy(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_getLoadError", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_OfflineMapSyncTask_getLoadError(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_getLoadStatus", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreLoadStatus CoreRT_OfflineMapSyncTask_getLoadStatus(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_getMap", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_OfflineMapSyncTask_getMap(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_getPortalItems", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_OfflineMapSyncTask_getPortalItems(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_getUpdateCapabilities", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_OfflineMapSyncTask_getUpdateCapabilities(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_load", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_OfflineMapSyncTask_load(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_retryLoad", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_OfflineMapSyncTask_retryLoad(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Takes a function pointer and an opaque target that native code hands back on each
        /// invocation.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_setDoneLoadingCallback", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_OfflineMapSyncTask_setDoneLoadingCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_setLoadStatusChangedCallback", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_OfflineMapSyncTask_setLoadStatusChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> callback, nint targetHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns a native job handle for the sync operation.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncTask_syncOfflineMap", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_OfflineMapSyncTask_syncOfflineMap(nint thisHandle, nint parameters, nint* outErrorHandle);

        /// <summary>
        /// Weak so that registering does not keep the listener alive; null when none is registered.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;

        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

        /// <summary>
        ///  Warning! Direct constructor use is reserved for internal usage. 
        /// </summary>
        private CoreOfflineMapSyncTask(nint handle)
            : base(handle)
        {
        }

        /// <summary>
        /// The error pointer is supplied by the caller and not checked here; the handle is read
        /// first so the trace records the value being destroyed.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var nativeHandle = this.Handle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_destroy", nativeHandle);
            CoreRT_OfflineMapSyncTask_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, nativeHandle);
        }

        /// <inheritdoc />
        protected override void DisposeCallbacks()
        {
            // Both callbacks are unregistered before the disposer handle is freed, so native code
            // stops calling into this instance first.
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            // The guard skips Free when no callback was ever registered or the handle was already
            // freed.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Runs its body at most once; the disposer is rooted by a strong handle until
        /// DisposeCallbacks frees it.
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
        /// A zero handle yields null rather than a wrapper, so optional native results surface as
        /// null.
        /// </summary>
        internal static CoreOfflineMapSyncTask PrivateCreateFromHandle(nint handle)
        {
            CoreOfflineMapSyncTask instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreOfflineMapSyncTask(handle);
            }
            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps even a zero handle.
        /// </summary>
        internal static CoreOfflineMapSyncTask PrivateCreateFromHandleInternal_CoreOfflineMapSyncTask(nint handle)
        {
            return new CoreOfflineMapSyncTask(handle);
        }

        /// <summary>
        ///  Initializes a new instance and sets it to sync the 
        ///             <see cref="T:Esri.ArcGISRuntime.Mapping.CoreMap" />. 
        /// </summary>
        /// <param name="map">
        ///  The <see cref="T:Esri.ArcGISRuntime.Mapping.CoreMap" /> to be synchronized. 
        /// </param>
        public unsafe CoreOfflineMapSyncTask(CoreMap map)
            : this(IntPtr.Zero)
        {
            // The base was built with a zero handle; the real one is set only after native
            // creation.
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_createWithMap", IntPtr.Zero);
            // The map is passed as its native handle; the KeepAlive below keeps it reachable until
            // this call returns.
            var result = CoreRT_OfflineMapSyncTask_createWithMap(map, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            GC.KeepAlive(map);
            // The result is stored even on failure, so Dispose can release whatever native code
            // returned.
            SetHandle(result);
            if (errorInfoHandle != IntPtr.Zero)
            {
                // Disposes before CheckError throws, because the caller never receives a reference
                // to a failed instance.
                Dispose();
            }
            Interop.CheckError(errorInfoHandle);
        }

        /// <summary>
        /// Zero from native code becomes null through PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr errorInfoHandle;
                // Read only for the trace entry.
                var _nativeHandle = Handle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_getLoadError", _nativeHandle);
                var result = CoreRT_OfflineMapSyncTask_getLoadError(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                var returnValue = CoreError.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return returnValue;
            }
        }

        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr errorInfoHandle;
                var _nativeHandle = Handle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_getLoadStatus", _nativeHandle);
                var result = CoreRT_OfflineMapSyncTask_getLoadStatus(this, &errorInfoHandle);
                // The status is a value, so the trace records zero as the result handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                var returnValue = result;
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return returnValue;
            }
        }

        public unsafe CoreMap Map
        {
            get
            {
                IntPtr errorInfoHandle;
                var _nativeHandle = Handle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_getMap", _nativeHandle);
                var result = CoreRT_OfflineMapSyncTask_getMap(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                // Each read wraps the returned handle anew; null for a zero handle.
                var returnValue = CoreMap.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return returnValue;
            }
        }

        internal unsafe CoreArrayObservable PortalItems
        {
            get
            {
                IntPtr errorInfoHandle;
                var _nativeHandle = Handle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_getPortalItems", _nativeHandle);
                var result = CoreRT_OfflineMapSyncTask_getPortalItems(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                // Wraps the native observable array; null for a zero handle.
                var returnValue = CoreArrayObservable.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return returnValue;
            }
        }

        /// <summary>
        ///  The update capabilities and constraints. This will be <see langword="null" /> if the map has not yet been loaded. 
        /// </summary>
        public unsafe CoreOfflineMapUpdateCapabilities UpdateCapabilities
        {
            get
            {
                IntPtr errorInfoHandle;
                var _nativeHandle = Handle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_getUpdateCapabilities", _nativeHandle);
                var result = CoreRT_OfflineMapSyncTask_getUpdateCapabilities(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                // Null for a zero handle, which the summary ties to the map not yet being loaded.
                var returnValue = CoreOfflineMapUpdateCapabilities.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return returnValue;
            }
        }

        /// <summary>
        ///  Callback method for asynchronous methods on a 
        ///                    <see cref="T:Esri.ArcGISRuntime.Security.CoreLoadable" />.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[ ] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(nint targetHandle, nint loadError)
        {
            // The handle is weak, so Target is null once the wrapper is collected; the as cast
            // then yields null, and every later step tolerates that.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreOfflineMapSyncTask;
            // Wrapped before the listener check so that it can be disposed when nobody receives
            // it; null when loadError is zero.
            var loadError_helper = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target != null ? target.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            // A listener is called only if the wrapper is alive, a callback is registered and that
            // listener has not been collected.
            if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out ICoreCallback_Loadable_DoneLoading cb))
            {
                // The listener receives the error wrapper and becomes responsible for it.
                cb.DoneLoading(loadError_helper);
            }
            else
            {
                // With no listener the wrapper is disposed here; the null-conditional covers a
                // zero error handle, where no wrapper exists.
                loadError_helper?.Dispose();
            }
            // Keeps the target reachable until the callback work and tracing are done.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        ///  Callback method for urgent events on a 
        ///                  <see cref="T:Esri.ArcGISRuntime.Security.CoreLoadable" />
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[ ] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(nint targetHandle, CoreLoadStatus loadStatus)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreOfflineMapSyncTask;
            var loadStatus_copy = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target != null ? target.Handle : IntPtr.Zero);
            // Same three checks as DoneLoading; no cleanup branch is needed because the status is
            // a value.
            if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out ICoreCallback_Loadable_LoadStatusChanged cb))
            {
                cb.LoadStatusChanged(loadStatus_copy);
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        ///  Requests that the task stop loading and cancel all running operations. 
        /// </summary>
        public unsafe void CancelLoad()
        {
            IntPtr errorInfoHandle;
            var _nativeHandle = Handle;
            // Each call traces with the handle read just before it; CheckError runs last after
            // KeepAlive.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_cancelLoad", _nativeHandle);
            CoreRT_OfflineMapSyncTask_cancelLoad(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

        public unsafe CoreTask CheckForUpdatesAsync()
        {
            IntPtr errorInfoHandle;
            var _nativeHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_checkForUpdatesAsync", _nativeHandle);
            // A strong handle keeps this wrapper alive while native work runs, even if the caller
            // drops every reference; it is freed when the task completes.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var result = CoreRT_OfflineMapSyncTask_checkForUpdatesAsync(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            // Null when native code returned a zero handle, for example on error.
            var returnValue = CoreTask.PrivateCreateFromHandle(result);
            if (returnValue != null)
            {
                EventHandler completedHandler = null;
                // The handler unsubscribes itself so it runs once and the event no longer
                // references the task or the handle.
                completedHandler = (o, e) =>
                {
                    returnValue.Completed -= completedHandler;
                    // The check prevents a second Free of the same handle.
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                returnValue.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
            // The handle goes to the error check with the error; by now it is either freed or
            // owned by the Completed handler.
            Interop.CheckError(errorInfoHandle, true, thisHandle);
            return returnValue;
        }

        public unsafe CoreTask CreateDefaultOfflineMapSyncParametersAsync()
        {
            IntPtr errorInfoHandle;
            var _nativeHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_createDefaultOfflineMapSyncParametersAsync", _nativeHandle);
            // Same lifetime pattern as CheckForUpdatesAsync: rooted now, freed on Completed or at
            // once if no task came back.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var result = CoreRT_OfflineMapSyncTask_createDefaultOfflineMapSyncParametersAsync(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            var returnValue = CoreTask.PrivateCreateFromHandle(result);
            if (returnValue != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    returnValue.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                returnValue.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
            Interop.CheckError(errorInfoHandle, true, thisHandle);
            return returnValue;
        }

        /// <summary>
        ///  Loads the object. 
        /// </summary>
        public unsafe void Load()
        {
            // Starts loading; the outcome arrives through the DoneLoading and LoadStatusChanged
            // callbacks, if registered.
            IntPtr errorInfoHandle;
            var _nativeHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_load", _nativeHandle);
            CoreRT_OfflineMapSyncTask_load(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

        /// <summary>
        ///  Requests that the task retry the failed load operation. 
        /// </summary>
        public unsafe void RetryLoad()
        {
            // Same call shape as Load, on the retry entry point.
            IntPtr errorInfoHandle;
            var _nativeHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_retryLoad", _nativeHandle);
            CoreRT_OfflineMapSyncTask_retryLoad(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

        /// <summary>
        ///  Synchronize the offline map using the specified sync parameters. 
        /// </summary>
        /// <param name="parameters">
        ///  Parameters used for the synchronize offline map operation. 
        /// </param>
        public unsafe CoreOfflineMapSyncJob SyncOfflineMap(CoreOfflineMapSyncParameters parameters)
        {
            // Returns a job wrapper, or null when native code returns a zero handle.
            IntPtr errorInfoHandle;
            var _nativeHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncTask_syncOfflineMap", _nativeHandle);
            var result = CoreRT_OfflineMapSyncTask_syncOfflineMap(this, parameters, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            var returnValue = CoreOfflineMapSyncJob.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            // Keeps the parameters reachable until native code has finished reading them.
            GC.KeepAlive(parameters);
            Interop.CheckError(errorInfoHandle);
            return returnValue;
        }
    }
}
