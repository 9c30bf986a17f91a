/*
 * Exposes a native closest-facility task-info object to managed code as read-only properties. Each
 * property calls one exported function of the native runtime library and turns the result into a
 * managed value or wrapper. Every getter runs the same steps: trace the call start, call native
 * code with this wrapper's handle and the address of an error slot, trace the end, convert the
 * result, keep the wrapper alive, then pass the error slot to Interop.CheckError before returning.
 * Wrappers are made only through the static factories, because the constructor is private. The
 * native object is released through the PrivateDestroyHandle override.
 */
#nullable disable
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed wrapper whose handle storage, Handle property and disposal come from CoreWrapperBase,
    /// so this class adds only the native destroy call and the property accessors.
    /// </summary>
    internal sealed class CoreClosestFacilityTaskInfo : CoreWrapperBase
    {
        /// <summary>
        /// Every import binds its entry point by exact name (ExactSpelling), so no suffixed
        /// variants are searched for. Each one takes the native object handle first and, last, a
        /// pointer to an error-handle slot that the native side writes.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ClosestFacilityTaskInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Imports that return IntPtr hand back a native object handle, which the matching getter
        /// wraps. Those returning double, int or an enum type pass their value straight through.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getAccumulateAttributeNames", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ClosestFacilityTaskInfo_getAccumulateAttributeNames(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The cost attributes come back as a handle that CostAttributes wraps as a CoreDictionary
        /// rather than an array.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getCostAttributes", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ClosestFacilityTaskInfo_getCostAttributes(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getDefaultImpedanceCutoff", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ClosestFacilityTaskInfo_getDefaultImpedanceCutoff(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getDefaultTargetFacilityCount", ExactSpelling = true)]
        private static extern unsafe int CoreRT_ClosestFacilityTaskInfo_getDefaultTargetFacilityCount(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// This import returns a CoreInteropString struct rather than a pointer, and the getter
        /// converts it with Interop.ConvertString. The same holds for the DirectionsLanguage and
        /// NetworkName imports.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getDefaultTravelModeName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ClosestFacilityTaskInfo_getDefaultTravelModeName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getDirectionsDistanceUnits", ExactSpelling = true)]
        private static extern unsafe CoreUnitSystem CoreRT_ClosestFacilityTaskInfo_getDirectionsDistanceUnits(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getDirectionsLanguage", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ClosestFacilityTaskInfo_getDirectionsLanguage(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getDirectionsStyle", ExactSpelling = true)]
        private static extern unsafe CoreDirectionsStyle CoreRT_ClosestFacilityTaskInfo_getDirectionsStyle(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getDirectionsSupport", ExactSpelling = true)]
        private static extern unsafe CoreNetworkDirectionsSupport CoreRT_ClosestFacilityTaskInfo_getDirectionsSupport(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getMaxLocatingDistance", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ClosestFacilityTaskInfo_getMaxLocatingDistance(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getNetworkName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ClosestFacilityTaskInfo_getNetworkName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getOutputSpatialReference", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ClosestFacilityTaskInfo_getOutputSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getRestrictionAttributes", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ClosestFacilityTaskInfo_getRestrictionAttributes(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getRouteShapeType", ExactSpelling = true)]
        private static extern unsafe CoreRouteShapeType CoreRT_ClosestFacilityTaskInfo_getRouteShapeType(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The start time is returned as an object handle, not as a value type, so it goes through
        /// CoreDateTime.PrivateCreateFromHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getStartTime", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ClosestFacilityTaskInfo_getStartTime(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getStartTimeUsage", ExactSpelling = true)]
        private static extern unsafe CoreStartTimeUsage CoreRT_ClosestFacilityTaskInfo_getStartTimeUsage(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getSupportedLanguages", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ClosestFacilityTaskInfo_getSupportedLanguages(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getSupportedRestrictionUsageParameterValues", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ClosestFacilityTaskInfo_getSupportedRestrictionUsageParameterValues(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getTravelDirection", ExactSpelling = true)]
        private static extern unsafe CoreTravelDirection CoreRT_ClosestFacilityTaskInfo_getTravelDirection(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTaskInfo_getTravelModes", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ClosestFacilityTaskInfo_getTravelModes(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Private, so wrappers come only from the factory methods below. The handle goes to the
        /// base class as given, with no zero check.
        /// </summary>
        private CoreClosestFacilityTaskInfo(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroy hook for the native object. Unlike the getters, it writes its error into the
        /// slot the caller supplies and never checks it, leaving that to the caller.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle) {
            // The start of the destroy call is traced like any other native call, but it is closed
            // with HandleDestroyed instead of EndNativeCall, so the trace marks the handle as
            // gone.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_destroy", Handle);
            CoreRT_ClosestFacilityTaskInfo_destroy((IntPtr)this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Nothing to release, because this class registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks() {
        }

        /// <summary>
        /// Maps a zero handle to null, so a native call that returns no object gives null rather
        /// than a wrapper around IntPtr.Zero. For example, a handle of 0 returns null and any other
        /// value returns a new wrapper.
        /// </summary>
        internal static CoreClosestFacilityTaskInfo PrivateCreateFromHandle(IntPtr handle) {
            CoreClosestFacilityTaskInfo result = null;
            if (handle != IntPtr.Zero) {
                result = new CoreClosestFacilityTaskInfo(handle);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle unconditionally, so a zero handle
        /// produces a wrapper whose handle is IntPtr.Zero. Callers must check the value themselves.
        /// </summary>
        internal static CoreClosestFacilityTaskInfo PrivateCreateFromHandleInternal_CoreClosestFacilityTaskInfo(IntPtr handle) {
            return new CoreClosestFacilityTaskInfo(handle);
        }

        /// <summary>
        /// Each read makes a new native call and builds a new CoreArray wrapper; nothing is cached
        /// in this class.
        /// </summary>
        public unsafe CoreArray AccumulateAttributeNames
        {
            get
            {
                // Left unassigned here because the native function writes it through &errorHandle.
                // EndNativeCall and CheckError read the value it leaves.
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getAccumulateAttributeNames", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getAccumulateAttributeNames((IntPtr)this, &errorHandle);
                // Getters that return objects trace the raw result handle. Getters that return
                // values trace IntPtr.Zero instead, because they have no handle to record.
                InteropTrace.Log.EndNativeCall(callId, cs_result, errorHandle);
                // The result is wrapped before the error check, so any handle the native call
                // returned is already held by a managed wrapper when CheckError runs.
                var managedResult = CoreArray.PrivateCreateFromHandle(cs_result);
                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected, and its handle released, while native code is still using that
                // handle.
                GC.KeepAlive(this);
                // Runs only after tracing and wrapping, so the error slot is handed to
                // Interop.CheckError once the call has been fully logged. The wrapped result is
                // returned only after this step.
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        public unsafe CoreDictionary CostAttributes
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getCostAttributes", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getCostAttributes((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, cs_result, errorHandle);
                var managedResult = CoreDictionary.PrivateCreateFromHandle(cs_result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        /// <summary>
        /// Returns the native double unchanged; no unit conversion or range check is applied here.
        /// </summary>
        public unsafe double DefaultImpedanceCutoff
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getDefaultImpedanceCutoff", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getDefaultImpedanceCutoff((IntPtr)this, &errorHandle);
                // A double result has no handle to log, so IntPtr.Zero goes to the trace in its
                // place.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var managedResult = cs_result;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        /// <summary>
        /// Returns the native int unchanged; no lower or upper bound is enforced on the managed
        /// side.
        /// </summary>
        public unsafe int DefaultTargetFacilityCount
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getDefaultTargetFacilityCount", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getDefaultTargetFacilityCount((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var managedResult = cs_result;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        /// <summary>
        /// String getters differ in order: the CoreInteropString is converted right after the
        /// native call and before EndNativeCall, while object getters trace first and wrap
        /// afterwards.
        /// </summary>
        public unsafe string DefaultTravelModeName
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getDefaultTravelModeName", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getDefaultTravelModeName((IntPtr)this, &errorHandle);
                var managedResult = Interop.ConvertString(cs_result);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        /// <summary>
        /// The native enum value is returned as CoreUnitSystem without any check that it is a
        /// defined member; the other enum-typed getters below work the same way.
        /// </summary>
        public unsafe CoreUnitSystem DirectionsDistanceUnits
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getDirectionsDistanceUnits", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getDirectionsDistanceUnits((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var managedResult = cs_result;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        /// <summary>
        /// Same string path as DefaultTravelModeName. The value is converted with
        /// Interop.ConvertString before the call is traced as ended.
        /// </summary>
        public unsafe string DirectionsLanguage
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getDirectionsLanguage", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getDirectionsLanguage((IntPtr)this, &errorHandle);
                var managedResult = Interop.ConvertString(cs_result);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        public unsafe CoreDirectionsStyle DirectionsStyle
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getDirectionsStyle", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getDirectionsStyle((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var managedResult = cs_result;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        public unsafe CoreNetworkDirectionsSupport DirectionsSupport
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getDirectionsSupport", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getDirectionsSupport((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var managedResult = cs_result;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        /// <summary>
        /// Passed through as a double exactly as the native side reports it; this class applies no
        /// unit conversion.
        /// </summary>
        public unsafe double MaxLocatingDistance
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getMaxLocatingDistance", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getMaxLocatingDistance((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var managedResult = cs_result;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        /// <summary>
        /// Converted with Interop.ConvertString immediately after the native call, like the other
        /// string getters.
        /// </summary>
        public unsafe string NetworkName
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getNetworkName", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getNetworkName((IntPtr)this, &errorHandle);
                var managedResult = Interop.ConvertString(cs_result);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        /// <summary>
        /// Wrapped through CoreSpatialReference.PrivateCreateFromHandle, so what a zero handle
        /// turns into depends on that factory.
        /// </summary>
        public unsafe CoreSpatialReference OutputSpatialReference
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getOutputSpatialReference", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getOutputSpatialReference((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, cs_result, errorHandle);
                var managedResult = CoreSpatialReference.PrivateCreateFromHandle(cs_result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        /// <summary>
        /// Same dictionary path as CostAttributes, but it calls its own native getter and builds a
        /// separate wrapper.
        /// </summary>
        public unsafe CoreDictionary RestrictionAttributes
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getRestrictionAttributes", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getRestrictionAttributes((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, cs_result, errorHandle);
                var managedResult = CoreDictionary.PrivateCreateFromHandle(cs_result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        public unsafe CoreRouteShapeType RouteShapeType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getRouteShapeType", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getRouteShapeType((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var managedResult = cs_result;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        /// <summary>
        /// The handle result is traced, then wrapped as a CoreDateTime before the error check, like
        /// the array and dictionary getters.
        /// </summary>
        public unsafe CoreDateTime StartTime
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getStartTime", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getStartTime((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, cs_result, errorHandle);
                var managedResult = CoreDateTime.PrivateCreateFromHandle(cs_result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        /// <summary>
        /// Returned straight from the native call as a CoreStartTimeUsage value; no cross-check
        /// against StartTime is made here.
        /// </summary>
        public unsafe CoreStartTimeUsage StartTimeUsage
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getStartTimeUsage", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getStartTimeUsage((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var managedResult = cs_result;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        public unsafe CoreArray SupportedLanguages
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getSupportedLanguages", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getSupportedLanguages((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, cs_result, errorHandle);
                var managedResult = CoreArray.PrivateCreateFromHandle(cs_result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        /// <summary>
        /// Another array-valued getter. Each read builds a new wrapper around whatever handle the
        /// native side returns.
        /// </summary>
        public unsafe CoreArray SupportedRestrictionUsageParameterValues
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getSupportedRestrictionUsageParameterValues", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getSupportedRestrictionUsageParameterValues((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, cs_result, errorHandle);
                var managedResult = CoreArray.PrivateCreateFromHandle(cs_result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        public unsafe CoreTravelDirection TravelDirection
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getTravelDirection", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getTravelDirection((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var managedResult = cs_result;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }

        /// <summary>
        /// The travel modes come as an array handle. DefaultTravelModeName gives a name as a
        /// separate string, and no link between the two is checked in this class.
        /// </summary>
        public unsafe CoreArray TravelModes
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTaskInfo_getTravelModes", Handle);
                var cs_result = CoreRT_ClosestFacilityTaskInfo_getTravelModes((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, cs_result, errorHandle);
                var managedResult = CoreArray.PrivateCreateFromHandle(cs_result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }
    }

}
