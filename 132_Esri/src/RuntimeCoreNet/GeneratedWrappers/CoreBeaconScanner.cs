/*
 * Wraps a native beacon scanner object in a managed class. The public constructor creates the
 * native object from an indoor positioning definition. Each other member passes this object's
 * handle to the matching native export, traces the call through InteropTrace, keeps its arguments
 * alive with GC.KeepAlive, and hands the returned error handle to Interop.CheckError. Native code
 * reports events through four static unmanaged-callable functions, which the setters register
 * together with a weak GCHandle to this object; each forwards to a listener held only through a
 * WeakReference. The start and stop methods hold a strong GCHandle on this object until the
 * returned CoreTask raises Completed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers {
    #region Class CoreBeaconScanner
    /// @brief Defines the interface for sensors providing Bluetooth beacons (iBeacon) as reference points.
    ///
    internal sealed partial class CoreBeaconScanner : CoreWrapperBase {
        /// <summary>
        /// Weak GCHandle to this object; its IntPtr is the targetHandle given to native code, and
        /// the static callbacks turn it back into the wrapper with GCHandle.FromIntPtr. Being weak,
        /// it lets native registration leave the wrapper collectable; after collection its Target
        /// is null and the callbacks see no wrapper.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle that keeps _weakThisHandleDisposer reachable until DisposeCallbacks frees
        /// it; it is allocated only once a callback has been registered.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Null until the first non-null callback is registered, and doubles as the flag
        /// InitWeakThisHandle tests, so the weak and strong handles are allocated once per
        /// instance.
        /// </summary>
        private GCHandleDisposer? _weakThisHandleDisposer;
        /// <summary>
        /// Listeners are held weakly, so a caller must keep its listener alive itself; once one is
        /// collected, TryGetTarget fails and its events are dropped without error.
        /// </summary>
        private WeakReference<ICoreCallback_BeaconScanner_BeaconsDiscovered>? _weakBeaconsDiscoveredCallback;
        private WeakReference<ICoreCallback_BeaconScanner_DisableBluetoothRequest>? _weakRequestDisableBluetoothCallback;
        private WeakReference<ICoreCallback_BeaconScanner_EnableBluetoothRequest>? _weakRequestEnableBluetoothCallback;
        private WeakReference<ICoreCallback_BeaconScanner_StatusChanged>? _weakStatusChangedCallback;

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_BeaconScanner_create(nint definition, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_BeaconScanner_destroy(nint thisHandle, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_BeaconScanner_getAllDiscoveredBeacons(nint thisHandle, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_BeaconScanner_getError(nint thisHandle, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreBeaconScannerStatus CoreRT_BeaconScanner_getStatus(nint thisHandle, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_BeaconScanner_getiBeaconUUIDs(nint thisHandle, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_BeaconScanner_handleDisableBluetoothRequest(nint thisHandle, nint userDefinedError, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_BeaconScanner_handleEnableBluetoothRequest(nint thisHandle, nint userDefinedError, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_BeaconScanner_pushiBeaconReading(nint thisHandle, nint timestamp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, int txPower, int rssi, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_BeaconScanner_pushServiceData(nint thisHandle, nint timestamp, nint serviceUuid, byte* serviceData, long serviceDataSize, int rssi, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_BeaconScanner_setBeaconsDiscoveredCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_BeaconScanner_setRequestDisableBluetoothCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_BeaconScanner_setRequestEnableBluetoothCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_BeaconScanner_setStatusChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, CoreBeaconScannerStatus, void> callback, nint targetHandle, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_BeaconScanner_startAsync(nint thisHandle, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_BeaconScanner_stopAsync(nint thisHandle, nint* outErrorHandle);

        //------------------------------------------------------------------------------
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_BeaconScanner_stopAsyncWithError(nint thisHandle, nint userDefinedError, nint* outErrorHandle);

        /// <summary>
        /// Wraps an existing native handle without creating anything; the public constructor chains
        /// here with IntPtr.Zero and sets the real handle afterwards.
        /// </summary>
        private CoreBeaconScanner(nint handle) : base(handle) { }

        /// @cond HIDDEN_SYMBOLS
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle) {
            // The handle is read before the destroy call so the trace can still record which
            // native object was destroyed after it has gone.
            const string functionName = "CoreRT_BeaconScanner_destroy";
            nint nativeHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall(functionName, nativeHandle);
            CoreRT_BeaconScanner_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, nativeHandle);
        }
        /// @endcond

        /// @cond HIDDEN_SYMBOLS
        protected override void DisposeCallbacks() {
            // Each setter called with null sends a null function pointer and a zero target to
            // native code, so all four registrations are withdrawn before the strong disposer
            // handle below is released.
            SetBeaconsDiscoveredCallback(null);
            SetRequestDisableBluetoothCallback(null);
            SetRequestEnableBluetoothCallback(null);
            SetStatusChangedCallback(null);
            // The IsAllocated test covers instances that never registered a callback, where
            // InitWeakThisHandle never ran and the handle was never allocated.
            if (_strongDisposerHandle.IsAllocated) _strongDisposerHandle.Free();
        }
        /// @endcond

        private void InitWeakThisHandle() {
            // Allocation runs only once, so every setter passes the same weak handle pointer to
            // native code, however many callbacks are registered or re-registered.
            if (_weakThisHandleDisposer == null) {
                // Order matters: the weak handle must exist before the disposer is built from it,
                // and the disposer before the strong handle that pins it.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// @cond HIDDEN_SYMBOLS
        internal static CoreBeaconScanner? PrivateCreateFromHandle(nint handle) {
            // A zero handle yields null rather than a wrapper around nothing.
            CoreBeaconScanner? result = null;
            if (handle != IntPtr.Zero) result = new CoreBeaconScanner(handle);
            return result;
        }
        /// @endcond

        // -------------------------------------------------------------------------
        /// @cond HIDDEN_SYMBOLS
        internal static CoreBeaconScanner PrivateCreateFromHandleInternal_CoreBeaconScanner(nint handle) {
            // Unlike PrivateCreateFromHandle this always builds a wrapper, even for a zero handle.
            return new CoreBeaconScanner(handle);
        }
        /// @endcond

        // -------------------------------------------------------------------------
        public unsafe CoreBeaconScanner(CoreIndoorPositioningDefinition definition) : this(IntPtr.Zero) {
            // No native object exists yet, so the trace is given the zero errorHandle as the
            // object handle.
            const string functionName = "CoreRT_BeaconScanner_create";
            nint errorHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall(functionName, errorHandle);
            nint __result = CoreRT_BeaconScanner_create(definition, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
            // Keeps the definition wrapper, passed to native code only as an nint, from being
            // finalized while create runs.
            GC.KeepAlive(definition);
            // The result is stored even on failure so that Dispose, run when an error came back,
            // releases whatever native create returned; Interop.CheckError then receives the error
            // handle.
            SetHandle(__result);
            if (errorHandle != IntPtr.Zero) Dispose();
            Interop.CheckError(errorHandle);
        }

        // -------------------------------------------------------------------------
        /// @cond HIDDEN_SYMBOLS
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static void OnPrivateBeaconScanner_BeaconsDiscovered(nint targetHandle, nint iBeaconInfos) {
            // targetHandle is the weak handle pointer given when the callback was registered, so
            // me is null once the wrapper has been collected.
            const string functionName = "BeaconScanner_beaconsDiscovered";
            var me = GCHandle.FromIntPtr(targetHandle).Target as CoreBeaconScanner;
            // The array is wrapped before any check so it can be disposed below when no live
            // listener takes it; when one does, the wrapper goes to that listener.
            var param_iBeaconInfos = CoreArray.PrivateCreateFromHandle(iBeaconInfos)!;
            long callId = InteropTrace.Log.BeginCallback(functionName, me?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreArray", iBeaconInfos);
            if (me != null && me._weakBeaconsDiscoveredCallback != null && me._weakBeaconsDiscoveredCallback.TryGetTarget(out var cb)) {
                cb.BeaconsDiscovered(param_iBeaconInfos);
            }
            else {
                // Reached when the wrapper, the listener reference or the listener itself is gone;
                // disposing here releases the array native code passed in.
                param_iBeaconInfos?.Dispose();
            }
            // Keeps the wrapper alive until the listener has returned.
            GC.KeepAlive(me);
            InteropTrace.Log.EndCallback(callId);
        }
        /// @endcond

        /// @cond HIDDEN_SYMBOLS
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static void OnPrivateBeaconScanner_RequestDisableBluetooth(nint targetHandle) {
            // Same pattern as the beacons callback, but there is no payload, so nothing needs
            // releasing when no listener is found.
            const string functionName = "BeaconScanner_disableBluetoothRequest";
            var me = GCHandle.FromIntPtr(targetHandle).Target as CoreBeaconScanner;
            long callId = InteropTrace.Log.BeginCallback(functionName, me?.Handle ?? IntPtr.Zero);
            if (me != null && me._weakRequestDisableBluetoothCallback != null && me._weakRequestDisableBluetoothCallback.TryGetTarget(out var cb)) {
                cb.DisableBluetoothRequest();
            }
            GC.KeepAlive(me);
            InteropTrace.Log.EndCallback(callId);
        }
        /// @endcond

        /// @cond HIDDEN_SYMBOLS
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static void OnPrivateBeaconScanner_RequestEnableBluetooth(nint targetHandle) {
            // Same pattern as the disable request callback, forwarding to the enable request
            // listener.
            const string functionName = "BeaconScanner_enableBluetoothRequest";
            var me = GCHandle.FromIntPtr(targetHandle).Target as CoreBeaconScanner;
            long callId = InteropTrace.Log.BeginCallback(functionName, me?.Handle ?? IntPtr.Zero);
            if (me != null && me._weakRequestEnableBluetoothCallback != null && me._weakRequestEnableBluetoothCallback.TryGetTarget(out var cb)) {
                cb.EnableBluetoothRequest();
            }
            GC.KeepAlive(me);
            InteropTrace.Log.EndCallback(callId);
        }
        /// @endcond

        /// @cond HIDDEN_SYMBOLS
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static void OnPrivateBeaconScanner_StatusChanged(nint targetHandle, CoreBeaconScannerStatus status) {
            const string functionName = "BeaconScanner_statusChanged";
            var me = GCHandle.FromIntPtr(targetHandle).Target as CoreBeaconScanner;
            // The status enum arrives by value, so no wrapper or disposal is involved.
            CoreBeaconScannerStatus param_status = status;
            long callId = InteropTrace.Log.BeginCallback(functionName, me?.Handle ?? IntPtr.Zero);
            if (me != null && me._weakStatusChangedCallback != null && me._weakStatusChangedCallback.TryGetTarget(out var cb)) {
                cb.StatusChanged(param_status);
            }
            GC.KeepAlive(me);
            InteropTrace.Log.EndCallback(callId);
        }
        /// @endcond

        // -------------------------------------------------------------------------
        internal unsafe CoreArray GetiBeaconUUIDs() {
            const string functionName = "CoreRT_BeaconScanner_getiBeaconUUIDs";
            // errorHandle starts as this object's handle, which the trace logs, and is then the
            // error out-parameter; after the call it holds the error handle that CheckError
            // reads. The members below do the same.
            nint errorHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall(functionName, errorHandle);
            nint __result = CoreRT_BeaconScanner_getiBeaconUUIDs(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
            // Wraps the native array handle before error checking, so the trace above already
            // holds the raw result.
            var res = CoreArray.PrivateCreateFromHandle(__result)!;
            // Only the nint reaches native code, so this keeps the wrapper and its handle from
            // being finalized until the call returns.
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return res;
        }

        /// <summary>
        /// Sends userDefinedError, converted to its native handle, along with this object's handle;
        /// both are kept alive until the native call has returned.
        /// </summary>
        internal unsafe void HandleDisableBluetoothRequest(CoreClientReference userDefinedError) {
            const string functionName = "CoreRT_BeaconScanner_handleDisableBluetoothRequest";
            nint errorHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall(functionName, errorHandle);
            CoreRT_BeaconScanner_handleDisableBluetoothRequest(this, userDefinedError, &errorHandle);
            // The export returns nothing, so IntPtr.Zero is logged as its result.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(userDefinedError);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Same as HandleDisableBluetoothRequest, calling the enable variant of the export.
        /// </summary>
        internal unsafe void HandleEnableBluetoothRequest(CoreClientReference userDefinedError) {
            const string functionName = "CoreRT_BeaconScanner_handleEnableBluetoothRequest";
            nint errorHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall(functionName, errorHandle);
            CoreRT_BeaconScanner_handleEnableBluetoothRequest(this, userDefinedError, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(userDefinedError);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Pushes raw service data with its timestamp, service UUID and signal strength to native
        /// code.
        /// </summary>
        internal unsafe void PushServiceData(CoreDateTime timestamp, CoreGUID serviceUuid, ReadOnlySpan<byte> serviceData, sbyte rssi) {
            const string functionName = "CoreRT_BeaconScanner_pushServiceData";
            nint errorHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall(functionName, errorHandle);
            // The byte count is an int widened to the export's long; a 20-byte span passes 20, and
            // an empty span passes 0.
            int serviceDataSize = serviceData.Length;
            // fixed pins the span's memory so the pointer stays valid while native code reads
            // serviceData_p; rssi, an sbyte from -128 to 127, is widened to int.
            fixed (byte* serviceData_p = &MemoryMarshal.GetReference(serviceData)) {
                CoreRT_BeaconScanner_pushServiceData(this, timestamp, serviceUuid, serviceData_p, serviceDataSize, rssi, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            }
            GC.KeepAlive(this);
            // timestamp and serviceUuid reach native code only as handles, so they are kept alive
            // past the call.
            GC.KeepAlive(timestamp);
            GC.KeepAlive(serviceUuid);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Pushes one iBeacon reading; txPower and rssi are sbytes widened to int by the call.
        /// </summary>
        internal unsafe void PushiBeaconReading(CoreDateTime timestamp, string name, sbyte txPower, sbyte rssi) {
            const string functionName = "CoreRT_BeaconScanner_pushiBeaconReading";
            nint errorHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall(functionName, errorHandle);
            // name goes through Interop.PassStringToCore, and the generated marshaller then passes
            // it as a UTF-8 buffer that lasts for the duration of the call.
            CoreRT_BeaconScanner_pushiBeaconReading(this, timestamp, Interop.PassStringToCore(name), txPower, rssi, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(timestamp);
            Interop.CheckError(errorHandle);
        }

        public unsafe CoreTask StartAsync() {
            const string functionName = "CoreRT_BeaconScanner_startAsync";
            nint errorHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall(functionName, errorHandle);
            // A strong handle allocated before the native call keeps this wrapper alive while the
            // task is pending, even if the caller drops its own reference.
            GCHandle thisHandle = GCHandle.Alloc(this);
            nint __result = CoreRT_BeaconScanner_startAsync(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
            CoreTask? result = CoreTask.PrivateCreateFromHandle(__result);
            if (result != null) {
                // completedHandler is declared null first so the lambda can refer to itself and
                // unsubscribe, leaving the task holding no reference once it fires.
                EventHandler? completedHandler = null;
                completedHandler = (o, e) => {
                    result.Completed -= completedHandler;
                    // The IsAllocated test keeps the handle from being freed twice.
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                result.Completed += completedHandler;
            }
            else {
                // With no task, nothing would ever raise Completed, so the handle is freed at
                // once.
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            // Interop.CheckError receives the pending handle and a true flag along with the error
            // handle.
            Interop.CheckError(errorHandle, true, thisHandle);
            return result!;
        }

        /// <summary>
        /// Same lifetime pattern as StartAsync: the wrapper is pinned by a strong handle until the
        /// stop task completes, or released at once when no task comes back.
        /// </summary>
        public unsafe CoreTask StopAsync() {
            const string functionName = "CoreRT_BeaconScanner_stopAsync";
            nint errorHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall(functionName, errorHandle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            nint __result = CoreRT_BeaconScanner_stopAsync(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
            CoreTask? result = CoreTask.PrivateCreateFromHandle(__result);
            if (result != null) {
                EventHandler? completedHandler = null;
                completedHandler = (o, e) => {
                    result.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                result.Completed += completedHandler;
            }
            else {
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result!;
        }

        /// <summary>
        /// Stops with a caller-supplied error, converted to its native handle; otherwise follows
        /// StopAsync.
        /// </summary>
        internal unsafe CoreTask StopAsync(CoreClientReference userDefinedError) {
            const string functionName = "CoreRT_BeaconScanner_stopAsyncWithError";
            nint errorHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall(functionName, errorHandle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            nint __result = CoreRT_BeaconScanner_stopAsyncWithError(this, userDefinedError, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
            CoreTask? result = CoreTask.PrivateCreateFromHandle(__result);
            // userDefinedError is kept alive only until the native call has returned; the task
            // does not hold it.
            GC.KeepAlive(userDefinedError);
            if (result != null) {
                EventHandler? completedHandler = null;
                completedHandler = (o, e) => {
                    result.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                result.Completed += completedHandler;
            }
            else {
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result!;
        }

        /// <summary>
        /// Each read makes a fresh native call and wraps a new CoreArrayObservable, so repeated
        /// reads return distinct wrappers.
        /// </summary>
        public unsafe CoreArrayObservable AllDiscoveredBeacons {
            get {
                const string functionName = "CoreRT_BeaconScanner_getAllDiscoveredBeacons";
                nint errorHandle = Handle;
                long callId = InteropTrace.Log.BeginNativeCall(functionName, errorHandle);
                nint __result = CoreRT_BeaconScanner_getAllDiscoveredBeacons(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var res = CoreArrayObservable.PrivateCreateFromHandle(__result)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return res;
            }
        }

        /// <summary>
        /// Each read makes a fresh native call and wraps the returned handle in a new CoreError.
        /// </summary>
        public unsafe CoreError Error {
            get {
                const string functionName = "CoreRT_BeaconScanner_getError";
                nint errorHandle = Handle;
                long callId = InteropTrace.Log.BeginNativeCall(functionName, errorHandle);
                nint __result = CoreRT_BeaconScanner_getError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var res = CoreError.PrivateCreateFromHandle(__result)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return res;
            }
        }

        /// <summary>
        /// Each read queries native code afresh; nothing is cached on the managed side.
        /// </summary>
        public unsafe CoreBeaconScannerStatus Status {
            get {
                const string functionName = "CoreRT_BeaconScanner_getStatus";
                nint errorHandle = Handle;
                long callId = InteropTrace.Log.BeginNativeCall(functionName, errorHandle);
                CoreBeaconScannerStatus __result = CoreRT_BeaconScanner_getStatus(this, &errorHandle);
                // The status is an enum rather than a handle, so 0 is logged as the result.
                InteropTrace.Log.EndNativeCall(callId, 0, errorHandle);
                var res = __result;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return res;
            }
        }

        /// <summary>
        /// Registers or clears the BeaconsDiscovered callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetBeaconsDiscoveredCallback(ICoreCallback_BeaconScanner_BeaconsDiscovered? callback)
        {
            // When clearing, the target stays zero and the function pointer null, and these are
            // what native code receives.
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                // The address of a static UnmanagedCallersOnly method is a fixed function pointer,
                // so no delegate has to be kept alive for native code.
                nativeCallback = &OnPrivateBeaconScanner_BeaconsDiscovered;
                // The listener is stored before native registration, so it is already in place
                // when native code first calls.
                _weakBeaconsDiscoveredCallback = new System.WeakReference<ICoreCallback_BeaconScanner_BeaconsDiscovered>(callback);
                InitWeakThisHandle();
                // Every callback kind gets this same weak handle pointer; the callbacks tell kinds
                // apart by which listener field they read.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakBeaconsDiscoveredCallback = null;
            }

            // Native code writes the error handle through this pointer, and CheckError reads it
            // after the call.
            System.IntPtr __outErrorHandle_native;
            // The trace is given the handle directly, since no preset error variable is used here.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_BeaconScanner_setBeaconsDiscoveredCallback", Handle);
            CoreRT_BeaconScanner_setBeaconsDiscoveredCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the RequestDisableBluetooth callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetRequestDisableBluetoothCallback(ICoreCallback_BeaconScanner_DisableBluetoothRequest? callback)
        {
            // When clearing, the target stays zero and the function pointer null, and these are
            // what native code receives.
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateBeaconScanner_RequestDisableBluetooth;
                // The listener is stored before native registration, so it is already in place
                // when native code first calls.
                _weakRequestDisableBluetoothCallback = new System.WeakReference<ICoreCallback_BeaconScanner_DisableBluetoothRequest>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakRequestDisableBluetoothCallback = null;
            }

            System.IntPtr __outErrorHandle_native;
            // Same trace, call and error-check sequence as SetBeaconsDiscoveredCallback.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_BeaconScanner_setRequestDisableBluetoothCallback", Handle);
            CoreRT_BeaconScanner_setRequestDisableBluetoothCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the RequestEnableBluetooth callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetRequestEnableBluetoothCallback(ICoreCallback_BeaconScanner_EnableBluetoothRequest? callback)
        {
            // Mirrors SetRequestDisableBluetoothCallback, with the enable request listener and
            // callback.
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateBeaconScanner_RequestEnableBluetooth;
                // The listener is stored before native registration, so it is already in place
                // when native code first calls.
                _weakRequestEnableBluetoothCallback = new System.WeakReference<ICoreCallback_BeaconScanner_EnableBluetoothRequest>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakRequestEnableBluetoothCallback = null;
            }

            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_BeaconScanner_setRequestEnableBluetoothCallback", Handle);
            // Same trace, call and error-check sequence as SetBeaconsDiscoveredCallback.
            CoreRT_BeaconScanner_setRequestEnableBluetoothCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the StatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetStatusChangedCallback(ICoreCallback_BeaconScanner_StatusChanged? callback)
        {
            // The function pointer type adds the status enum parameter, matching
            // OnPrivateBeaconScanner_StatusChanged.
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, CoreBeaconScannerStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateBeaconScanner_StatusChanged;
                // The listener is stored before native registration, so it is already in place
                // when native code first calls.
                _weakStatusChangedCallback = new System.WeakReference<ICoreCallback_BeaconScanner_StatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakStatusChangedCallback = null;
            }

            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_BeaconScanner_setStatusChangedCallback", Handle);
            // Same trace, call and error-check sequence as SetBeaconsDiscoveredCallback.
            CoreRT_BeaconScanner_setStatusChangedCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
    }
    #endregion

}
