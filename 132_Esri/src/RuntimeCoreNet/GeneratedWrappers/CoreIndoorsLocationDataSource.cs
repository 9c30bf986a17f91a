/*
 * Wraps a native indoor-positioning location data source so that managed code can create it, read
 * and replace its configuration and source tables, push sensor readings into it, and receive its
 * events. Every native call follows one pattern: start a trace, call the entry point with the
 * wrapper converted to its handle and an out error slot, end the trace, keep the managed arguments
 * alive, and then hand the error handle to Interop.CheckError. Native objects returned by getters
 * or passed to callbacks are turned back into wrappers through the PrivateCreateFromHandle
 * factories. Events arrive at static UnmanagedCallersOnly trampolines, which resolve a GCHandle
 * back to this wrapper and forward to a listener held in a WeakReference. The Set*Callback methods
 * install and remove these routes, and DisposeCallbacks removes all five before the base class
 * runs its own cleanup.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers {
    internal sealed partial class CoreIndoorsLocationDataSource : CoreLocationDataSource {
        /// <summary>
        /// Creates the native object from a database path; the runtime marshals the string as a
        /// null-terminated UTF-8 buffer, and a non-zero value written through outErrorHandle
        /// signals failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_IndoorsLocationDataSource_createWithPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string databasePath, nint* outErrorHandle);
        /// <summary>
        /// Pushes one beacon sample; the name is marshalled as UTF-8 by the runtime, and the
        /// timestamp travels as a native handle, not as a managed date.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_IndoorsLocationDataSource_pushiBeaconReading(nint thisHandle, nint timestamp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, int rssi, nint* outErrorHandle);




        /// <summary>
        /// Holds the message listener weakly, so registering a callback does not keep the listener
        /// alive; once it is collected, messages are disposed instead of delivered.
        /// </summary>
        private WeakReference<ICoreCallback_IndoorsLocationDataSource_MessageReceived> _weakMessageReceivedCallback;
        /// <summary>
        /// Weakly held listener for disable-sensor requests; null means nothing is registered and
        /// such requests are ignored on the managed side.
        /// </summary>
        private WeakReference<ICoreCallback_IndoorsLocationDataSource_DisableSensorRequest> _weakRequestDisableSensorCallback;
        /// <summary>
        /// Weakly held listener for enable-sensor requests; null means nothing is registered and
        /// such requests are ignored on the managed side.
        /// </summary>
        private WeakReference<ICoreCallback_IndoorsLocationDataSource_EnableSensorRequest> _weakRequestEnableSensorCallback;
        /// <summary>
        /// Weakly held listener for the start-finished event; when it is absent or collected, the
        /// trampoline disposes the error wrapper it built.
        /// </summary>
        private WeakReference<ICoreCallback_IndoorsLocationDataSource_StartFinished> _weakStartFinishedCallback;
        /// <summary>
        /// Weakly held listener for warning changes; when it is absent or collected, the trampoline
        /// disposes the warning wrapper it built.
        /// </summary>
        private WeakReference<ICoreCallback_IndoorsLocationDataSource_WarningChanged> _weakWarningChangedCallback;

        /// <summary>
        /// Source-generated import for creation from a positioning definition; it returns the new
        /// native handle and reports failure through the out error pointer, the same contract the
        /// other create entry points use.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_createWithIndoorPositioningDefinition")]
        private static unsafe partial IntPtr CoreRT_IndoorsLocationDataSource_createWithIndoorPositioningDefinition(IntPtr definition, IntPtr* outErrorHandle);

        /// <summary>
        /// Creation from a positioning table and a pathways table, marked obsolete in favour of the
        /// definition-based creation; its wrapper constructor keeps the same attribute.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_createWithPositioningTable")]
        [Obsolete("200.7.0 Replaced by ref@IndoorsLocationDataSource.IndoorsLocationDataSource(IndoorPositioningDefinition).")]
        private static unsafe partial IntPtr CoreRT_IndoorsLocationDataSource_createWithPositioningTable(IntPtr positioningTable, IntPtr pathwaysTable, IntPtr* outErrorHandle);

        /// <summary>
        /// Obsolete creation form that also takes a levels table and a positioning id; all four
        /// inputs cross as raw handles.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_createWithPositioningTableAndLevelsTableAndPositioningId")]
        [Obsolete("200.7.0 Replaced by ref@IndoorsLocationDataSource.IndoorsLocationDataSource(IndoorPositioningDefinition).")]
        private static unsafe partial IntPtr CoreRT_IndoorsLocationDataSource_createWithPositioningTableAndLevelsTableAndPositioningId(IntPtr positioningTable, IntPtr pathwaysTable, IntPtr levelsTable, IntPtr positioningId, IntPtr* outErrorHandle);

        /// <summary>
        /// Obsolete creation form with a positioning id but without a levels table.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_createWithPositioningTableAndPositioningId")]
        [Obsolete("200.7.0 Replaced by ref@IndoorsLocationDataSource.IndoorsLocationDataSource(IndoorPositioningDefinition).")]
        private static unsafe partial IntPtr CoreRT_IndoorsLocationDataSource_createWithPositioningTableAndPositioningId(IntPtr positioningTable, IntPtr pathwaysTable, IntPtr positioningId, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle to the current configuration object; the property getter below wraps
        /// it.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_getConfiguration")]
        private static unsafe partial IntPtr CoreRT_IndoorsLocationDataSource_getConfiguration(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the levels table handle; the getter wraps it as an ArcGIS feature table.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_getLevelsTable")]
        private static unsafe partial IntPtr CoreRT_IndoorsLocationDataSource_getLevelsTable(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the pathways table handle for this data source.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_getPathwaysTable")]
        private static unsafe partial IntPtr CoreRT_IndoorsLocationDataSource_getPathwaysTable(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the positioning id as a native handle, which the getter wraps as a GUID object.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_getPositioningId")]
        private static unsafe partial IntPtr CoreRT_IndoorsLocationDataSource_getPositioningId(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the positioning table handle, typed more loosely than the levels and pathways
        /// tables.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_getPositioningTable")]
        private static unsafe partial IntPtr CoreRT_IndoorsLocationDataSource_getPositioningTable(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the current warning as a native error handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_getWarning")]
        private static unsafe partial IntPtr CoreRT_IndoorsLocationDataSource_getWarning(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a native array handle of beacon identifiers, wrapped by GetiBeaconUUIDs.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_getiBeaconUUIDs")]
        private static unsafe partial IntPtr CoreRT_IndoorsLocationDataSource_getiBeaconUUIDs(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Answers a disable-sensor request; the user-defined error handle lets the caller report
        /// why handling failed.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_handleDisableSensorRequest")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_handleDisableSensorRequest(IntPtr thisHandle, CoreSensorType sensorType, IntPtr userDefinedError, IntPtr* outErrorHandle);

        /// <summary>
        /// Obsolete answer to an enable-sensor request that carries no support status; the overload
        /// with CoreSensorSupportStatus supersedes it.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_handleEnableSensorRequest")]
        [Obsolete("200.7.0 Replaced by ref@IndoorsLocationDataSource.handleEnableSensorRequest(SensorType, SensorSupportStatus, ClientReference).")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_handleEnableSensorRequest(IntPtr thisHandle, CoreSensorType sensorType, IntPtr userDefinedError, IntPtr* outErrorHandle);

        /// <summary>
        /// Answers an enable-sensor request and also reports whether the sensor is supported.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_handleEnableSensorRequestWithSensorSupportStatus")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_handleEnableSensorRequestWithSensorSupportStatus(IntPtr thisHandle, CoreSensorType sensorType, CoreSensorSupportStatus sensorSupportStatus, IntPtr userDefinedError, IntPtr* outErrorHandle);

        /// <summary>
        /// Pushes one accelerometer sample; the three axis values pass by value as doubles.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_pushAccelerometerReading")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_pushAccelerometerReading(IntPtr thisHandle, IntPtr timestamp, double x, double y, double z, IntPtr* outErrorHandle);

        /// <summary>
        /// Pushes a location produced by the platform indoor positioning service as a location
        /// handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_pushAppleIPSLocation")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_pushAppleIPSLocation(IntPtr thisHandle, IntPtr appleIpsLocation, IntPtr* outErrorHandle);

        /// <summary>
        /// Pushes a satellite location fix as a location handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_pushGPSLocation")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_pushGPSLocation(IntPtr thisHandle, IntPtr gpsLocation, IntPtr* outErrorHandle);

        /// <summary>
        /// Pushes one gyroscope sample with the same timestamp-plus-three-axes shape as the
        /// accelerometer.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_pushGyroscopeReading")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_pushGyroscopeReading(IntPtr thisHandle, IntPtr timestamp, double x, double y, double z, IntPtr* outErrorHandle);

        /// <summary>
        /// Pushes one magnetometer sample with the same timestamp-plus-three-axes shape.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_pushMagnetometerReading")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_pushMagnetometerReading(IntPtr thisHandle, IntPtr timestamp, double x, double y, double z, IntPtr* outErrorHandle);

        /// <summary>
        /// Pushes one Wi-Fi scan: a timestamp handle plus a native array handle of readings.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_pushWifiScan")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_pushWifiScan(IntPtr thisHandle, IntPtr timestamp, IntPtr wifiReadings, IntPtr* outErrorHandle);

        /// <summary>
        /// Reports a sensor warning described by a user-defined error handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_reportSensorWarning")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_reportSensorWarning(IntPtr thisHandle, IntPtr userDefinedError, IntPtr* outErrorHandle);

        /// <summary>
        /// Replaces the configuration; the value is passed as a handle, and the wrapper stays
        /// referenced only for the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_setConfiguration")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_setConfiguration(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Registers or clears the message callback; passing a null function pointer with a zero
        /// target unregisters it, and targetHandle comes back as the first callback argument.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_setMessageReceivedCallback")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_setMessageReceivedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Registers the disable-sensor callback, which receives the sensor type by value.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_setRequestDisableSensorCallback")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_setRequestDisableSensorCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreSensorType, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Registers the enable-sensor callback, which receives the sensor type by value.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_setRequestEnableSensorCallback")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_setRequestEnableSensorCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreSensorType, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Registers the start-finished callback, which receives an error handle describing the
        /// outcome.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_setStartFinishedCallback")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_setStartFinishedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Registers the warning-changed callback, which receives the new warning as an error
        /// handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_IndoorsLocationDataSource_setWarningChangedCallback")]
        private static unsafe partial void CoreRT_IndoorsLocationDataSource_setWarningChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Used by the public constructors as an empty shell with a zero handle; each of them
        /// assigns the real handle with SetHandle once the native create returns.
        /// </summary>
        private CoreIndoorsLocationDataSource(IntPtr handle) : base(handle) { }
        /// <summary>
        /// Wraps an existing native handle with a known instance id; the factories below are the
        /// only callers shown.
        /// </summary>
        private CoreIndoorsLocationDataSource(IntPtr handle, long instanceId) : base(handle, instanceId) { }
        /// <summary>
        /// Clears every event route before the base cleanup, so the native side stops holding a
        /// function pointer and target handle that lead back to a wrapper being torn down.
        /// </summary>
        protected override void DisposeCallbacks() {
            this.SetMessageReceivedCallback(null);
            this.SetRequestDisableSensorCallback(null);
            this.SetRequestEnableSensorCallback(null);
            this.SetStartFinishedCallback(null);
            this.SetWarningChangedCallback(null);
            // Runs after this class's own callbacks are cleared, so base-class cleanup sees no
            // registration from this subclass.
            base.DisposeCallbacks();
        }


        /// <summary>
        /// Maps a native handle to a wrapper: a zero handle yields null, and a non-zero one yields
        /// either the object the reference table holds for that handle and id or a fresh wrapper.
        /// </summary>
        internal static CoreIndoorsLocationDataSource PrivateCreateFromHandle(IntPtr handle) {
            CoreIndoorsLocationDataSource result = null;
            if (handle != IntPtr.Zero) {
                // The instance id is read from the native object first; the table lookup is keyed
                // by handle and id.
                long instanceId = GetCoreInstanceId(handle);
                // The `as` cast makes a table entry of some other wrapper type count as a miss, so
                // a new CoreIndoorsLocationDataSource is built for the same handle and id.
                result = FromReferenceTable(handle, instanceId) as CoreIndoorsLocationDataSource ?? new CoreIndoorsLocationDataSource(handle, instanceId);
            }
            return result;
        }

        /// <summary>
        /// Builds a new wrapper with no reference-table lookup; the caller supplies the instance id
        /// it already knows.
        /// </summary>
        internal static CoreIndoorsLocationDataSource PrivateCreateFromHandleInternal_CoreIndoorsLocationDataSource(IntPtr handle, long instanceId) {
            return new CoreIndoorsLocationDataSource(handle, instanceId);
        }

        /// <summary>
        /// Builds the native object from a positioning definition; the chained constructor starts
        /// with a zero handle, and the real one is installed after the native call.
        /// </summary>
        public unsafe CoreIndoorsLocationDataSource(CoreIndoorPositioningDefinition definition) : this(IntPtr.Zero) {
            IntPtr error;
            // No handle exists yet, so the trace records IntPtr.Zero as the target of this call.
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_createWithIndoorPositioningDefinition), IntPtr.Zero);
            // The definition wrapper converts implicitly to its native handle; the native side
            // writes its error into the local error slot.
            var response = CoreRT_IndoorsLocationDataSource_createWithIndoorPositioningDefinition(definition, &error);
            InteropTrace.Log.EndNativeCall(callId, response, error);
            // Keeps the definition wrapper reachable until the native call has returned, so it
            // cannot be finalized and release its handle while native code is still using it.
            GC.KeepAlive(definition);

            // The handle is installed even when creation failed, so that Dispose below has
            // something to release.
            this.SetHandle(response);
            // On failure the object is disposed before the error check, so a half-built wrapper
            // does not keep a native handle it cannot use.
            if (error != IntPtr.Zero) {
                Dispose();
            }

            // The error is inspected only after disposal; a zero error handle means creation
            // succeeded.
            Interop.CheckError(error, true);

            // Registration happens last, with the same handle that SetHandle installed, so that
            // PrivateCreateFromHandle can later find this object.
            RegisterInstance(response);
        }

        /// <summary>
        /// Internal construction from a database path, with the same shell, install,
        /// dispose-on-error, check and register sequence as the public constructors.
        /// </summary>
        internal unsafe CoreIndoorsLocationDataSource(string databasePath) : this(IntPtr.Zero) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_createWithPath), IntPtr.Zero);
            // The path's return value from PassStringToCore is marshalled to UTF-8 by the
            // DllImport attribute; no wrapper argument needs KeepAlive here.
            var response = CoreRT_IndoorsLocationDataSource_createWithPath(Interop.PassStringToCore(databasePath), &error);
            InteropTrace.Log.EndNativeCall(callId, response, error);

            this.SetHandle(response);
            if (error != IntPtr.Zero) {
                Dispose();
            }

            Interop.CheckError(error, true);

            RegisterInstance(response);
        }

        /// <summary>
        /// Obsolete construction from a positioning table and a pathways table; both wrappers
        /// convert to handles and are kept alive until the native create returns.
        /// </summary>
        [Obsolete("200.7.0 Replaced by ref@IndoorsLocationDataSource.IndoorsLocationDataSource(IndoorPositioningDefinition).")]
        public unsafe CoreIndoorsLocationDataSource(CoreFeatureTable positioningTable, CoreArcGISFeatureTable pathwaysTable) : this(IntPtr.Zero) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_createWithPositioningTable), IntPtr.Zero);
            var response = CoreRT_IndoorsLocationDataSource_createWithPositioningTable(positioningTable, pathwaysTable, &error);
            InteropTrace.Log.EndNativeCall(callId, response, error);
            // Each managed argument gets its own KeepAlive; without them, one could be collected
            // between its handle conversion and the end of the native call.
            GC.KeepAlive(positioningTable);
            GC.KeepAlive(pathwaysTable);

            // The handle is installed before the error test so that Dispose can release whatever
            // the native create returned.
            this.SetHandle(response);
            if (error != IntPtr.Zero) {
                Dispose();
            }

            Interop.CheckError(error, true);

            RegisterInstance(response);
        }

        /// <summary>
        /// Obsolete construction that adds a levels table and a positioning id; four wrappers are
        /// converted to handles and four are kept alive.
        /// </summary>
        [Obsolete("200.7.0 Replaced by ref@IndoorsLocationDataSource.IndoorsLocationDataSource(IndoorPositioningDefinition).")]
        public unsafe CoreIndoorsLocationDataSource(CoreFeatureTable positioningTable, CoreArcGISFeatureTable pathwaysTable, CoreArcGISFeatureTable levelsTable, CoreGUID positioningId) : this(IntPtr.Zero) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_createWithPositioningTableAndLevelsTableAndPositioningId), IntPtr.Zero);
            var response = CoreRT_IndoorsLocationDataSource_createWithPositioningTableAndLevelsTableAndPositioningId(positioningTable, pathwaysTable, levelsTable, positioningId, &error);
            InteropTrace.Log.EndNativeCall(callId, response, error);
            GC.KeepAlive(positioningTable);
            GC.KeepAlive(pathwaysTable);
            GC.KeepAlive(levelsTable);
            GC.KeepAlive(positioningId);

            // The same install-then-dispose-on-error order as the other constructors is kept here.
            this.SetHandle(response);
            if (error != IntPtr.Zero) {
                Dispose();
            }

            Interop.CheckError(error, true);

            RegisterInstance(response);
        }

        /// <summary>
        /// Obsolete construction with a positioning id but no levels table; the steps match the
        /// four-argument form.
        /// </summary>
        [Obsolete("200.7.0 Replaced by ref@IndoorsLocationDataSource.IndoorsLocationDataSource(IndoorPositioningDefinition).")]
        public unsafe CoreIndoorsLocationDataSource(CoreFeatureTable positioningTable, CoreArcGISFeatureTable pathwaysTable, CoreGUID positioningId) : this(IntPtr.Zero) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_createWithPositioningTableAndPositioningId), IntPtr.Zero);
            var response = CoreRT_IndoorsLocationDataSource_createWithPositioningTableAndPositioningId(positioningTable, pathwaysTable, positioningId, &error);
            InteropTrace.Log.EndNativeCall(callId, response, error);
            GC.KeepAlive(positioningTable);
            GC.KeepAlive(pathwaysTable);
            GC.KeepAlive(positioningId);

            this.SetHandle(response);
            if (error != IntPtr.Zero) {
                Dispose();
            }

            Interop.CheckError(error, true);

            RegisterInstance(response);
        }

        /// <summary>
        /// Reads or replaces the configuration object held by the native data source.
        /// </summary>
        public unsafe CoreIndoorsLocationDataSourceConfiguration Configuration {
            get {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_getConfiguration), this.Handle);
                // `this` converts implicitly to the native handle; the KeepAlive after the call
                // keeps the wrapper from being finalized while native code runs.
                var response = CoreRT_IndoorsLocationDataSource_getConfiguration(this, &error);
                InteropTrace.Log.EndNativeCall(callId, response, error);
                // The returned handle is wrapped before the error is checked, so the wrapper
                // already exists when a failure is reported.
                var result = CoreIndoorsLocationDataSourceConfiguration.PrivateCreateFromHandle(response);
                GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return result;
            }
            // Replaces the configuration; the new value crosses as a handle and is kept alive
            // until the native call returns.
            set {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_setConfiguration), this.Handle);
                CoreRT_IndoorsLocationDataSource_setConfiguration(this, value, &error);
                // Setters have no native result, so the trace closes with IntPtr.Zero as the
                // response.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                GC.KeepAlive(value);

                Interop.CheckError(error, true);

            }
        }

        /// <summary>
        /// Reads the levels table back from the native object; each read makes a native call and
        /// goes through the factory for a wrapper.
        /// </summary>
        public unsafe CoreArcGISFeatureTable LevelsTable {
            get {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_getLevelsTable), this.Handle);
                var response = CoreRT_IndoorsLocationDataSource_getLevelsTable(this, &error);
                InteropTrace.Log.EndNativeCall(callId, response, error);
                var result = CoreArcGISFeatureTable.PrivateCreateFromHandle(response);
                GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return result;
            }
        }

        /// <summary>
        /// Reads the pathways table, using the same call, wrap and check order as the other
        /// getters.
        /// </summary>
        public unsafe CoreArcGISFeatureTable PathwaysTable {
            get {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_getPathwaysTable), this.Handle);
                var response = CoreRT_IndoorsLocationDataSource_getPathwaysTable(this, &error);
                InteropTrace.Log.EndNativeCall(callId, response, error);
                var result = CoreArcGISFeatureTable.PrivateCreateFromHandle(response);
                GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return result;
            }
        }

        /// <summary>
        /// Reads the positioning id; the GUID comes back as a native handle and is wrapped by
        /// CoreGUID.
        /// </summary>
        public unsafe CoreGUID PositioningId {
            get {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_getPositioningId), this.Handle);
                var response = CoreRT_IndoorsLocationDataSource_getPositioningId(this, &error);
                InteropTrace.Log.EndNativeCall(callId, response, error);
                var result = CoreGUID.PrivateCreateFromHandle(response);
                GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return result;
            }
        }

        /// <summary>
        /// Reads the positioning table, typed as a plain feature table, unlike the ArcGIS-typed
        /// levels and pathways tables.
        /// </summary>
        public unsafe CoreFeatureTable PositioningTable {
            get {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_getPositioningTable), this.Handle);
                var response = CoreRT_IndoorsLocationDataSource_getPositioningTable(this, &error);
                InteropTrace.Log.EndNativeCall(callId, response, error);
                var result = CoreFeatureTable.PrivateCreateFromHandle(response);
                GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return result;
            }
        }

        /// <summary>
        /// Reads the current warning as an error wrapper; the warning-changed event delivers the
        /// same kind of object.
        /// </summary>
        public unsafe CoreError Warning {
            get {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_getWarning), this.Handle);
                var response = CoreRT_IndoorsLocationDataSource_getWarning(this, &error);
                InteropTrace.Log.EndNativeCall(callId, response, error);
                var result = CoreError.PrivateCreateFromHandle(response);
                GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return result;
            }
        }

        /// <summary>
        /// Native entry point for messages; targetHandle is the GCHandle value passed at
        /// registration, and it is turned back into this wrapper here.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateIndoorsLocationDataSource_MessageReceived(IntPtr targetHandle, IntPtr infoMessage) {
            // If the handle's target has been collected or is not this type, the cast yields null
            // and the message is disposed in the else branch.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreIndoorsLocationDataSource;
            // The message wrapper is built before the listener is known, so the else branch must
            // dispose it to release the native message.
            var message = CoreIPSInfoMessage.PrivateCreateFromHandle(infoMessage);
            // With no live target, the trace records IntPtr.Zero as the callback's owner.
            var trace = InteropTrace.Log.BeginCallback("IndoorsLocationDataSource_messageReceived", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(trace, "CoreIPSInfoMessage", infoMessage);
            ICoreCallback_IndoorsLocationDataSource_MessageReceived callback;
            // Delivery needs three things: a live target, a registered WeakReference, and a
            // listener still alive.
            if (target != null && target._weakMessageReceivedCallback != null && target._weakMessageReceivedCallback.TryGetTarget(out callback)) {
                // On delivery, the message wrapper is handed to the listener, and this trampoline
                // does not dispose it.
                callback.MessageReceived(message);
            } else {
                // No listener took the message, so it is released here; the null-conditional
                // allows a wrapper that was never created.
                message?.Dispose();
            }
            // Keeps the target reachable until the callback has finished, so it cannot be
            // collected while its listener is running.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(trace);
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateIndoorsLocationDataSource_RequestDisableSensor(IntPtr targetHandle, CoreSensorType sensorType) {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreIndoorsLocationDataSource;
            CoreSensorType sensorType_;
                sensorType_ = sensorType;
            var trace = InteropTrace.Log.BeginCallback("IndoorsLocationDataSource_disableSensorRequest", target?.Handle ?? IntPtr.Zero);
            ICoreCallback_IndoorsLocationDataSource_DisableSensorRequest callback;
            // A missing target, a missing registration or a collected listener each drop the
            // request silently.
            if (target != null && target._weakRequestDisableSensorCallback != null && target._weakRequestDisableSensorCallback.TryGetTarget(out callback))
                callback.DisableSensorRequest(sensorType_);
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(trace);
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateIndoorsLocationDataSource_RequestEnableSensor(IntPtr targetHandle, CoreSensorType sensorType) {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreIndoorsLocationDataSource;
            CoreSensorType sensorType_;
                sensorType_ = sensorType;
            var trace = InteropTrace.Log.BeginCallback("IndoorsLocationDataSource_enableSensorRequest", target?.Handle ?? IntPtr.Zero);
            ICoreCallback_IndoorsLocationDataSource_EnableSensorRequest callback;
            if (target != null && target._weakRequestEnableSensorCallback != null && target._weakRequestEnableSensorCallback.TryGetTarget(out callback))
                callback.EnableSensorRequest(sensorType_);
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(trace);
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateIndoorsLocationDataSource_StartFinished(IntPtr targetHandle, IntPtr error) {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreIndoorsLocationDataSource;
            // The error wrapper is built before the listener check, even when the listener turns
            // out to be gone.
            var error_ = CoreError.PrivateCreateFromHandle(error);
            var trace = InteropTrace.Log.BeginCallback("IndoorsLocationDataSource_startFinished", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(trace, "CoreError", error);
            ICoreCallback_IndoorsLocationDataSource_StartFinished callback;
            if (target != null && target._weakStartFinishedCallback != null && target._weakStartFinishedCallback.TryGetTarget(out callback)) {
                // The listener becomes responsible for the error wrapper; on the other branch it
                // is disposed immediately.
                callback.StartFinished(error_);
            } else {
                error_?.Dispose();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(trace);
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateIndoorsLocationDataSource_WarningChanged(IntPtr targetHandle, IntPtr warning) {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreIndoorsLocationDataSource;
            var warning_ = CoreError.PrivateCreateFromHandle(warning);
            var trace = InteropTrace.Log.BeginCallback("IndoorsLocationDataSource_warningChanged", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(trace, "CoreError", warning);
            ICoreCallback_IndoorsLocationDataSource_WarningChanged callback;
            if (target != null && target._weakWarningChangedCallback != null && target._weakWarningChangedCallback.TryGetTarget(out callback)) {
                // Ownership of the warning wrapper passes to the listener; the else branch
                // disposes it so the native warning is released.
                callback.WarningChanged(warning_);
            } else {
                warning_?.Dispose();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(trace);
        }

        /// <summary>
        /// Returns the beacon identifiers as a native array wrapper, built before the error check
        /// as in the property getters.
        /// </summary>
        internal unsafe CoreArray GetiBeaconUUIDs() {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_getiBeaconUUIDs), this.Handle);
            var response = CoreRT_IndoorsLocationDataSource_getiBeaconUUIDs(this, &error);
            InteropTrace.Log.EndNativeCall(callId, response, error);
            var result = CoreArray.PrivateCreateFromHandle(response);
            GC.KeepAlive(this);

            Interop.CheckError(error, true);

            return result;
        }

        /// <summary>
        /// Sends the app's answer to a disable-sensor request; userDefinedError stays alive until
        /// the native call returns.
        /// </summary>
        internal unsafe void HandleDisableSensorRequest(CoreSensorType sensorType, CoreClientReference userDefinedError) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_handleDisableSensorRequest), this.Handle);
            CoreRT_IndoorsLocationDataSource_handleDisableSensorRequest(this, sensorType, userDefinedError, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(userDefinedError);

            Interop.CheckError(error, true);

        }

        /// <summary>
        /// Obsolete answer to an enable-sensor request with no support status; it maps onto the
        /// matching native entry point and passes the same arguments.
        /// </summary>
        [Obsolete("200.7.0 Replaced by ref@IndoorsLocationDataSource.handleEnableSensorRequest(SensorType, SensorSupportStatus, ClientReference).")]
        internal unsafe void HandleEnableSensorRequest(CoreSensorType sensorType, CoreClientReference userDefinedError) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_handleEnableSensorRequest), this.Handle);
            CoreRT_IndoorsLocationDataSource_handleEnableSensorRequest(this, sensorType, userDefinedError, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(userDefinedError);

            Interop.CheckError(error, true);

        }

        /// <summary>
        /// Preferred answer to an enable-sensor request, carrying whether the sensor is supported
        /// along with an optional user error.
        /// </summary>
        internal unsafe void HandleEnableSensorRequest(CoreSensorType sensorType, CoreSensorSupportStatus sensorSupportStatus, CoreClientReference userDefinedError) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_handleEnableSensorRequestWithSensorSupportStatus), this.Handle);
            CoreRT_IndoorsLocationDataSource_handleEnableSensorRequestWithSensorSupportStatus(this, sensorType, sensorSupportStatus, userDefinedError, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(userDefinedError);

            Interop.CheckError(error, true);

        }

        /// <summary>
        /// Pushes an accelerometer sample; only the timestamp is a wrapper that needs KeepAlive,
        /// since the axes are plain doubles.
        /// </summary>
        internal unsafe void PushAccelerometerReading(CoreDateTime timestamp, double x, double y, double z) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_pushAccelerometerReading), this.Handle);
            CoreRT_IndoorsLocationDataSource_pushAccelerometerReading(this, timestamp, x, y, z, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(timestamp);

            Interop.CheckError(error, true);

        }

        /// <summary>
        /// Pushes a location from the platform indoor positioning service; the location wrapper is
        /// kept alive for the call.
        /// </summary>
        internal unsafe void PushAppleIPSLocation(CoreLocation appleIpsLocation) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_pushAppleIPSLocation), this.Handle);
            CoreRT_IndoorsLocationDataSource_pushAppleIPSLocation(this, appleIpsLocation, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(appleIpsLocation);

            Interop.CheckError(error, true);

        }

        /// <summary>
        /// Pushes a satellite location fix, passed as a location handle and kept alive until the
        /// call returns.
        /// </summary>
        internal unsafe void PushGPSLocation(CoreLocation gpsLocation) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_pushGPSLocation), this.Handle);
            CoreRT_IndoorsLocationDataSource_pushGPSLocation(this, gpsLocation, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(gpsLocation);

            Interop.CheckError(error, true);

        }

        /// <summary>
        /// Pushes a gyroscope sample, with the same timestamp handling as the accelerometer.
        /// </summary>
        internal unsafe void PushGyroscopeReading(CoreDateTime timestamp, double x, double y, double z) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_pushGyroscopeReading), this.Handle);
            CoreRT_IndoorsLocationDataSource_pushGyroscopeReading(this, timestamp, x, y, z, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(timestamp);

            Interop.CheckError(error, true);

        }

        /// <summary>
        /// Pushes a magnetometer sample, with the same timestamp handling as the other motion
        /// sensors.
        /// </summary>
        internal unsafe void PushMagnetometerReading(CoreDateTime timestamp, double x, double y, double z) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_pushMagnetometerReading), this.Handle);
            CoreRT_IndoorsLocationDataSource_pushMagnetometerReading(this, timestamp, x, y, z, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(timestamp);

            Interop.CheckError(error, true);

        }

        /// <summary>
        /// Pushes a Wi-Fi scan; both the timestamp and the readings array are wrappers, so both are
        /// kept alive.
        /// </summary>
        internal unsafe void PushWifiScan(CoreDateTime timestamp, CoreArray wifiReadings) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_pushWifiScan), this.Handle);
            CoreRT_IndoorsLocationDataSource_pushWifiScan(this, timestamp, wifiReadings, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(timestamp);
            GC.KeepAlive(wifiReadings);

            Interop.CheckError(error, true);

        }

        /// <summary>
        /// Pushes one beacon reading; the name is marshalled as UTF-8 and the signal strength
        /// passes unchanged as an int.
        /// </summary>
        internal unsafe void PushiBeaconReading(CoreDateTime timestamp, string name, int rssi) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_pushiBeaconReading), this.Handle);
            CoreRT_IndoorsLocationDataSource_pushiBeaconReading(this, timestamp, Interop.PassStringToCore(name), rssi, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(timestamp);

            Interop.CheckError(error, true);

        }

        /// <summary>
        /// Reports a sensor warning through a user-defined error that is kept alive during the
        /// call.
        /// </summary>
        internal unsafe void ReportSensorWarning(CoreClientReference userDefinedError) {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_IndoorsLocationDataSource_reportSensorWarning), this.Handle);
            CoreRT_IndoorsLocationDataSource_reportSensorWarning(this, userDefinedError, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(userDefinedError);

            Interop.CheckError(error, true);

        }
    
        /// <summary>
        /// Registers or clears the MessageReceived callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetMessageReceivedCallback(ICoreCallback_IndoorsLocationDataSource_MessageReceived? callback)
        {
            // A zero target together with a null function pointer is what tells the native side to
            // unregister.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Takes the address of the static trampoline; UnmanagedCallersOnly is what allows
                // a managed method to be used as an unmanaged function pointer.
                nativeCallback = &OnPrivateIndoorsLocationDataSource_MessageReceived;
                // The listener is stored before the native registration, so an event fired during
                // or right after registration can already find it.
                _weakMessageReceivedCallback = new System.WeakReference<ICoreCallback_IndoorsLocationDataSource_MessageReceived>(callback);
                // Makes sure _weakThisHandle is set before it is read on the next line.
                InitWeakThisHandle();
                // This handle value is what the trampoline later resolves, through
                // GCHandle.FromIntPtr, back to this wrapper.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the field makes any event already in flight fall through to the dispose
                // branch of the trampoline.
                _weakMessageReceivedCallback = null;
            }

            // The native error slot for the registration call, checked after tracing.
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSource_setMessageReceivedCallback", Handle);
            // `this` converts to the native handle; the native side keeps the function pointer and
            // targetHandle, or drops them when both are empty.
            CoreRT_IndoorsLocationDataSource_setMessageReceivedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps this wrapper alive until registration has finished.
            System.GC.KeepAlive(this);
            // Unlike the other calls in this type, the check here is made with only the error
            // handle, no second argument.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the RequestDisableSensor callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetRequestDisableSensorCallback(ICoreCallback_IndoorsLocationDataSource_DisableSensorRequest? callback)
        {
            // Starts as unregistration: a zero target and a null pointer unless a listener is
            // supplied.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreSensorType, void> nativeCallback = null;
            if (callback != null)
            {
                // Routes disable-sensor requests to the static trampoline.
                nativeCallback = &OnPrivateIndoorsLocationDataSource_RequestDisableSensor;
                // Stored before the native registration so that an early request finds the
                // listener.
                _weakRequestDisableSensorCallback = new System.WeakReference<ICoreCallback_IndoorsLocationDataSource_DisableSensorRequest>(callback);
                // Prepares _weakThisHandle before its value is taken on the next line.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With the field cleared, later disable requests are dropped on the managed side.
                _weakRequestDisableSensorCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSource_setRequestDisableSensorCallback", Handle);
            // Registers or clears the native route for disable-sensor requests.
            CoreRT_IndoorsLocationDataSource_setRequestDisableSensorCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the RequestEnableSensor callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetRequestEnableSensorCallback(ICoreCallback_IndoorsLocationDataSource_EnableSensorRequest? callback)
        {
            // Same unregistration default for the enable-sensor route.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreSensorType, void> nativeCallback = null;
            if (callback != null)
            {
                // Routes enable-sensor requests to their own static trampoline.
                nativeCallback = &OnPrivateIndoorsLocationDataSource_RequestEnableSensor;
                // Stored before registration so that early requests are delivered.
                _weakRequestEnableSensorCallback = new System.WeakReference<ICoreCallback_IndoorsLocationDataSource_EnableSensorRequest>(callback);
                // Prepares _weakThisHandle before its value is taken on the next line.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With the field cleared, later enable requests are dropped on the managed side.
                _weakRequestEnableSensorCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSource_setRequestEnableSensorCallback", Handle);
            // Registers or clears the native route for enable-sensor requests.
            CoreRT_IndoorsLocationDataSource_setRequestEnableSensorCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the StartFinished callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetStartFinishedCallback(ICoreCallback_IndoorsLocationDataSource_StartFinished? callback)
        {
            // Same unregistration default for the start-finished route.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Routes start completion to its trampoline, which owns the error wrapper until it
                // is handed off or disposed.
                nativeCallback = &OnPrivateIndoorsLocationDataSource_StartFinished;
                // Stored before registration so that a start finishing quickly still reaches the
                // listener.
                _weakStartFinishedCallback = new System.WeakReference<ICoreCallback_IndoorsLocationDataSource_StartFinished>(callback);
                // Prepares _weakThisHandle before its value is taken on the next line.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With the field cleared, completion errors are disposed instead of delivered.
                _weakStartFinishedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSource_setStartFinishedCallback", Handle);
            // Registers or clears the native route for start completion.
            CoreRT_IndoorsLocationDataSource_setStartFinishedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the WarningChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetWarningChangedCallback(ICoreCallback_IndoorsLocationDataSource_WarningChanged? callback)
        {
            // Same unregistration default for the warning-changed route.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Routes warning changes to their trampoline, which hands off or disposes the
                // warning wrapper.
                nativeCallback = &OnPrivateIndoorsLocationDataSource_WarningChanged;
                // Stored before registration so that an immediate warning reaches the listener.
                _weakWarningChangedCallback = new System.WeakReference<ICoreCallback_IndoorsLocationDataSource_WarningChanged>(callback);
                // Prepares _weakThisHandle before its value is taken on the next line.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With the field cleared, warnings are disposed instead of delivered.
                _weakWarningChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSource_setWarningChangedCallback", Handle);
            // Registers or clears the native route for warning changes.
            CoreRT_IndoorsLocationDataSource_setWarningChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
