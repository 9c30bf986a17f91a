/*
 * Wraps a native routing facility object in a managed class. A public constructor asks the native
 * library to create the facility from a point, and each property or method then forwards to one
 * native export, using the handle held by the base class. Every call runs in the same order: open
 * a trace entry, call the export with an out-pointer for an error handle, keep the wrappers
 * involved alive, close the trace entry, then pass the error handle to Interop.CheckError. Handles
 * that come back from native getters are wrapped through the PrivateCreateFromHandle helper of the
 * matching type. Destruction goes through PrivateDestroyHandle when the base class releases the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A facility located on a network by a point geometry and a network location.
    /// </summary>
    internal sealed unsafe partial class CoreFacility : CoreWrapperBase
    {
        #region Native imports
        /// <summary>
        /// Each export takes a handle as its first argument and an out-pointer as its last, which
        /// the native side fills with an error handle. The constructor relies on that error handle
        /// being zero on success. The creator's first argument is the point handle, because no
        /// facility exists yet; the others take the facility handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern IntPtr CoreRT_Facility_createWithPoint(IntPtr point, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_Facility_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Enum results such as CoreCurbApproach and CoreLocationStatus are marshalled as their
        /// underlying integer, so the managed and native numbering of each value must match.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern CoreCurbApproach CoreRT_Facility_getCurbApproach(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_Facility_getCurrentBearing(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_Facility_getCurrentBearingTolerance(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_Facility_getDistanceToNetworkLocation(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern int CoreRT_Facility_getFacilityId(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The IntPtr returned here is not used directly: the Geometry getter wraps it in a
        /// CorePoint, and a zero value turns into null.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern IntPtr CoreRT_Facility_getGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_Facility_getImpedanceCutoff(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern CoreLocationStatus CoreRT_Facility_getLocationStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern CoreInteropString CoreRT_Facility_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_Facility_getNavigationLatency(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_Facility_getNavigationSpeed(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Like getGeometry, this export hands back a raw handle that the NetworkLocation getter
        /// wraps in a CoreNetworkLocation.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern IntPtr CoreRT_Facility_getNetworkLocation(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_Facility_setCurbApproach(IntPtr thisHandle, CoreCurbApproach value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_Facility_setCurrentBearing(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_Facility_setCurrentBearingTolerance(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_Facility_setFacilityId(IntPtr thisHandle, int value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_Facility_setImpedanceCutoff(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_Facility_setNavigationLatency(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_Facility_setNavigationSpeed(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        /// <summary>
        /// The setter passes a managed CoreNetworkLocation in the IntPtr parameter position, so the
        /// call depends on that wrapper converting to its native handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_Facility_setNetworkLocation(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        /// <summary>
        /// The string imports below are marked LPUTF8Str, so the marshaller converts each managed
        /// string to a null-terminated UTF-8 buffer that exists only for the duration of the call.
        /// nint is the same type as IntPtr.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_Facility_setName(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        /// <summary>
        /// The attribute name selects which added cost is read. The double comes back directly, and
        /// any failure is reported only through the error out-pointer.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern double CoreRT_Facility_getAddedCost(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string attributeName, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_Facility_setAddedCost(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string attributeName, double addedCost, nint* outErrorHandle);



        #endregion Native imports

        #region Constructors and finalizer
        /// <summary>
        /// Private constructor.
        /// </summary>
        /// <param name="handle">Handle to the native object.</param>
        private CoreFacility(IntPtr handle)
            : base(handle)
        {
        }
        #endregion Constructors and finalizer

        #region CoreWrapperBase implementation
        /// <summary>
        /// The base class calls this when it releases the handle and supplies the error pointer. No
        /// CheckError runs here, so inspecting the error is left to that caller. HandleDestroyed
        /// closes the trace entry opened by BeginNativeCall in place of EndNativeCall.
        /// </summary>
        protected override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_destroy", Handle);
            CoreRT_Facility_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because this wrapper registers no native callbacks, so nothing has to be
        /// detached before the handle is destroyed.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        #endregion CoreWrapperBase implementation

        #region Implementation details
        /// <summary>
        /// Private helper to construct a new managed instance of CoreFacility from a native handle.
        /// </summary>
        /// <remarks>
        /// It always constructs a new managed instance,
        /// even if the native handle already has a managed instance allocated.
        /// </remarks>
        internal static CoreFacility PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle maps to null, so a native getter that returns no object surfaces as a
            // null property value. Any non-zero handle gets a fresh wrapper, which means two calls
            // with the same handle yield two distinct managed objects.
            CoreFacility result = null;
            if (handle != IntPtr.Zero)
                result = new CoreFacility(handle);

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check and always builds a wrapper,
        /// even for IntPtr.Zero.
        /// </summary>
        internal static CoreFacility PrivateCreateFromHandleInternal_CoreFacility(IntPtr handle) => new CoreFacility(handle);
        #endregion

        #region Methods

        /// <summary>
        /// Constructs a Facility from geometry
        /// </summary>
        /// <param name="point">The geometry of the facility.</param>
        public CoreFacility(CorePoint point)
            : this(IntPtr.Zero)
        {
            // The private constructor first builds the wrapper with a zero handle. The native
            // object is attached afterwards with SetHandle, once the create call has returned.
            IntPtr outErrorHandle;
            // IntPtr.Zero is traced as the target handle because the facility does not exist yet.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_createWithPoint", IntPtr.Zero);
            var result = CoreRT_Facility_createWithPoint(point, &outErrorHandle);
            // Keeps the point wrapper reachable until the native create has returned, because only
            // its raw handle was passed. Otherwise its finalizer could release the point while the
            // export still uses it.
            GC.KeepAlive(point);
            InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);

            // The returned handle is attached before the error check. When the error handle is
            // non-zero, Dispose then tears this wrapper down, whatever handle the native side
            // returned, including zero. CheckError is only called after that cleanup.
            SetHandle(result);
            if (outErrorHandle != IntPtr.Zero)
                Dispose();

            // On failure this reports the error out of the constructor, so the caller never gets
            // the disposed object. On success the error handle is zero and construction completes
            // with the new handle in place.
            Interop.CheckError(outErrorHandle);
        }
        #endregion Methods

        #region Properties
        /// <summary>
        /// The approach from which the facility is expected to be reached.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting or setting the value.</exception>
        public CoreCurbApproach CurbApproach
        {
            get
            {
                // outErrorHandle is not initialised in managed code; the getter relies on the
                // export to write it through the address passed below.
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_getCurbApproach", Handle);
                CoreCurbApproach result = CoreRT_Facility_getCurbApproach(this, &outErrorHandle);
                // Keeps this wrapper reachable until the export has returned. Without it, the
                // garbage collector could finalize the wrapper and destroy the facility handle
                // during the call, once `this` is no longer referenced afterwards.
                GC.KeepAlive(this);

                // IntPtr.Zero is logged as the result because the value returned is not a handle.
                // The handle-returning getters, Geometry and NetworkLocation, log their handle
                // here instead.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                // CheckError runs after EndNativeCall, so a failed call is still closed in the
                // trace before the error leaves the getter.
                Interop.CheckError(outErrorHandle);
                return result;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_setCurbApproach", Handle);
                // The enum value crosses as its underlying integer. The setter does no validation
                // of its own, so a rejected value shows up only through the error handle.
                CoreRT_Facility_setCurbApproach(this, value, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// The current compass bearing in navigation.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting or setting the value.</exception>
        public double CurrentBearing
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_getCurrentBearing", Handle);
                double result = CoreRT_Facility_getCurrentBearing(this, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
                return result;
            }
            // The bearing is passed through unchanged, with no range check in managed code. If the
            // native side refuses the value, the refusal arrives through outErrorHandle and
            // CheckError.
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_setCurrentBearing", Handle);
                CoreRT_Facility_setCurrentBearing(this, value, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// The tolerance to the current compass bearing in navigation.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting or setting the value.</exception>
        public double CurrentBearingTolerance
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_getCurrentBearingTolerance", Handle);
                double result = CoreRT_Facility_getCurrentBearingTolerance(this, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
                return result;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_setCurrentBearingTolerance", Handle);
                CoreRT_Facility_setCurrentBearingTolerance(this, value, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Indicates the distance from the Geometry to the point on the network
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting the value.</exception>
        public double DistanceToNetworkLocation
        {
            // Read-only: the imports include no setter for this distance, so it can only be read
            // from the native side.
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_getDistanceToNetworkLocation", Handle);
                double result = CoreRT_Facility_getDistanceToNetworkLocation(this, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
                return result;
            }
        }

        /// <summary>
        /// An ID for the facility.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting or setting the value.</exception>
        public int FacilityId
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_getFacilityId", Handle);
                int result = CoreRT_Facility_getFacilityId(this, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
                return result;
            }
            // The int is passed as is, so negative values and duplicates across facilities reach
            // the native side unchanged.
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_setFacilityId", Handle);
                CoreRT_Facility_setFacilityId(this, value, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// The geographical location of the facility.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting the value.</exception>
        public CorePoint Geometry
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_getGeometry", Handle);
                // The handle is traced in EndNativeCall below, so the log records which native
                // object was handed back.
                IntPtr pointHandle = CoreRT_Facility_getGeometry(this, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, pointHandle, outErrorHandle);
                // The wrapper is built before CheckError runs. If the export returns zero with no
                // error, Geometry is null rather than an empty CorePoint. A non-zero handle gets a
                // new CorePoint on every read.
                CorePoint result = CorePoint.PrivateCreateFromHandle(pointHandle);
                Interop.CheckError(outErrorHandle);
                return result;
            }
        }

        /// <summary>
        /// The impedance cutoff of the facility.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting or setting the value.</exception>
        public double ImpedanceCutoff
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_getImpedanceCutoff", Handle);
                double result = CoreRT_Facility_getImpedanceCutoff(this, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
                return result;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_setImpedanceCutoff", Handle);
                CoreRT_Facility_setImpedanceCutoff(this, value, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// The location status of the Facility. (Read Only)
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting the value.</exception>
        public CoreLocationStatus LocationStatus
        {
            // Read-only, like DistanceToNetworkLocation: there is no setter export, so the status
            // is only reported by the native side.
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_getLocationStatus", Handle);
                CoreLocationStatus result = CoreRT_Facility_getLocationStatus(this, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
                return result;
            }
        }

        /// <summary>
        /// A label for the facility.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting or setting the value.</exception>
        public string Name
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_getName", Handle);
                // The returned CoreInteropString is converted to a managed string by
                // Interop.ConvertString before the error handle is checked, so the conversion runs
                // even when the call failed.
                string result = Interop.ConvertString(CoreRT_Facility_getName(this, &outErrorHandle));
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
                return result;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_setName", Handle);
                // Whatever Interop.PassStringToCore returns is marshalled to UTF-8 by the
                // LPUTF8Str attribute on the setName import.
                CoreRT_Facility_setName(this, Interop.PassStringToCore(value), &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Any latency in navigation.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting or setting the value.</exception>
        public double NavigationLatency
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_getNavigationLatency", Handle);
                double result = CoreRT_Facility_getNavigationLatency(this, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
                return result;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_setNavigationLatency", Handle);
                CoreRT_Facility_setNavigationLatency(this, value, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// The Speed of travel in navigation.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting or setting the value.</exception>
        public double NavigationSpeed
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_getNavigationSpeed", Handle);
                double result = CoreRT_Facility_getNavigationSpeed(this, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
                return result;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_setNavigationSpeed", Handle);
                CoreRT_Facility_setNavigationSpeed(this, value, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Indicates where on the network the Facility is located.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting or setting the value.</exception>
        public CoreNetworkLocation NetworkLocation
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_getNetworkLocation", Handle);
                // The raw handle is traced and then wrapped. As with Geometry, a zero handle with
                // no error gives a null NetworkLocation.
                IntPtr networklocationHandle = CoreRT_Facility_getNetworkLocation(this, &outErrorHandle);
                GC.KeepAlive(this);

                InteropTrace.Log.EndNativeCall(callId, networklocationHandle, outErrorHandle);
                // PrivateCreateFromHandle creates a new CoreNetworkLocation for each read.
                // Comparing two reads by reference therefore tells nothing about whether they
                // refer to the same native object.
                CoreNetworkLocation result = CoreNetworkLocation.PrivateCreateFromHandle(networklocationHandle);
                Interop.CheckError(outErrorHandle);
                return result;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_setNetworkLocation", Handle);
                // value crosses as its native handle, so the managed CoreNetworkLocation must not
                // be released before this call returns.
                CoreRT_Facility_setNetworkLocation(this, value, &outErrorHandle);
                GC.KeepAlive(this);
                // Keeps the passed network location alive until the export returns. Only its raw
                // handle reaches native code, so nothing else holds the wrapper during the call.
                GC.KeepAlive(value);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets the added cost for a given attribute name.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error in retrieving the added cost.</exception>
        public double GetAddedCost(string attributeName)
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_getAddedCost", Handle);
            // The attribute name is marshalled to UTF-8 for this call only. It selects which added
            // cost the native side reads, and failures come back through outErrorHandle.
            double result = CoreRT_Facility_getAddedCost(this, Interop.PassStringToCore(attributeName), &outErrorHandle);
            GC.KeepAlive(this);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
            return result;
        }

        /// <summary>
        /// Sets the added cost for a given attribute name.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error in setting the added cost.</exception>
        public void SetAddedCost(string attributeName, double addedCost)
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Facility_setAddedCost", Handle);
            // Pairs with GetAddedCost: both pass the attribute name the same way, so the same
            // string must be used to read back a cost written here.
            CoreRT_Facility_setAddedCost(this, Interop.PassStringToCore(attributeName), addedCost, &outErrorHandle);
            GC.KeepAlive(this);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            // As with the property setters, nothing is returned. A failed write only becomes
            // visible through the error that CheckError reports.
            Interop.CheckError(outErrorHandle);
        }
        #endregion
    }
}
