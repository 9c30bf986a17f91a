/*
 * Wraps a native service-area facility object so managed code can read and change its location,
 * bearing, curb approach, cutoffs, navigation settings, name, identifier and per-attribute added
 * costs. Each member follows the same sequence: clear an error slot, log the start of the call
 * with InteropTrace, call the matching native entry point with the wrapper's handle, log the end,
 * keep the managed objects reachable, then pass the error slot to Interop.CheckError. Handles
 * returned by native calls are wrapped in CorePoint, CoreVector or CoreNetworkLocation objects.
 * The native object is created from a point in the public constructor and released through
 * PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Storage.Streams;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreServiceAreaFacility : CoreWrapperBase
    {
        // DLL imports
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_createWithPoint", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_ServiceAreaFacility_createWithPoint(IntPtr point, IntPtr* outErrorHandle);

        /// <summary>
        /// Only PrivateDestroyHandle calls this import. Like every import here, its last parameter
        /// is a pointer through which the native side writes an error handle; callers start that
        /// slot at zero, so a non-zero value after the call means the call failed.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_destroy", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_ServiceAreaFacility_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Getters take the object's handle first and return the value directly. Enum results such
        /// as CoreCurbApproach and CoreLocationStatus come back as their own types, so the managed
        /// getter needs no conversion step.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_getCurbApproach", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial CoreCurbApproach CoreRT_ServiceAreaFacility_getCurbApproach(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_getCurrentBearing", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial double CoreRT_ServiceAreaFacility_getCurrentBearing(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_getCurrentBearingTolerance", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial double CoreRT_ServiceAreaFacility_getCurrentBearingTolerance(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_getDistanceToNetworkLocation", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial double CoreRT_ServiceAreaFacility_getDistanceToNetworkLocation(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_getFacilityId", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial Int32 CoreRT_ServiceAreaFacility_getFacilityId(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// This import and the two other handle-returning getters, for impedance cutoffs and
        /// network location, return raw IntPtr values. The property getters below wrap those values
        /// in managed objects.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_getGeometry", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_ServiceAreaFacility_getGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_getImpedanceCutoffs", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_ServiceAreaFacility_getImpedanceCutoffs(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_getLocationStatus", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial CoreLocationStatus CoreRT_ServiceAreaFacility_getLocationStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The name comes back as a CoreInteropString rather than a managed string; the Name getter
        /// turns it into a string with Interop.ConvertString.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_getName", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial CoreInteropString CoreRT_ServiceAreaFacility_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_getNavigationLatency", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial double CoreRT_ServiceAreaFacility_getNavigationLatency(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_getNavigationSpeed", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial double CoreRT_ServiceAreaFacility_getNavigationSpeed(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_getNetworkLocation", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_ServiceAreaFacility_getNetworkLocation(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_setCurbApproach", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_ServiceAreaFacility_setCurbApproach(IntPtr thisHandle, CoreCurbApproach value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_setCurrentBearing", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_ServiceAreaFacility_setCurrentBearing(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_setCurrentBearingTolerance", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_ServiceAreaFacility_setCurrentBearingTolerance(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_setFacilityId", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_ServiceAreaFacility_setFacilityId(IntPtr thisHandle, Int32 value, IntPtr* outErrorHandle);

        /// <summary>
        /// Object-valued setters take an IntPtr. The properties pass CoreVector or
        /// CoreNetworkLocation wrappers here, which relies on those types converting to IntPtr.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_setImpedanceCutoffs", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_ServiceAreaFacility_setImpedanceCutoffs(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_setNavigationLatency", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_ServiceAreaFacility_setNavigationLatency(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_setNavigationSpeed", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_ServiceAreaFacility_setNavigationSpeed(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_setNetworkLocation", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_ServiceAreaFacility_setNetworkLocation(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Added cost is read and written per attribute name rather than as a single value. With
        /// Utf8 string marshalling, the managed attributeName is sent to native code as UTF-8.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_getAddedCost", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial double CoreRT_ServiceAreaFacility_getAddedCost(IntPtr thisHandle, string attributeName, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_setAddedCost", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_ServiceAreaFacility_setAddedCost(IntPtr thisHandle, string attributeName, double addedCost, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaFacility_setName", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_ServiceAreaFacility_setName(IntPtr thisHandle, string value, IntPtr* outErrorHandle);

        /// <summary>
        /// The handle is passed straight to CoreWrapperBase. The public constructor calls this with
        /// IntPtr.Zero and sets the real handle only after the native create call returns.
        /// </summary>
        private CoreServiceAreaFacility(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroy hook for the base class. The error pointer comes from the caller, so any failure
        /// in the native destroy is reported through the caller's slot rather than checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The begin and HandleDestroyed trace entries share callId, so a trace reader can
            // match each destroy with the handle it released.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_destroy", Handle);
            CoreRT_ServiceAreaFacility_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Nothing is registered with native code for callbacks by this wrapper, so there is
        /// nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Turns a raw handle from native code into a wrapper, mapping a zero handle to null so
        /// callers never get a wrapper around nothing.
        /// </summary>
        internal static CoreServiceAreaFacility PrivateCreateFromHandle(IntPtr handle)
        {
            CoreServiceAreaFacility instance = null;
            // For example, a handle of IntPtr.Zero skips construction and the method returns null;
            // any other value produces a new wrapper that holds that handle.
            if (handle != IntPtr.Zero)
            {
                instance = new CoreServiceAreaFacility(handle);
            }
            return instance;
        }

        // For calling in generated code to avoid any risk of break resolution
        internal static CoreServiceAreaFacility PrivateCreateFromHandleInternal_CoreServiceAreaFacility(IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, this does no zero check, so a zero handle still
            // produces a wrapper object.
            return new CoreServiceAreaFacility(handle);
        }

        /// <summary>
        /// Creates the native facility at the given point. The object starts with a zero handle
        /// from this(IntPtr.Zero) and takes the native result through SetHandle.
        /// </summary>
        public unsafe CoreServiceAreaFacility(CorePoint point) : this(IntPtr.Zero)
        {
            // Starting the error slot at zero is what lets the check below tell failure apart from
            // success after the native call.
            IntPtr errorHandleIn = IntPtr.Zero;
            IntPtr internalReturnValue = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_createWithPoint", IntPtr.Zero);
            // The point is passed where an IntPtr is expected, so it reaches native code through
            // its conversion to IntPtr; there is no handle yet, so the trace began with
            // IntPtr.Zero.
            internalReturnValue = CoreRT_ServiceAreaFacility_createWithPoint(point, &errorHandleIn);
            InteropTrace.Log.EndNativeCall(callId, internalReturnValue, errorHandleIn);

            // Keeps the point reachable until the native call has returned, so the garbage
            // collector cannot reclaim it while native code may still be reading its handle.
            GC.KeepAlive(point);

            // The handle is stored before the error test, so Dispose below can release whatever
            // the native call returned even when it also reported an error.
            SetHandle(internalReturnValue);
            // On failure the half-built wrapper is disposed first, so it does not hold a native
            // handle by the time the error is reported.
            if (errorHandleIn != IntPtr.Zero)
            {
                Dispose();
            }
            // Runs in every case; with a zero slot there is no error to report.
            Interop.CheckError(errorHandleIn);
        }

        /// <summary>
        /// Curb approach of the facility, read from and written to the native object on each
        /// access; nothing is cached on the managed side.
        /// </summary>
        public unsafe CoreCurbApproach CurbApproach
        {
            get
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_getCurbApproach", Handle);
                // this is passed where the import expects an IntPtr, relying on the wrapper's
                // conversion to its handle.
                var internalReturnValue = CoreRT_ServiceAreaFacility_getCurbApproach(this, &errorHandleIn);
                // For calls that return a plain value rather than a handle, EndNativeCall gets
                // IntPtr.Zero as the result. Handle-returning calls log the returned handle
                // instead.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                // Without this, the wrapper could become unreachable once its handle was read and
                // be reclaimed while the native call was still running.
                GC.KeepAlive(this);

                // The error is checked only after the trace entry and KeepAlive, so the call is
                // logged and the object kept alive even when this reports a failure.
                Interop.CheckError(errorHandleIn);

                return internalReturnValue;
            }
            set
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_setCurbApproach", Handle);
                CoreRT_ServiceAreaFacility_setCurbApproach(this, value, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);
            }
        }

        /// <summary>
        /// Plain double round trip. This wrapper does no range checking of its own; the value goes
        /// straight to the native setter, and failures come back through the error slot.
        /// </summary>
        public unsafe double CurrentBearing
        {
            get
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_getCurrentBearing", Handle);
                var internalReturnValue = CoreRT_ServiceAreaFacility_getCurrentBearing(this, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);

                return internalReturnValue;
            }
            set
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_setCurrentBearing", Handle);
                CoreRT_ServiceAreaFacility_setCurrentBearing(this, value, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);
            }
        }

        /// <summary>
        /// Same pattern as CurrentBearing: the tolerance is forwarded unchanged and is not checked
        /// against the bearing on the managed side.
        /// </summary>
        public unsafe double CurrentBearingTolerance
        {
            get
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_getCurrentBearingTolerance", Handle);
                var internalReturnValue = CoreRT_ServiceAreaFacility_getCurrentBearingTolerance(this, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);

                return internalReturnValue;
            }
            set
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_setCurrentBearingTolerance", Handle);
                CoreRT_ServiceAreaFacility_setCurrentBearingTolerance(this, value, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);
            }
        }

        /// <summary>
        /// Read-only: no setter is exposed, and the value is fetched from native code on each read.
        /// </summary>
        public unsafe double DistanceToNetworkLocation
        {
            get
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_getDistanceToNetworkLocation", Handle);
                var internalReturnValue = CoreRT_ServiceAreaFacility_getDistanceToNetworkLocation(this, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);

                return internalReturnValue;
            }
        }

        /// <summary>
        /// Stored natively as Int32. The get and set calls pass it unchanged, so any int value can
        /// be sent.
        /// </summary>
        public unsafe int FacilityId
        {
            get
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_getFacilityId", Handle);
                var internalReturnValue = CoreRT_ServiceAreaFacility_getFacilityId(this, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);

                return internalReturnValue;
            }
            set
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_setFacilityId", Handle);
                CoreRT_ServiceAreaFacility_setFacilityId(this, value, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);
            }
        }

        /// <summary>
        /// Read-only. Each read asks native code for a handle and wraps it in a new CorePoint
        /// through CorePoint.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CorePoint Geometry
        {
            get
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_getGeometry", Handle);
                var internalReturnValue = CoreRT_ServiceAreaFacility_getGeometry(this, &errorHandleIn);
                // Unlike scalar getters, this logs the returned handle, so the trace shows which
                // native point was handed out.
                InteropTrace.Log.EndNativeCall(callId, internalReturnValue, errorHandleIn);
                // Wrapping happens before the error check, so the returned handle already belongs
                // to a managed object when Interop.CheckError runs.
                var returnValueInstance = CorePoint.PrivateCreateFromHandle(internalReturnValue);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);

                return returnValueInstance;
            }
        }

        /// <summary>
        /// The cutoffs are exchanged as a CoreVector. The getter wraps the returned handle in a new
        /// CoreVector, and the setter passes the vector's handle to native code.
        /// </summary>
        public unsafe CoreVector ImpedanceCutoffs
        {
            get
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_getImpedanceCutoffs", Handle);
                var internalReturnValue = CoreRT_ServiceAreaFacility_getImpedanceCutoffs(this, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, internalReturnValue, errorHandleIn);
                var returnValueInstance = CoreVector.PrivateCreateFromHandle(internalReturnValue);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);

                return returnValueInstance;
            }
            set
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_setImpedanceCutoffs", Handle);
                CoreRT_ServiceAreaFacility_setImpedanceCutoffs(this, value, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);
                // The vector is also kept alive, because only its handle, not the managed object,
                // reached native code; otherwise it could be reclaimed during the call.
                GC.KeepAlive(value);

                Interop.CheckError(errorHandleIn);
            }
        }

        /// <summary>
        /// Read-only status enum fetched from native code on each read; no setter is exposed.
        /// </summary>
        public unsafe CoreLocationStatus LocationStatus
        {
            get
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_getLocationStatus", Handle);
                var internalReturnValue = CoreRT_ServiceAreaFacility_getLocationStatus(this, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);

                return internalReturnValue;
            }
        }

        /// <summary>
        /// Name is converted in both directions: CoreInteropString to string on read, and through
        /// Interop.PassStringToCore and UTF-8 marshalling on write.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_getName", Handle);
                // The conversion wraps the native call directly, so the string is converted before
                // the end of the call is logged and before the error is checked.
                var internalReturnValue = Interop.ConvertString(CoreRT_ServiceAreaFacility_getName(this, &errorHandleIn));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);

                return internalReturnValue;
            }
            set
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_setName", Handle);
                // Interop.PassStringToCore runs before the native call, and its result is
                // marshalled as UTF-8 under the import's Utf8 setting.
                CoreRT_ServiceAreaFacility_setName(this, Interop.PassStringToCore(value), &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);
            }
        }

        /// <summary>
        /// Double forwarded unchanged in both directions; no units or limits are applied on the
        /// managed side.
        /// </summary>
        public unsafe double NavigationLatency
        {
            get
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_getNavigationLatency", Handle);
                var internalReturnValue = CoreRT_ServiceAreaFacility_getNavigationLatency(this, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);

                return internalReturnValue;
            }
            set
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_setNavigationLatency", Handle);
                CoreRT_ServiceAreaFacility_setNavigationLatency(this, value, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);
            }
        }

        /// <summary>
        /// Same pattern as NavigationLatency. The value is read from and written to native code on
        /// each access.
        /// </summary>
        public unsafe double NavigationSpeed
        {
            get
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_getNavigationSpeed", Handle);
                var internalReturnValue = CoreRT_ServiceAreaFacility_getNavigationSpeed(this, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);

                return internalReturnValue;
            }
            set
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_setNavigationSpeed", Handle);
                CoreRT_ServiceAreaFacility_setNavigationSpeed(this, value, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);
            }
        }

        /// <summary>
        /// The getter wraps the returned handle with CoreNetworkLocation.PrivateCreateFromHandle;
        /// the setter sends the location's handle.
        /// </summary>
        public unsafe CoreNetworkLocation NetworkLocation
        {
            get
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_getNetworkLocation", Handle);
                var internalReturnValue = CoreRT_ServiceAreaFacility_getNetworkLocation(this, &errorHandleIn);
                // The returned handle is logged before wrapping, matching the other
                // handle-returning getters.
                InteropTrace.Log.EndNativeCall(callId, internalReturnValue, errorHandleIn);
                var returnValueInstance = CoreNetworkLocation.PrivateCreateFromHandle(internalReturnValue);

                GC.KeepAlive(this);

                Interop.CheckError(errorHandleIn);

                return returnValueInstance;
            }
            set
            {
                IntPtr errorHandleIn = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_setNetworkLocation", Handle);
                CoreRT_ServiceAreaFacility_setNetworkLocation(this, value, &errorHandleIn);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

                GC.KeepAlive(this);
                // Keeps the location object reachable until native code has finished with its
                // handle.
                GC.KeepAlive(value);

                Interop.CheckError(errorHandleIn);
            }
        }

        /// <summary>
        /// Reads the added cost stored for one attribute name. Each distinct name is a separate
        /// native lookup, and nothing is cached here.
        /// </summary>
        public unsafe double GetAddedCost(string attributeName)
        {
            IntPtr errorHandleIn = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_getAddedCost", Handle);
            // The name goes through Interop.PassStringToCore before UTF-8 marshalling, in the same
            // order the Name setter uses.
            var internalReturnValue = CoreRT_ServiceAreaFacility_getAddedCost(this, Interop.PassStringToCore(attributeName), &errorHandleIn);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

            GC.KeepAlive(this);

            Interop.CheckError(errorHandleIn);

            return internalReturnValue;
        }

        /// <summary>
        /// Writes the added cost for one attribute name. Calling it again with the same name passes
        /// the new value to the same native setter.
        /// </summary>
        public unsafe void SetAddedCost(string attributeName, double addedCost)
        {
            IntPtr errorHandleIn = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaFacility_setAddedCost", Handle);
            // The attribute name and cost go to native code in one call, so there is no managed
            // state to keep in step with the native object.
            CoreRT_ServiceAreaFacility_setAddedCost(this, Interop.PassStringToCore(attributeName), addedCost, &errorHandleIn);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandleIn);

            GC.KeepAlive(this);

            // As elsewhere, the error is checked last, after logging and KeepAlive, so a failed
            // write still leaves a complete trace entry.
            Interop.CheckError(errorHandleIn);
        }
    }
} // namespace RuntimeCoreNet.GeneratedWrappers
