/*
 * Exposes a native service-area task info object to managed code as read-only properties, each
 * backed by one exported function of the RuntimeCoreNet200_8_2 library that receives the wrapped
 * handle. Instances come only from the two static factories, which wrap a handle the caller
 * already holds, and PrivateDestroyHandle calls the native destroy export for that handle. Every
 * getter runs the same sequence: begin a trace entry, make the native call with a local error
 * slot, end the trace entry, wrap any returned handle, keep this wrapper reachable, pass the error
 * slot to Interop.CheckError, then return. The class holds no fields of its own, so the handle
 * used by the base type is the only state the getters share.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed wrapper whose behaviour is entirely the P/Invoke declarations and getters below;
    /// handle ownership and disposal flow through the CoreWrapperBase overrides.
    /// </summary>
    internal sealed class CoreServiceAreaTaskInfo : CoreWrapperBase
    {
        /// <summary>
        /// Every export takes the object handle plus a pointer to an IntPtr slot the native side
        /// fills with error information, and ExactSpelling makes the runtime bind to exactly these
        /// entry-point names with no A or W suffix probing.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ServiceAreaTaskInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Exports declared to return IntPtr hand back a native handle that the matching getter
        /// wraps through the target type's PrivateCreateFromHandle rather than returning the raw
        /// pointer.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getAccumulateAttributeNames", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTaskInfo_getAccumulateAttributeNames(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getCostAttributes", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTaskInfo_getCostAttributes(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getDefaultImpedanceCutoffs", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTaskInfo_getDefaultImpedanceCutoffs(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Exports returning CoreInteropString are not used directly; their getters pass the value
        /// through Interop.ConvertString to produce a managed string.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getDefaultTravelModeName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ServiceAreaTaskInfo_getDefaultTravelModeName(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The geometry, detail, direction and distance exports return enums, structs or doubles by
        /// value, so their getters have no handle to wrap and log IntPtr.Zero as the trace result.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getGeometryAtCutoff", ExactSpelling = true)]
        private static extern unsafe CoreServiceAreaPolygonCutoffGeometry CoreRT_ServiceAreaTaskInfo_getGeometryAtCutoff(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getGeometryAtOverlap", ExactSpelling = true)]
        private static extern unsafe CoreServiceAreaOverlapGeometry CoreRT_ServiceAreaTaskInfo_getGeometryAtOverlap(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getMaxLocatingDistance", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ServiceAreaTaskInfo_getMaxLocatingDistance(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getNetworkName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ServiceAreaTaskInfo_getNetworkName(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getOutputSpatialReference", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTaskInfo_getOutputSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getPolygonBufferDistance", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ServiceAreaTaskInfo_getPolygonBufferDistance(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getPolygonDetail", ExactSpelling = true)]
        private static extern unsafe CoreServiceAreaPolygonDetail CoreRT_ServiceAreaTaskInfo_getPolygonDetail(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getRestrictionAttributes", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTaskInfo_getRestrictionAttributes(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The flag exports return sbyte rather than bool so the managed side controls the
        /// conversion: the getters treat any non-zero byte as true.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getReturnPolygons", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_ServiceAreaTaskInfo_getReturnPolygons(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getReturnPolylines", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_ServiceAreaTaskInfo_getReturnPolylines(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The start time comes back as a handle, not a value, and is wrapped into a CoreDateTime
        /// by the StartTime getter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getStartTime", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTaskInfo_getStartTime(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getSupportedRestrictionUsageParameterValues", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTaskInfo_getSupportedRestrictionUsageParameterValues(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getTravelDirection", ExactSpelling = true)]
        private static extern unsafe CoreTravelDirection CoreRT_ServiceAreaTaskInfo_getTravelDirection(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceAreaTaskInfo_getTravelModes", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaTaskInfo_getTravelModes(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Private, so the only way to obtain an instance is through the two static factory methods
        /// in this class.
        /// </summary>
        private CoreServiceAreaTaskInfo(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Releases the native object; the caller supplies the error slot, so unlike the getters
        /// this method does not call Interop.CheckError itself.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Begin and HandleDestroyed share the same callId so the trace log can pair the
            // destroy call with the handle it released.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_destroy", Handle);
            CoreRT_ServiceAreaTaskInfo_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// No callback state is held by this class, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Null-tolerant factory: a zero handle yields null instead of a wrapper, e.g. IntPtr.Zero
        /// returns null while any other value returns a new instance owning that handle.
        /// </summary>
        internal static CoreServiceAreaTaskInfo? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreServiceAreaTaskInfo? instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreServiceAreaTaskInfo(handle);
            }
            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle this performs no zero check and always constructs a
        /// wrapper, even around IntPtr.Zero.
        /// </summary>
        internal static CoreServiceAreaTaskInfo PrivateCreateFromHandleInternal_CoreServiceAreaTaskInfo(IntPtr handle)
        {
            return new CoreServiceAreaTaskInfo(handle);
        }

        /// <summary>
        /// Reads the accumulate attribute names as a native array handle and returns it wrapped in
        /// a CoreArray.
        /// </summary>
        public unsafe CoreArray AccumulateAttributeNames
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getAccumulateAttributeNames", Handle);
                IntPtr errorHandle;
                // The address of the uninitialised local is passed so the native function can
                // write error information into it alongside its return value.
                var retVal = CoreRT_ServiceAreaTaskInfo_getAccumulateAttributeNames((IntPtr)this, &errorHandle);
                // The raw returned handle is recorded in the trace before it is wrapped, so the
                // log shows exactly what the native side produced.
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                // Wrapping happens before the error check, which means a wrapper may already exist
                // for the returned handle when CheckError is reached.
                var result2 = CoreArray.PrivateCreateFromHandle(retVal);
                // Keeps this wrapper reachable until after the native call and wrapping are
                // complete, so the garbage collector cannot treat it as unreachable while its
                // handle is still in use.
                GC.KeepAlive(this);
                // The error slot is inspected only after the trace and keep-alive steps, so a
                // failing call is still logged before Interop.CheckError acts on it.
                Interop.CheckError(errorHandle);
                return result2;
            }
        }

        /// <summary>
        /// Same handle-returning pattern as AccumulateAttributeNames, but the result is wrapped as
        /// a CoreDictionary.
        /// </summary>
        public unsafe CoreDictionary CostAttributes
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getCostAttributes", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceAreaTaskInfo_getCostAttributes((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var result2 = CoreDictionary.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result2;
            }
        }

        /// <summary>
        /// Returns the default impedance cutoffs as a CoreArray built from the native array handle.
        /// </summary>
        public unsafe CoreArray DefaultImpedanceCutoffs
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getDefaultImpedanceCutoffs", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceAreaTaskInfo_getDefaultImpedanceCutoffs((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var result2 = CoreArray.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result2;
            }
        }

        /// <summary>
        /// String result: the native CoreInteropString is converted inside the same expression as
        /// the call, before the trace entry is closed.
        /// </summary>
        public unsafe string DefaultTravelModeName
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getDefaultTravelModeName", Handle);
                IntPtr errorHandle;
                var result = Interop.ConvertString(CoreRT_ServiceAreaTaskInfo_getDefaultTravelModeName((IntPtr)this, &errorHandle));
                // No handle is produced for a string result, so IntPtr.Zero is logged as the
                // return value.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Returns the native enum or struct value unchanged; there is no wrapping step between
        /// EndNativeCall and the keep-alive.
        /// </summary>
        public unsafe CoreServiceAreaPolygonCutoffGeometry GeometryAtCutoff
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getGeometryAtCutoff", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceAreaTaskInfo_getGeometryAtCutoff((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// Identical by-value pattern to GeometryAtCutoff, using the overlap export.
        /// </summary>
        public unsafe CoreServiceAreaOverlapGeometry GeometryAtOverlap
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getGeometryAtOverlap", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceAreaTaskInfo_getGeometryAtOverlap((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// Returns the double from the native call directly after the error check.
        /// </summary>
        public unsafe double MaxLocatingDistance
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getMaxLocatingDistance", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceAreaTaskInfo_getMaxLocatingDistance((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// Converts the native network name string the same way as DefaultTravelModeName.
        /// </summary>
        public unsafe string NetworkName
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getNetworkName", Handle);
                IntPtr errorHandle;
                var result = Interop.ConvertString(CoreRT_ServiceAreaTaskInfo_getNetworkName((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// The spatial reference is a handle, so it is logged raw and then wrapped through
        /// CoreSpatialReference.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreSpatialReference OutputSpatialReference
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getOutputSpatialReference", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceAreaTaskInfo_getOutputSpatialReference((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var result2 = CoreSpatialReference.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result2;
            }
        }

        /// <summary>
        /// Same by-value double pattern as MaxLocatingDistance.
        /// </summary>
        public unsafe double PolygonBufferDistance
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getPolygonBufferDistance", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceAreaTaskInfo_getPolygonBufferDistance((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// Returns the polygon detail value straight from the native call, with no conversion.
        /// </summary>
        public unsafe CoreServiceAreaPolygonDetail PolygonDetail
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getPolygonDetail", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceAreaTaskInfo_getPolygonDetail((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// Returns the restriction attributes wrapped as a CoreDictionary, following the
        /// CostAttributes pattern.
        /// </summary>
        public unsafe CoreDictionary RestrictionAttributes
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getRestrictionAttributes", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceAreaTaskInfo_getRestrictionAttributes((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var result2 = CoreDictionary.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result2;
            }
        }

        /// <summary>
        /// Converts the native sbyte flag to bool: 0 gives false, while 1 or any other non-zero
        /// value such as -1 gives true.
        /// </summary>
        public unsafe bool ReturnPolygons
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getReturnPolygons", Handle);
                IntPtr errorHandle;
                var result = CoreRT_ServiceAreaTaskInfo_getReturnPolygons((IntPtr)this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Same sbyte-to-bool conversion as ReturnPolygons, applied to the polyline flag.
        /// </summary>
        public unsafe bool ReturnPolylines
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getReturnPolylines", Handle);
                IntPtr errorHandle;
                var result = CoreRT_ServiceAreaTaskInfo_getReturnPolylines((IntPtr)this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// The start time handle is wrapped as a CoreDateTime before the error check, mirroring the
        /// other handle-returning getters.
        /// </summary>
        public unsafe CoreDateTime StartTime
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getStartTime", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceAreaTaskInfo_getStartTime((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var result2 = CoreDateTime.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result2;
            }
        }

        /// <summary>
        /// Returns the supported restriction usage parameter values as a CoreArray built from the
        /// native handle.
        /// </summary>
        public unsafe CoreArray SupportedRestrictionUsageParameterValues
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getSupportedRestrictionUsageParameterValues", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceAreaTaskInfo_getSupportedRestrictionUsageParameterValues((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var result2 = CoreArray.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result2;
            }
        }

        /// <summary>
        /// Returns the CoreTravelDirection enum value as produced by the native side.
        /// </summary>
        public unsafe CoreTravelDirection TravelDirection
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getTravelDirection", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceAreaTaskInfo_getTravelDirection((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// Last handle-returning getter; the travel modes array is wrapped as a CoreArray and
        /// returned after the error check.
        /// </summary>
        public unsafe CoreArray TravelModes
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaTaskInfo_getTravelModes", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceAreaTaskInfo_getTravelModes((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var result2 = CoreArray.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result2;
            }
        }
    }
}
