/*
 * Wraps a native incident object, held by a handle, and exposes its routing settings as managed
 * properties and methods. The public constructor asks the native library to create the incident
 * from a point. PrivateCreateFromHandle and PrivateCreateFromHandleInternal_CoreIncident wrap a
 * handle that already exists, and PrivateDestroyHandle releases it. Each property accessor and
 * both added-cost methods follow one sequence: log the start of the native call, make the call
 * with an out error handle, log the end, keep the wrapper reachable, then pass the error handle to
 * Interop.CheckError. Handles returned for geometry and network location are wrapped in their own
 * wrapper types.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 0108 //new keyword hiding
#pragma warning disable 0114
#pragma warning disable 1591

namespace RuntimeCoreNet.GeneratedWrappers {
    /// <summary>
    /// Sealed wrapper whose handle storage and disposal come from CoreWrapperBase; this class adds
    /// the native entry points and the managed surface over them.
    /// </summary>
    internal sealed class CoreIncident : CoreWrapperBase {
        /// <summary>
        /// Every import uses the Cdecl convention and reports failure through a trailing out
        /// parameter rather than through its return value; that out value is the error handle later
        /// given to Interop.CheckError.
        /// </summary>
        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr CoreRT_Incident_createWithPoint(IntPtr point, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_Incident_destroy(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern CoreCurbApproach CoreRT_Incident_getCurbApproach(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern double CoreRT_Incident_getCurrentBearing(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern double CoreRT_Incident_getCurrentBearingTolerance(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern double CoreRT_Incident_getDistanceToNetworkLocation(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr CoreRT_Incident_getGeometry(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern double CoreRT_Incident_getImpedanceCutoff(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern int CoreRT_Incident_getIncidentId(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern CoreLocationStatus CoreRT_Incident_getLocationStatus(IntPtr thisHandle, out IntPtr outErrorHandle);

        /// <summary>
        /// The name comes back as a CoreInteropString rather than as a handle, and the Name getter
        /// turns it into a managed string with Interop.ConvertString.
        /// </summary>
        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern CoreInteropString CoreRT_Incident_getName(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern double CoreRT_Incident_getNavigationLatency(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern double CoreRT_Incident_getNavigationSpeed(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr CoreRT_Incident_getNetworkLocation(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern int CoreRT_Incident_getTargetFacilityCount(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_Incident_setCurbApproach(IntPtr thisHandle, CoreCurbApproach value, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_Incident_setCurrentBearing(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_Incident_setCurrentBearingTolerance(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_Incident_setImpedanceCutoff(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_Incident_setIncidentId(IntPtr thisHandle, int value, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_Incident_setNavigationLatency(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_Incident_setNavigationSpeed(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_Incident_setNetworkLocation(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_Incident_setTargetFacilityCount(IntPtr thisHandle, int value, out IntPtr outErrorHandle);

        /// <summary>
        /// The three imports from here on marshal their string arguments as zero-terminated UTF-8,
        /// so managed text is converted on each call instead of being passed as UTF-16.
        /// </summary>
        [DllImport(Interop.Dll, SetLastError = false, CallingConvention = CallingConvention.Cdecl)]
        internal extern static double CoreRT_Incident_getAddedCost(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __attributeName_native, out IntPtr __outErrorHandle_native);

        [DllImport(Interop.Dll, SetLastError = false, CallingConvention = CallingConvention.Cdecl)]
        internal extern static void CoreRT_Incident_setAddedCost(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __attributeName_native, double __addedCost_native, out IntPtr __outErrorHandle_native);

        [DllImport(Interop.Dll, SetLastError = false, CallingConvention = CallingConvention.Cdecl)]
        internal extern static void CoreRT_Incident_setName(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, out IntPtr __outErrorHandle_native);

        /// <summary>
        /// Only stores the handle through the base constructor and makes no native call, so the
        /// public constructor can chain here with IntPtr.Zero and set the real handle once creation
        /// succeeds.
        /// </summary>
        private CoreIncident(IntPtr handle)
            : base(handle) {
        }

        /// <summary>
        /// Receives a pointer to the caller's error slot, so a destroy failure is written straight
        /// into that slot rather than being checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_destroy", Handle);
            CoreRT_Incident_destroy(this, out *errorInfoHandle);
            // The destruction is logged under the call id that BeginNativeCall returned, which
            // pairs the two trace entries for this handle.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This wrapper registers no native callbacks, so there is nothing to detach when it is
        /// disposed.
        /// </summary>
        protected override void DisposeCallbacks() {
        }

        /// <summary>
        /// Maps a zero handle to null instead of to a wrapper; for example IntPtr.Zero gives null,
        /// while any other value gives a new CoreIncident holding that handle.
        /// </summary>
        internal static CoreIncident PrivateCreateFromHandle(IntPtr handle) {
            CoreIncident result = null;

            if (handle != IntPtr.Zero) {
                result = new CoreIncident(handle);
            }

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle without a zero check, so
        /// IntPtr.Zero yields a wrapper around an empty handle rather than null.
        /// </summary>
        internal static CoreIncident PrivateCreateFromHandleInternal_CoreIncident(IntPtr handle) {
            return new CoreIncident(handle);
        }

        /// <summary>
        /// Creates a new native incident located at the given point; the wrapper starts with an
        /// empty handle and receives the created one below.
        /// </summary>
        public CoreIncident(CorePoint point)
            : this(IntPtr.Zero) {
            // IntPtr.Zero is logged as the handle because no native incident exists before this
            // call.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_createWithPoint", IntPtr.Zero);
            IntPtr ptrOutError;
            var _outPtr = CoreRT_Incident_createWithPoint(point, out ptrOutError);
            InteropTrace.Log.EndNativeCall(callId, _outPtr, ptrOutError);
            // Keeps the point wrapper reachable until the native call has returned, so it cannot
            // become unreachable while the native side may still be reading its handle.
            GC.KeepAlive(point);
            // The handle is stored before the error check so that Dispose below has the handle to
            // release if creation reported an error.
            SetHandle(_outPtr);

            // When an error is reported, the wrapper is disposed before Interop.CheckError runs,
            // so any handle the native call returned is released before the error is dealt with.
            if (ptrOutError != IntPtr.Zero) {
                Dispose();
            }

            Interop.CheckError(ptrOutError);
        }

        /// <summary>
        /// Each getter and setter below repeats the same sequence; only the native function and the
        /// value type change.
        /// </summary>
        public CoreCurbApproach CurbApproach {
            get {
                IntPtr ptrOutError;
                // The current handle is logged before the call so the trace shows which incident
                // was targeted. EndNativeCall receives IntPtr.Zero here because this call returns
                // an enum, not a handle.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getCurbApproach", Handle);
                var _outValue = CoreRT_Incident_getCurbApproach(this, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                // Without this line the runtime may treat the wrapper as unreachable once its
                // handle has been passed to the native function, before that function returns.
                GC.KeepAlive(this);
                // The error is checked only after the end of the call is traced and the wrapper
                // kept alive, so the trace is complete even when an error is reported.
                Interop.CheckError(ptrOutError);
                return _outValue;
            }

            // The new enum value goes straight to the native incident; the managed side keeps no
            // copy, so the getter reads whatever the native object holds.
            set {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_setCurbApproach", Handle);
                CoreRT_Incident_setCurbApproach(this, value, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
            }
        }

        /// <summary>
        /// The bearing is forwarded as a raw double with no range check on the managed side.
        /// </summary>
        public double CurrentBearing {
            get {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getCurrentBearing", Handle);
                var _outValue = CoreRT_Incident_getCurrentBearing(this, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
                return _outValue;
            }

            set {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_setCurrentBearing", Handle);
                CoreRT_Incident_setCurrentBearing(this, value, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
            }
        }

        /// <summary>
        /// Read and written as a raw double in the same way as CurrentBearing, with no check on the
        /// managed side.
        /// </summary>
        public double CurrentBearingTolerance {
            get {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getCurrentBearingTolerance", Handle);
                var _outValue = CoreRT_Incident_getCurrentBearingTolerance(this, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
                return _outValue;
            }

            set {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_setCurrentBearingTolerance", Handle);
                CoreRT_Incident_setCurrentBearingTolerance(this, value, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
            }
        }

        /// <summary>
        /// Read-only: this class imports a getter for this value but no setter.
        /// </summary>
        public double DistanceToNetworkLocation {
            get {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getDistanceToNetworkLocation", Handle);
                var _outValue = CoreRT_Incident_getDistanceToNetworkLocation(this, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
                return _outValue;
            }
        }

        /// <summary>
        /// Read-only; each read builds a new CorePoint wrapper around the handle the native call
        /// returns.
        /// </summary>
        public CorePoint Geometry {
            get {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getGeometry", Handle);
                var _outValue = CoreRT_Incident_getGeometry(this, out ptrOutError);
                // Here the returned handle itself is traced, unlike the value-returning getters,
                // which log IntPtr.Zero.
                InteropTrace.Log.EndNativeCall(callId, _outValue, ptrOutError);
                // Wrapping goes through PrivateCreateFromHandle, so a zero handle becomes null.
                // The wrapper is created before the error check runs.
                var _outValueWrapped = CorePoint.PrivateCreateFromHandle(_outValue);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
                return _outValueWrapped;
            }
        }

        /// <summary>
        /// Forwarded as a raw double in both directions, with no check on the managed side.
        /// </summary>
        public double ImpedanceCutoff {
            get {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getImpedanceCutoff", Handle);
                var _outValue = CoreRT_Incident_getImpedanceCutoff(this, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
                return _outValue;
            }

            set {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_setImpedanceCutoff", Handle);
                CoreRT_Incident_setImpedanceCutoff(this, value, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
            }
        }

        /// <summary>
        /// An integer id stored on the native incident; nothing here checks it for uniqueness, so
        /// duplicate values are forwarded as given.
        /// </summary>
        public int IncidentId {
            get {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getIncidentId", Handle);
                var _outValue = CoreRT_Incident_getIncidentId(this, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
                return _outValue;
            }

            set {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_setIncidentId", Handle);
                CoreRT_Incident_setIncidentId(this, value, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
            }
        }

        /// <summary>
        /// Read-only enum: no setter is imported for the location status.
        /// </summary>
        public CoreLocationStatus LocationStatus {
            get {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getLocationStatus", Handle);
                var _outValue = CoreRT_Incident_getLocationStatus(this, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
                return _outValue;
            }
        }

        public string Name {
            get {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getName", Handle);
                // The native string is converted before the end of the call is logged and before
                // the error check, so the conversion runs even when the error handle is set.
                var _outValue = Interop.ConvertString(CoreRT_Incident_getName(this, out ptrOutError));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
                return _outValue;
            }

            set {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_setName", Handle);
                // The string returned by Interop.PassStringToCore is then marshalled as UTF-8, as
                // the setName import declares.
                CoreRT_Incident_setName(this, Interop.PassStringToCore(value), out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
            }
        }

        /// <summary>
        /// Forwarded as a raw double in both directions, with no check on the managed side.
        /// </summary>
        public double NavigationLatency {
            get {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getNavigationLatency", Handle);
                var _outValue = CoreRT_Incident_getNavigationLatency(this, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
                return _outValue;
            }

            set {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_setNavigationLatency", Handle);
                CoreRT_Incident_setNavigationLatency(this, value, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
            }
        }

        /// <summary>
        /// Forwarded as a raw double in both directions, with no check on the managed side.
        /// </summary>
        public double NavigationSpeed {
            get {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getNavigationSpeed", Handle);
                var _outValue = CoreRT_Incident_getNavigationSpeed(this, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
                return _outValue;
            }

            set {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_setNavigationSpeed", Handle);
                CoreRT_Incident_setNavigationSpeed(this, value, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
            }
        }

        /// <summary>
        /// The getter returns a new CoreNetworkLocation wrapper on each read, or null for a zero
        /// handle. The setter passes the given wrapper's handle to the native incident.
        /// </summary>
        public CoreNetworkLocation NetworkLocation {
            get {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getNetworkLocation", Handle);
                var _outValue = CoreRT_Incident_getNetworkLocation(this, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, _outValue, ptrOutError);
                var _outValueWrapped = CoreNetworkLocation.PrivateCreateFromHandle(_outValue);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
                return _outValueWrapped;
            }

            set {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_setNetworkLocation", Handle);
                // The value is passed where the import expects an IntPtr, in the same way as this.
                CoreRT_Incident_setNetworkLocation(this, value, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                // The value wrapper is also kept reachable until the call returns, so its handle
                // stays valid while the native side reads it.
                GC.KeepAlive(value);
                Interop.CheckError(ptrOutError);
            }
        }

        /// <summary>
        /// Stored as an int on the native incident and forwarded unchanged in both directions.
        /// </summary>
        public int TargetFacilityCount {
            get {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getTargetFacilityCount", Handle);
                var _outValue = CoreRT_Incident_getTargetFacilityCount(this, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
                return _outValue;
            }

            set {
                IntPtr ptrOutError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_setTargetFacilityCount", Handle);
                CoreRT_Incident_setTargetFacilityCount(this, value, out ptrOutError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
                GC.KeepAlive(this);
                Interop.CheckError(ptrOutError);
            }
        }

        /// <summary>
        /// Reads the added cost stored under the given attribute name; the name is marshalled as
        /// UTF-8 for the native call.
        /// </summary>
        public double GetAddedCost(string attributeName) {
            IntPtr ptrOutError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_getAddedCost", Handle);
            // The attribute name goes through Interop.PassStringToCore before marshalling, the
            // same way as the Name setter.
            var _outValue = CoreRT_Incident_getAddedCost(this, Interop.PassStringToCore(attributeName), out ptrOutError);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
            GC.KeepAlive(this);
            Interop.CheckError(ptrOutError);
            return _outValue;
        }

        /// <summary>
        /// Sends an added cost for the given attribute name to the native incident; GetAddedCost
        /// takes the same attribute name to read a value.
        /// </summary>
        public void SetAddedCost(string attributeName, double addedCost) {
            IntPtr ptrOutError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Incident_setAddedCost", Handle);
            CoreRT_Incident_setAddedCost(this, Interop.PassStringToCore(attributeName), addedCost, out ptrOutError);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrOutError);
            GC.KeepAlive(this);
            Interop.CheckError(ptrOutError);
        }
    }
}
