/*
 * Wraps a native offline-map task handle so managed code can load it, query its source map or
 * portal item, start asynchronous queries and start offline-map jobs. Each public member makes one
 * call into the native library with an error out-pointer, brackets that call with InteropTrace
 * begin/end logging, turns any returned handle into a managed wrapper, keeps arguments reachable
 * with GC.KeepAlive, and only then reports the native error through Interop.CheckError. Async
 * queries pin the wrapper with a strong GCHandle until the returned CoreTask raises Completed.
 * Native-to-managed callbacks reach this object through a weak GCHandle, and the registered
 * handlers are themselves held only weakly, so neither side keeps the other alive.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    using Esri.ArcGISRuntime;
    using Esri.ArcGISRuntime.Geometry;
    using Esri.ArcGISRuntime.Internal;
    using Esri.ArcGISRuntime.Mapping;
    using Esri.ArcGISRuntime.Portal;
    using Esri.ArcGISRuntime.Security;
    using Esri.ArcGISRuntime.Tasks;
    using Esri.ArcGISRuntime.Tasks.Offline;
    
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography.X509Certificates;
    using System.Text.Encodings.Web;
    using System.Text.Json;

    internal sealed partial class CoreOfflineMapTask : CoreWrapperBase, ICoreLoadable
    {
        // These GCHandle objects are used to keep a WeakReference (to this) alive as long as this object is alive.
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle whose only job is to root _weakThisHandleDisposer for as long as callbacks
        /// may be registered; DisposeCallbacks frees it, which lets the disposer become collectable
        /// again.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Created together with _weakThisHandle by InitWeakThisHandle; being non-null is also the
        /// flag that the weak handle already exists, so it is allocated at most once per instance.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Weak reference to the handler for the EnsureOnlineMapHasRequestHandler callback; null
        /// when no handler is registered, and a collected target makes the native callback a no-op.
        /// </summary>
        private WeakReference<ICoreCallback_OfflineMapTask_EnsureOnlineMapHasRequestHandler> _weakEnsureOnlineMapHasRequestHandlerCallback;
        /// <summary>
        /// Weak reference to the DoneLoading handler; when it is null or collected, the load error
        /// passed to the callback is disposed instead of being delivered.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        /// <summary>
        /// Weak reference to the LoadStatusChanged handler; null or collected means status changes
        /// from native code are dropped.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

        /// <summary>
        /// Native constructor from a map handle; it returns the new task handle and sets
        /// outErrorHandle to non-zero on failure.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_createWithOnlineMap", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_OfflineMapTask_createWithOnlineMap(
            nint onlineMap,
            nint* outErrorHandle);

        /// <summary>
        /// Native constructor from a portal item handle, with the same return and error convention
        /// as the map-based one.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_createWithPortalItem", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_OfflineMapTask_createWithPortalItem(
            nint portalItem,
            nint* outErrorHandle);

        /// <summary>
        /// Releases the native task; reached only through PrivateDestroyHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_destroy", ExactSpelling = true)]
        private static unsafe extern void CoreRT_OfflineMapTask_destroy(
            nint thisHandle,
            nint* outErrorHandle);

        /// <summary>
        /// Asks the native task to stop a load that is in progress.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_cancelLoad", ExactSpelling = true)]
        private static unsafe extern void CoreRT_OfflineMapTask_cancelLoad(
            nint thisHandle,
            nint* outErrorHandle);

        /// <summary>
        /// Starts an asynchronous query and returns a native task handle, or zero when nothing was
        /// started.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_createDefaultDownloadPreplannedOfflineMapParametersAsync", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_OfflineMapTask_createDefaultDownloadPreplannedOfflineMapParametersAsync(
            nint thisHandle,
            nint preplannedMapArea,
            nint* outErrorHandle);

        /// <summary>
        /// Async query keyed only by an area-of-interest geometry; returns a native task handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_createDefaultGenerateOfflineMapParametersAsync", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_OfflineMapTask_createDefaultGenerateOfflineMapParametersAsync(
            nint thisHandle,
            nint areaOfInterest,
            nint* outErrorHandle);

        /// <summary>
        /// Same query as the area-only variant but with explicit scale bounds passed as doubles.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_createDefaultGenerateOfflineMapParametersWithAreaOfInterestMinScaleMaxScaleAsync", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_OfflineMapTask_createDefaultGenerateOfflineMapParametersWithAreaOfInterestMinScaleMaxScaleAsync(
            nint thisHandle,
            nint areaOfInterest,
            double minScale,
            double maxScale,
            nint* outErrorHandle);

        /// <summary>
        /// Async query for override values derived from a parameters handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_createGenerateOfflineMapParameterOverridesAsync", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_OfflineMapTask_createGenerateOfflineMapParameterOverridesAsync(
            nint thisHandle,
            nint parameters,
            nint* outErrorHandle);

        /// <summary>
        /// LibraryImport with Utf8 string marshalling, so the directory path string is converted to
        /// UTF-8 for the native call; returns a job handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_downloadPreplannedOfflineMapWithParameters", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial nint CoreRT_OfflineMapTask_downloadPreplannedOfflineMapWithParameters(
            nint thisHandle,
            nint parameters,
            string downloadDirectoryPath,
            nint* outErrorHandle);

        /// <summary>
        /// Returns a job handle for generating an offline map into the given directory; the path is
        /// marshalled as UTF-8.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_generateOfflineMap", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial nint CoreRT_OfflineMapTask_generateOfflineMap(
            nint thisHandle,
            nint parameters,
            string downloadDirectoryPath,
            nint* outErrorHandle);

        /// <summary>
        /// Job-creating variant that additionally takes an overrides handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_generateOfflineMapWithParametersDownloadDirectoryParameterOverrides", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial nint CoreRT_OfflineMapTask_generateOfflineMapWithParametersDownloadDirectoryParameterOverrides(
            nint thisHandle,
            nint parameters,
            string downloadDirectoryPath,
            nint overrides,
            nint* outErrorHandle);

        /// <summary>
        /// Async capabilities query for a parameters handle; returns a native task handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_getOfflineMapCapabilitiesAsync", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_OfflineMapTask_getOfflineMapCapabilitiesAsync(
            nint thisHandle,
            nint parameters,
            nint* outErrorHandle);

        /// <summary>
        /// Returns a native error handle, which may be zero; the getter wraps it with
        /// CoreError.PrivateCreateFromHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_getLoadError", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_OfflineMapTask_getLoadError(
            nint thisHandle,
            nint* outErrorHandle);

        /// <summary>
        /// Returns the load status directly as the CoreLoadStatus enum, so no handle wrapping is
        /// needed.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_getLoadStatus", ExactSpelling = true)]
        private static unsafe extern CoreLoadStatus CoreRT_OfflineMapTask_getLoadStatus(
            nint thisHandle,
            nint* outErrorHandle);

        /// <summary>
        /// Returns a handle to the map the task was built on, which may be zero.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_getOnlineMap", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_OfflineMapTask_getOnlineMap(
            nint thisHandle,
            nint* outErrorHandle);

        /// <summary>
        /// Returns a handle to the portal item the task was built on, which may be zero.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_getPortalItem", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_OfflineMapTask_getPortalItem(
            nint thisHandle,
            nint* outErrorHandle);

        /// <summary>
        /// Async query with no inputs besides the task itself.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_getPreplannedMapAreasAsync", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_OfflineMapTask_getPreplannedMapAreasAsync(
            nint thisHandle,
            nint* outErrorHandle);

        /// <summary>
        /// Starts loading the native task; completion is reported through the DoneLoading and
        /// LoadStatusChanged callbacks when they are registered.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_load", ExactSpelling = true)]
        private static unsafe extern void CoreRT_OfflineMapTask_load(
            nint thisHandle,
            nint* outErrorHandle);

        /// <summary>
        /// Restarts loading, typically after a failed load; results arrive through the same
        /// callbacks as Load.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_retryLoad", ExactSpelling = true)]
        private static unsafe extern void CoreRT_OfflineMapTask_retryLoad(
            nint thisHandle,
            nint* outErrorHandle);

        /// <summary>
        /// Registers a Cdecl function pointer plus an opaque target handle; the native side passes
        /// that target back as the first argument of each invocation, and a null pointer clears the
        /// registration.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_setDoneLoadingCallback", ExactSpelling = true)]
        private static unsafe extern void CoreRT_OfflineMapTask_setDoneLoadingCallback(
            nint thisHandle,
            delegate* unmanaged[Cdecl]<nint, nint, void> callback,
            nint targetHandle,
            nint* outErrorHandle);

        /// <summary>
        /// Callback signature carries only the target handle, because this notification has no
        /// payload.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_setEnsureOnlineMapHasRequestHandlerCallback", ExactSpelling = true)]
        private static unsafe extern void CoreRT_OfflineMapTask_setEnsureOnlineMapHasRequestHandlerCallback(
            nint thisHandle,
            delegate* unmanaged[Cdecl]<nint, void> callback,
            nint targetHandle,
            nint* outErrorHandle);

        /// <summary>
        /// Callback signature carries the target handle and the new CoreLoadStatus value.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapTask_setLoadStatusChangedCallback", ExactSpelling = true)]
        private static unsafe extern void CoreRT_OfflineMapTask_setLoadStatusChangedCallback(
            nint thisHandle,
            delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> callback,
            nint targetHandle,
            nint* outErrorHandle);

        // For CoreWrapperBase.PrivateCreateFromHandle.
        private CoreOfflineMapTask(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Called by the base class when the wrapper's native handle must be released; the error
        /// pointer comes from the caller, so errors are reported there, not here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            // The trace call logs the destroy before it happens and HandleDestroyed afterwards, so
            // a trace shows the handle's lifetime end even if the native call fails.
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_destroy), Handle);
            CoreRT_OfflineMapTask_destroy((nint)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Runs during disposal to detach native callbacks before the native object goes away.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // Passing null to each setter clears the weak handler and sends a null function
            // pointer to native code, so no callback can arrive after this point with a target
            // handle that is about to be abandoned.
            SetEnsureOnlineMapHasRequestHandlerCallback(null);
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);

            // Freed last, after all three registrations are cleared; freeing it earlier would let
            // the disposer, and with it the weak handle, be released while native code could still
            // call back with that handle's address.
            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        /// <summary>
        /// Lazily creates the weak self-handle shared by all three callback registrations; every
        /// setter calls it before reading _weakThisHandle.
        /// </summary>
        private void InitWeakThisHandle()
        {
            // Initialize _weakThisHandle, but only once.
            if (_weakThisHandleDisposer == null)
            {
                // A Weak GCHandle does not root this object, so native code holding the handle's
                // address cannot keep the wrapper alive; once it is collected, Target reads null
                // in the callbacks.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                // The weak handle is handed to a separate GCHandleDisposer object, which in turn
                // is rooted by _strongDisposerHandle below.
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);

                // Keep _weakThisHandleDisposer alive as long as this object is alive.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Factory used when native code returns a task handle; a zero handle yields null, so
        /// callers must check for null rather than expect an empty wrapper.
        /// </summary>
        internal static CoreOfflineMapTask PrivateCreateFromHandle(nint handle)
        {
            CoreOfflineMapTask returnValue = null;
            // IntPtr.Zero is the native convention for no object, as in the getters that may
            // return zero.
            if (handle != System.IntPtr.Zero)
                returnValue = new CoreOfflineMapTask(handle);
            return returnValue;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this always builds a wrapper, even for a zero handle.
        /// </summary>
        internal static CoreOfflineMapTask PrivateCreateFromHandleInternal_CoreOfflineMapTask(nint handle)
        {
            return new CoreOfflineMapTask(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle, then installs the real handle once
        /// the native create call returns.
        /// </summary>
        public unsafe CoreOfflineMapTask(
            CoreMap onlineMap)
            : this(System.IntPtr.Zero)
        {
            nint errorHandle;
            // Logged with a zero owner handle because no native task exists yet at this point.
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_createWithOnlineMap), System.IntPtr.Zero);
            // The casts to nint pass each wrapper's native handle; onlineMap must stay reachable
            // until the call returns, which the KeepAlive below guarantees.
            nint returnValue = CoreRT_OfflineMapTask_createWithOnlineMap(
                (nint)onlineMap,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

            // Without this, onlineMap could be collected and its native object released while the
            // native create was still using the handle taken from it.
            System.GC.KeepAlive(onlineMap);
            // The handle is stored before the error check so that Dispose below can release
            // whatever the native side returned, even on failure.
            SetHandle(returnValue);
            // On failure the half-built wrapper is disposed first, so it never leaks a native
            // object or leaves live state when CheckError reports the error.
            if (errorHandle != System.IntPtr.Zero)
                Dispose();
            // Reports the error only after cleanup; if errorHandle is zero the constructor
            // completes normally with the new handle.
            Interop.CheckError(
                errorHandle,
                true);
        }

        /// <summary>
        /// Same sequence as the map constructor: create natively, keep the argument alive, store
        /// the handle, dispose on error, then report the error.
        /// </summary>
        public unsafe CoreOfflineMapTask(
            CorePortalItem portalItem)
            : this(System.IntPtr.Zero)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_createWithPortalItem), System.IntPtr.Zero);
            nint returnValue = CoreRT_OfflineMapTask_createWithPortalItem(
                (nint)portalItem,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

            // Keeps portalItem alive across the native call whose argument was read from it.
            System.GC.KeepAlive(portalItem);
            SetHandle(returnValue);
            if (errorHandle != System.IntPtr.Zero)
                Dispose();
            Interop.CheckError(
                errorHandle,
                true);
        }

        /// <summary>
        /// Reads the native load error each time the getter runs; no value is cached in managed
        /// code.
        /// </summary>
        public unsafe CoreError LoadError
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_getLoadError), Handle);
                nint returnValue = CoreRT_OfflineMapTask_getLoadError(
                    (nint)this,
                    &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

                // A zero handle becomes null here, so a task with no load error returns null
                // rather than an empty error object.
                CoreError returnValueManaged = CoreError.PrivateCreateFromHandle(returnValue);
                // Ensures this wrapper, and so its native handle, survives until the native getter
                // has returned.
                System.GC.KeepAlive(this);

                Interop.CheckError(
                    errorHandle,
                    true);
                return returnValueManaged;
            }

        }

        /// <summary>
        /// Queried from native code on each read; the value is whatever the native task reports at
        /// that moment.
        /// </summary>
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_getLoadStatus), Handle);
                var returnValueManaged = CoreRT_OfflineMapTask_getLoadStatus(
                    (nint)this,
                    &errorHandle);
                // Passes IntPtr.Zero as the logged result because the return is an enum, not a
                // handle.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);

                Interop.CheckError(
                    errorHandle,
                    true);
                return returnValueManaged;
            }

        }

        /// <summary>
        /// Wraps the native map handle each time the getter runs; a zero handle, for example when
        /// the task was built from a portal item, becomes null only if
        /// CoreMap.PrivateCreateFromHandle maps zero to null.
        /// </summary>
        public unsafe CoreMap OnlineMap
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_getOnlineMap), Handle);
                nint returnValue = CoreRT_OfflineMapTask_getOnlineMap(
                    (nint)this,
                    &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

                // Wrapping happens before CheckError, so the wrapper exists even when an error is
                // about to be reported.
                CoreMap returnValueManaged = CoreMap.PrivateCreateFromHandle(returnValue);
                System.GC.KeepAlive(this);

                Interop.CheckError(
                    errorHandle,
                    true);
                return returnValueManaged;
            }
        }

        /// <summary>
        /// Wraps the native portal item handle each time the getter runs.
        /// </summary>
        public unsafe CorePortalItem PortalItem
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_getPortalItem), Handle);
                nint returnValue = CoreRT_OfflineMapTask_getPortalItem(
                    (nint)this,
                    &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

                // The conversion to a managed wrapper happens before the error check, in the same
                // order as the other getters.
                CorePortalItem returnValueManaged = CorePortalItem.PrivateCreateFromHandle(returnValue);
                System.GC.KeepAlive(this);

                Interop.CheckError(
                    errorHandle,
                    true);
                return returnValueManaged;
            }
        }

        /// <summary>
        /// Entry point called directly by native code through a function pointer; it must be static
        /// and use Cdecl to match the registered signature.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateOfflineMapTask_EnsureOnlineMapHasRequestHandler(nint targetHandle)
        {
            // targetHandle is the address of _weakThisHandle, so the GCHandle rebuilt here is that
            // same weak handle, not a new allocation.
            var gcHandle = GCHandle.FromIntPtr(targetHandle);
            // Target is null once this wrapper has been collected, and the as-cast keeps that case
            // harmless.
            var target = gcHandle.Target as CoreOfflineMapTask;
            var callId = InteropTrace.Log.BeginCallback(nameof(CoreRT_OfflineMapTask_setEnsureOnlineMapHasRequestHandlerCallback), target?.Handle ?? IntPtr.Zero);
            ICoreCallback_OfflineMapTask_EnsureOnlineMapHasRequestHandler handlerInterface;
            // All three checks must pass: the wrapper still exists, a handler was registered, and
            // the weakly held handler has not been collected; otherwise the notification is
            // silently dropped.
            if (target != null && target._weakEnsureOnlineMapHasRequestHandlerCallback != null && target._weakEnsureOnlineMapHasRequestHandlerCallback.TryGetTarget(out handlerInterface))
            {
                handlerInterface.EnsureOnlineMapHasRequestHandler();
            }
            // Holds target until the handler has returned, so the wrapper cannot be finalized
            // during the callback.
            System.GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Receives the native load error handle, which is zero when loading succeeded.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(nint targetHandle, nint loadError)
        {
            var gcHandle = GCHandle.FromIntPtr(targetHandle);
            var target = gcHandle.Target as CoreOfflineMapTask;
            // Wrapped before any check, so the native error has a managed owner in every path
            // below.
            CoreError managedLoadError = CoreError.PrivateCreateFromHandle(loadError);

            var callId = InteropTrace.Log.BeginCallback(nameof(CoreRT_OfflineMapTask_setDoneLoadingCallback), target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading handlerInterface;
            // If a handler exists it receives the CoreError and becomes responsible for it; the
            // else branch covers the case where nobody will.
            if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out handlerInterface))
            {
                handlerInterface.DoneLoading(managedLoadError);
            }
            else
            {
                // Disposes the wrapped error when no handler takes it, so the native error is
                // released; the null-conditional covers a zero loadError, which produced null.
                managedLoadError?.Dispose();
            }
            System.GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Receives the new status by value; unlike DoneLoading, nothing here needs to be disposed.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(nint targetHandle, CoreLoadStatus loadStatus)
        {
            var gcHandle = GCHandle.FromIntPtr(targetHandle);
            var target = gcHandle.Target as CoreOfflineMapTask;
            // The enum needs no conversion; the copy mirrors the wrap step of the other callbacks.
            CoreLoadStatus managedLoadStatus = loadStatus;

            var callId = InteropTrace.Log.BeginCallback(nameof(CoreRT_OfflineMapTask_setLoadStatusChangedCallback), target?.Handle ?? IntPtr.Zero);
            ICoreCallback_Loadable_LoadStatusChanged handlerInterface;
            // Same three-step check as the other callbacks; a missing or collected handler means
            // the status change is not delivered.
            if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out handlerInterface))
            {
                 handlerInterface.LoadStatusChanged(managedLoadStatus);
            }
            System.GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Only forwards the request; any status change it causes is reported through the
        /// LoadStatusChanged callback, if one is registered.
        /// </summary>
        public unsafe void CancelLoad()
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_cancelLoad), Handle);
            CoreRT_OfflineMapTask_cancelLoad(
                (nint)this,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

            System.GC.KeepAlive(this);

            Interop.CheckError(
                errorHandle,
                true);
        }

        /// <summary>
        /// Returns a CoreTask for the asynchronous query, or null when the native call started
        /// nothing.
        /// </summary>
        public unsafe CoreTask CreateDefaultDownloadPreplannedOfflineMapParametersAsync(
            CorePreplannedMapArea preplannedMapArea)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_createDefaultDownloadPreplannedOfflineMapParametersAsync), Handle);
            // A Normal GCHandle roots this wrapper while the native task runs, so it cannot be
            // collected before completion; this is also why no GC.KeepAlive(this) follows the
            // call.
            GCHandle thisHandle = GCHandle.Alloc(this);
            nint returnValue = CoreRT_OfflineMapTask_createDefaultDownloadPreplannedOfflineMapParametersAsync(
                (nint)this,
                (nint)preplannedMapArea,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

            // A zero native handle gives null here, which the else branch below handles by freeing
            // the root at once.
            CoreTask returnValueManaged = CoreTask.PrivateCreateFromHandle(returnValue);
            System.GC.KeepAlive(preplannedMapArea);
            // When a task exists, the root is released only when the task reports completion.
            if (returnValueManaged != null)
            {
                EventHandler completedHandler = null;
                // The handler must be declared before assignment so that the lambda can refer to
                // itself when unsubscribing.
                completedHandler = (o, e) =>
                {
                    // Unsubscribing first means the handler runs at most once, and the task stops
                    // referencing the closure that captures thisHandle.
                    returnValueManaged.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                returnValueManaged.Completed += completedHandler;
            }
            else
            {
                // No task will ever complete here, so without this Free the wrapper would stay
                // rooted and never be collected.
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(
                errorHandle,
                true,
                thisHandle);
            return returnValueManaged;
        }

        /// <summary>
        /// Follows the same pinning pattern as the preplanned query: strong root before the call,
        /// released on Completed or at once if no task was returned.
        /// </summary>
        public unsafe CoreTask CreateDefaultGenerateOfflineMapParametersAsync(
            CoreGeometry areaOfInterest)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_createDefaultGenerateOfflineMapParametersAsync), Handle);
            // The root outlives this method; it is freed only by the Completed handler or by the
            // null-task branch.
            GCHandle thisHandle = GCHandle.Alloc(this);
            nint returnValue = CoreRT_OfflineMapTask_createDefaultGenerateOfflineMapParametersAsync(
                (nint)this,
                (nint)areaOfInterest,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

            CoreTask returnValueManaged = CoreTask.PrivateCreateFromHandle(returnValue);
            System.GC.KeepAlive(areaOfInterest);
            if (returnValueManaged != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    returnValueManaged.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                returnValueManaged.Completed += completedHandler;
            }
            else
            {
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(
                errorHandle,
                true,
                thisHandle);
            return returnValueManaged;
        }

        /// <summary>
        /// Overload that also forwards minScale and maxScale unchanged; it is otherwise identical
        /// to the area-only variant.
        /// </summary>
        public unsafe CoreTask CreateDefaultGenerateOfflineMapParametersAsync(
            CoreGeometry areaOfInterest,
            double minScale,
            double maxScale)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_createDefaultGenerateOfflineMapParametersWithAreaOfInterestMinScaleMaxScaleAsync), Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            // The two doubles go to native code as they are; this method does not validate them or
            // check their order.
            nint returnValue = CoreRT_OfflineMapTask_createDefaultGenerateOfflineMapParametersWithAreaOfInterestMinScaleMaxScaleAsync(
                (nint)this,
                (nint)areaOfInterest,
                minScale,
                maxScale,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

            CoreTask returnValueManaged = CoreTask.PrivateCreateFromHandle(returnValue);
            System.GC.KeepAlive(areaOfInterest);
            if (returnValueManaged != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    returnValueManaged.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                returnValueManaged.Completed += completedHandler;
            }
            else
            {
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(
                errorHandle,
                true,
                thisHandle);
            return returnValueManaged;
        }

        /// <summary>
        /// Same pinning pattern; the parameters wrapper is kept alive only for the duration of the
        /// native call.
        /// </summary>
        public unsafe CoreTask CreateGenerateOfflineMapParameterOverridesAsync(
            CoreGenerateOfflineMapParameters parameters)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_createGenerateOfflineMapParameterOverridesAsync), Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            nint returnValue = CoreRT_OfflineMapTask_createGenerateOfflineMapParameterOverridesAsync(
                (nint)this,
                (nint)parameters,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

            CoreTask returnValueManaged = CoreTask.PrivateCreateFromHandle(returnValue);
            System.GC.KeepAlive(parameters);
            if (returnValueManaged != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    returnValueManaged.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                returnValueManaged.Completed += completedHandler;
            }
            else
            {
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(
                errorHandle,
                true,
                thisHandle);
            return returnValueManaged;
        }

        /// <summary>
        /// Returns a job wrapper synchronously; unlike the CoreTask methods, no GCHandle is
        /// allocated, so this wrapper is kept alive only up to the KeepAlive calls.
        /// </summary>
        public unsafe CoreDownloadPreplannedOfflineMapJob DownloadPreplannedOfflineMap(
            CoreDownloadPreplannedOfflineMapParameters parameters,
            string downloadDirectoryPath)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_downloadPreplannedOfflineMapWithParameters), Handle);
            // The directory string goes through Interop.PassStringToCore and is then marshalled to
            // UTF-8 by the LibraryImport stub.
            nint returnValue = CoreRT_OfflineMapTask_downloadPreplannedOfflineMapWithParameters(
                (nint)this,
                (nint)parameters,
                Interop.PassStringToCore(downloadDirectoryPath),
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

            // The job wrapper is built before CheckError, mirroring the getters.
            CoreDownloadPreplannedOfflineMapJob returnValueManaged = CoreDownloadPreplannedOfflineMapJob.PrivateCreateFromHandle(returnValue);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(parameters);

            Interop.CheckError(
                errorHandle,
                true);
            return returnValueManaged;
        }

        /// <summary>
        /// Two-argument overload; it differs from the three-argument one only in not sending an
        /// overrides handle.
        /// </summary>
        public unsafe CoreGenerateOfflineMapJob GenerateOfflineMap(
            CoreGenerateOfflineMapParameters parameters,
            string downloadDirectoryPath)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_generateOfflineMap), Handle);
            nint returnValue = CoreRT_OfflineMapTask_generateOfflineMap(
                (nint)this,
                (nint)parameters,
                Interop.PassStringToCore(downloadDirectoryPath),
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

            // Both this and parameters are kept alive past the native call, because their handles
            // were read before the call.
            CoreGenerateOfflineMapJob returnValueManaged = CoreGenerateOfflineMapJob.PrivateCreateFromHandle(returnValue);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(parameters);

            Interop.CheckError(
                errorHandle,
                true);
            return returnValueManaged;
        }

        /// <summary>
        /// Like the two-argument overload, but also sends the overrides object's handle.
        /// </summary>
        public unsafe CoreGenerateOfflineMapJob GenerateOfflineMap(
            CoreGenerateOfflineMapParameters parameters,
            string downloadDirectoryPath,
            CoreGenerateOfflineMapParameterOverrides overrides)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_generateOfflineMapWithParametersDownloadDirectoryParameterOverrides), Handle);
            // overrides is passed as a handle read from the managed wrapper and kept alive until
            // after the call below.
            nint returnValue = CoreRT_OfflineMapTask_generateOfflineMapWithParametersDownloadDirectoryParameterOverrides(
                (nint)this,
                (nint)parameters,
                Interop.PassStringToCore(downloadDirectoryPath),
                (nint)overrides,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

            CoreGenerateOfflineMapJob returnValueManaged = CoreGenerateOfflineMapJob.PrivateCreateFromHandle(returnValue);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(parameters);
            // All three managed arguments whose handles were passed are kept alive, so none can be
            // finalized mid-call.
            System.GC.KeepAlive(overrides);

            Interop.CheckError(
                errorHandle,
                true);
            return returnValueManaged;
        }

        /// <summary>
        /// Same pinning pattern as the other async queries; the task result is read later through
        /// the returned CoreTask.
        /// </summary>
        public unsafe CoreTask GetOfflineMapCapabilitiesAsync(
            CoreGenerateOfflineMapParameters parameters)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_getOfflineMapCapabilitiesAsync), Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            nint returnValue = CoreRT_OfflineMapTask_getOfflineMapCapabilitiesAsync(
                (nint)this,
                (nint)parameters,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

            CoreTask returnValueManaged = CoreTask.PrivateCreateFromHandle(returnValue);
            System.GC.KeepAlive(parameters);
            if (returnValueManaged != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    returnValueManaged.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                returnValueManaged.Completed += completedHandler;
            }
            else
            {
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(
                errorHandle,
                true,
                thisHandle);
            return returnValueManaged;
        }

        /// <summary>
        /// The only async query without an input object, so only this wrapper needs protecting, and
        /// the GCHandle does that.
        /// </summary>
        public unsafe CoreTask GetPreplannedMapAreasAsync()
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_getPreplannedMapAreasAsync), Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            nint returnValue = CoreRT_OfflineMapTask_getPreplannedMapAreasAsync(
                (nint)this,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

            CoreTask returnValueManaged = CoreTask.PrivateCreateFromHandle(returnValue);
            if (returnValueManaged != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    returnValueManaged.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                returnValueManaged.Completed += completedHandler;
            }
            else
            {
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(
                errorHandle,
                true,
                thisHandle);
            return returnValueManaged;
        }

        /// <summary>
        /// Only starts loading; the result arrives later through the DoneLoading and
        /// LoadStatusChanged callbacks and the LoadStatus and LoadError getters.
        /// </summary>
        public unsafe void Load()
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_load), Handle);
            CoreRT_OfflineMapTask_load(
                (nint)this,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

            System.GC.KeepAlive(this);

            Interop.CheckError(
                errorHandle,
                true);
        }

        /// <summary>
        /// Same call shape as Load; completion is observed the same way.
        /// </summary>
        public unsafe void RetryLoad()
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OfflineMapTask_retryLoad), Handle);
            CoreRT_OfflineMapTask_retryLoad(
                (nint)this,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

            System.GC.KeepAlive(this);

            Interop.CheckError(
                errorHandle,
                true);
        }
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Zero target and a null function pointer together tell native code to clear this
            // callback when callback is null.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            // Registering stores only a weak reference, so the caller must keep its handler alive
            // or notifications stop once it is collected.
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Replaces any earlier handler; only one DoneLoading handler is held at a time.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Must run before reading _weakThisHandle, since the handle is unallocated until
                // the first registration.
                InitWeakThisHandle();
                // The value handed to native code is the weak handle's address, later turned back
                // into a GCHandle by OnPrivateLoadable_DoneLoading.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing drops the managed reference but leaves the weak self-handle allocated
                // for reuse by later registrations.
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapTask_setDoneLoadingCallback", Handle);
            CoreRT_OfflineMapTask_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // Uses the single-argument CheckError overload, unlike the other members, which pass
            // true as a second argument.
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Same registration scheme as SetDoneLoadingCallback, with
            // OnPrivateLoadable_LoadStatusChanged as the native entry point.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> nativeCallback = null;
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

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapTask_setLoadStatusChangedCallback", Handle);
            CoreRT_OfflineMapTask_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the EnsureOnlineMapHasRequestHandler callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetEnsureOnlineMapHasRequestHandlerCallback(ICoreCallback_OfflineMapTask_EnsureOnlineMapHasRequestHandler? callback)
        {
            // Internal, unlike the other two setters; it uses the same weak-handle registration
            // scheme.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            // A null callback clears both the managed weak reference and the native registration.
            if (callback != null)
            {
                nativeCallback = &OnPrivateOfflineMapTask_EnsureOnlineMapHasRequestHandler;
                // Only the most recent handler is kept; each registration replaces the previous
                // weak reference.
                _weakEnsureOnlineMapHasRequestHandlerCallback = new System.WeakReference<ICoreCallback_OfflineMapTask_EnsureOnlineMapHasRequestHandler>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakEnsureOnlineMapHasRequestHandlerCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapTask_setEnsureOnlineMapHasRequestHandlerCallback", Handle);
            // The native side receives the static entry point and the weak self-handle address,
            // which it passes back on each invocation.
            CoreRT_OfflineMapTask_setEnsureOnlineMapHasRequestHandlerCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
