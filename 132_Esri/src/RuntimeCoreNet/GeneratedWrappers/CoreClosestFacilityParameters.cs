/*
 * Wraps one native closest-facility parameters object in a managed class and forwards each
 * property read or write and each public method to a matching entry point in
 * RuntimeCoreNet200_8_2.dll. The native object is known only by the handle held in
 * CoreWrapperBase. Instances come from PrivateCreateFromHandle or its Internal variant, and the
 * handle is released through PrivateDestroyHandle. Each forwarding member works in the same order:
 * open a trace entry with InteropTrace, call native code with an error out-pointer, close the
 * trace entry, keep the wrapper and any wrapper arguments reachable with GC.KeepAlive, then hand
 * the error to Interop.CheckError. Values cross the boundary as raw handles, enums, doubles, ints,
 * sbyte flags or UTF-8 strings, and returned handles are wrapped again in their own managed types.
 */
#nullable disable
#pragma warning disable CS0109
#pragma warning disable CS0108
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers {
    /// <summary>
    /// The class is sealed and its constructor is private, so instances can only come from the
    /// static factory methods below; each factory call builds a new wrapper around the handle it is
    /// given.
    /// </summary>
    internal sealed class CoreClosestFacilityParameters : RuntimeCoreNet.GeneratedWrappers.CoreWrapperBase {
        /// <summary>
        /// Every entry point takes the native object handle first and an IntPtr* last, into which
        /// the native side writes an error handle. ExactSpelling binds to the EntryPoint name
        /// exactly, with no search for A or W suffixed variants.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_clearFacilities", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_clearFacilities(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The five clear entry points take no value and return nothing, so their only outputs are
        /// the change inside the native object and the error handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_clearIncidents", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_clearIncidents(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_clearPointBarriers", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_clearPointBarriers(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_clearPolygonBarriers", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_clearPolygonBarriers(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_clearPolylineBarriers", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_clearPolylineBarriers(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Frees the native object. Only PrivateDestroyHandle calls it, and it passes on the error
        /// pointer it receives from the base class instead of a local one.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_destroy", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Getters typed System.IntPtr return a handle to another native object, which the matching
        /// property wraps as a CoreVector, CoreSpatialReference, CoreDateTime or CoreTravelMode
        /// through that type's PrivateCreateFromHandle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getAccumulateAttributeNames", ExactSpelling=true)]
        private unsafe static extern System.IntPtr CoreRT_ClosestFacilityParameters_getAccumulateAttributeNames(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Numeric getters return the value itself, so no wrapping step follows the call and the
        /// trace logs IntPtr.Zero in place of a result handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getDefaultImpedanceCutoff", ExactSpelling=true)]
        private unsafe static extern double CoreRT_ClosestFacilityParameters_getDefaultImpedanceCutoff(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getDefaultTargetFacilityCount", ExactSpelling=true)]
        private unsafe static extern int CoreRT_ClosestFacilityParameters_getDefaultTargetFacilityCount(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Enum-typed entry points pass and return the managed enum by value with no translation,
        /// so the numbering of CoreUnitSystem and the other enums here has to agree with what the
        /// native functions expect.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getDirectionsDistanceUnits", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreUnitSystem CoreRT_ClosestFacilityParameters_getDirectionsDistanceUnits(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString struct, not a managed string. The DirectionsLanguage getter
        /// turns it into a System.String with Interop.ConvertString.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getDirectionsLanguage", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_ClosestFacilityParameters_getDirectionsLanguage(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getDirectionsStyle", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreDirectionsStyle CoreRT_ClosestFacilityParameters_getDirectionsStyle(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getOutputSpatialReference", ExactSpelling=true)]
        private unsafe static extern System.IntPtr CoreRT_ClosestFacilityParameters_getOutputSpatialReference(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Flags cross the boundary as one signed byte: the setters send 1 for true and 0 for
        /// false, and the getters read any non-zero byte as true.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getReturnDirections", ExactSpelling=true)]
        private unsafe static extern sbyte CoreRT_ClosestFacilityParameters_getReturnDirections(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getReturnPointBarriers", ExactSpelling=true)]
        private unsafe static extern sbyte CoreRT_ClosestFacilityParameters_getReturnPointBarriers(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getReturnPolygonBarriers", ExactSpelling=true)]
        private unsafe static extern sbyte CoreRT_ClosestFacilityParameters_getReturnPolygonBarriers(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getReturnPolylineBarriers", ExactSpelling=true)]
        private unsafe static extern sbyte CoreRT_ClosestFacilityParameters_getReturnPolylineBarriers(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getReturnRoutes", ExactSpelling=true)]
        private unsafe static extern sbyte CoreRT_ClosestFacilityParameters_getReturnRoutes(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getRouteShapeType", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreRouteShapeType CoreRT_ClosestFacilityParameters_getRouteShapeType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The start time is exchanged as an object handle, not as a numeric timestamp, so the
        /// property exposes it as a CoreDateTime wrapper in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getStartTime", ExactSpelling=true)]
        private unsafe static extern System.IntPtr CoreRT_ClosestFacilityParameters_getStartTime(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getStartTimeUsage", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreStartTimeUsage CoreRT_ClosestFacilityParameters_getStartTimeUsage(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getTravelDirection", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreTravelDirection CoreRT_ClosestFacilityParameters_getTravelDirection(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getTravelMode", ExactSpelling=true)]
        private unsafe static extern System.IntPtr CoreRT_ClosestFacilityParameters_getTravelMode(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Setters that take a System.IntPtr value receive the raw handle of a managed wrapper. The
        /// calling property keeps that wrapper reachable until the native call returns.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setAccumulateAttributeNames", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setAccumulateAttributeNames(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The cutoff goes across as a plain double with no managed range check, so a negative or
        /// zero value reaches the native setter unchanged, and any rejection can only come back
        /// through the error handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setDefaultImpedanceCutoff", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setDefaultImpedanceCutoff(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setDefaultTargetFacilityCount", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setDefaultTargetFacilityCount(System.IntPtr thisHandle, int value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setDirectionsDistanceUnits", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setDirectionsDistanceUnits(System.IntPtr thisHandle, RuntimeCoreNet.GeneratedWrappers.CoreUnitSystem value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setDirectionsStyle", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setDirectionsStyle(System.IntPtr thisHandle, RuntimeCoreNet.GeneratedWrappers.CoreDirectionsStyle value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Facilities, incidents and the three barrier kinds each have two setters: one takes a
        /// vector handle, and the WithFeatureTable variant takes a feature table handle plus a
        /// query parameters handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setFacilities", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setFacilities(System.IntPtr thisHandle, System.IntPtr facilities, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The overload that calls this keeps both the table wrapper and the query parameters
        /// wrapper reachable, because only their handles are passed here.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setFacilitiesWithFeatureTable", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setFacilitiesWithFeatureTable(System.IntPtr thisHandle, System.IntPtr featureTable, System.IntPtr queryParameters, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setIncidents", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setIncidents(System.IntPtr thisHandle, System.IntPtr incidents, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setIncidentsWithFeatureTable", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setIncidentsWithFeatureTable(System.IntPtr thisHandle, System.IntPtr featureTable, System.IntPtr queryParameters, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setOutputSpatialReference", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setOutputSpatialReference(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setPointBarriers", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setPointBarriers(System.IntPtr thisHandle, System.IntPtr pointBarriers, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setPointBarriersWithFeatureTable", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setPointBarriersWithFeatureTable(System.IntPtr thisHandle, System.IntPtr featureTable, System.IntPtr queryParameters, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setPolygonBarriers", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setPolygonBarriers(System.IntPtr thisHandle, System.IntPtr polygonBarriers, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setPolygonBarriersWithFeatureTable", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setPolygonBarriersWithFeatureTable(System.IntPtr thisHandle, System.IntPtr featureTable, System.IntPtr queryParameters, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setPolylineBarriers", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setPolylineBarriers(System.IntPtr thisHandle, System.IntPtr lineBarriers, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setPolylineBarriersWithFeatureTable", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setPolylineBarriersWithFeatureTable(System.IntPtr thisHandle, System.IntPtr featureTable, System.IntPtr queryParameters, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setReturnDirections", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setReturnDirections(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setReturnPointBarriers", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setReturnPointBarriers(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setReturnPolygonBarriers", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setReturnPolygonBarriers(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setReturnPolylineBarriers", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setReturnPolylineBarriers(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setReturnRoutes", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setReturnRoutes(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setRouteShapeType", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setRouteShapeType(System.IntPtr thisHandle, RuntimeCoreNet.GeneratedWrappers.CoreRouteShapeType value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setStartTime", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setStartTime(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setStartTimeUsage", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setStartTimeUsage(System.IntPtr thisHandle, RuntimeCoreNet.GeneratedWrappers.CoreStartTimeUsage value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setTravelDirection", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setTravelDirection(System.IntPtr thisHandle, RuntimeCoreNet.GeneratedWrappers.CoreTravelDirection value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setTravelMode", ExactSpelling=true)]
        private unsafe static extern void CoreRT_ClosestFacilityParameters_setTravelMode(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The three string entry points are internal, not private, and marshal each string
        /// argument as null-terminated UTF-8 via LPUTF8Str. A null managed string reaches native
        /// code as a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_getSearchWhereClause", ExactSpelling=true)]
        internal unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_ClosestFacilityParameters_getSearchWhereClause(System.IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string sourceName, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The marshaller allocates the UTF-8 copy of value for the duration of the call and frees
        /// it afterwards, so the native side must not keep that pointer past the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setDirectionsLanguage", ExactSpelling=true)]
        internal unsafe static extern void CoreRT_ClosestFacilityParameters_setDirectionsLanguage(System.IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Takes two UTF-8 strings in the order sourceName, then searchWhereClause. Both are plain
        /// strings, so swapping them at a call site would still compile.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ClosestFacilityParameters_setSearchWhereClause", ExactSpelling=true)]
        internal unsafe static extern void CoreRT_ClosestFacilityParameters_setSearchWhereClause(System.IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string sourceName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string searchWhereClause, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Stores the handle in CoreWrapperBase without checking it; filtering out a zero handle is
        /// left to PrivateCreateFromHandle.
        /// </summary>
        private CoreClosestFacilityParameters(System.IntPtr handle) : 
                base(handle) {
        }

        /// <summary>
        /// Overrides the base-class hook that frees the native object. The error pointer comes from
        /// the caller, so this method does not inspect the destroy result itself.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle) {
            // The trace entry is opened with the handle before destroy runs, so the log still
            // records which handle was freed after the native object is gone.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_destroy", this.Handle);
            // Passes this through the IntPtr conversion, the same way every forwarding member
            // supplies the native handle.
            RuntimeCoreNet.GeneratedWrappers.CoreClosestFacilityParameters.CoreRT_ClosestFacilityParameters_destroy(((IntPtr)(this)), errorInfoHandle);
            // HandleDestroyed closes the trace entry in place of EndNativeCall, marking this
            // handle as released in the log.
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// Left empty because this class registers no native callbacks, so there is nothing to
        /// detach before the handle is destroyed.
        /// </summary>
        protected override void DisposeCallbacks() {
        }

        /// <summary>
        /// Turns a zero handle into null. For example, PrivateCreateFromHandle(IntPtr.Zero) returns
        /// null, while any non-zero handle yields a new wrapper.
        /// </summary>
        internal static RuntimeCoreNet.GeneratedWrappers.CoreClosestFacilityParameters PrivateCreateFromHandle(System.IntPtr handle) {
            RuntimeCoreNet.GeneratedWrappers.CoreClosestFacilityParameters ret = null;
            // This check is the only difference from the Internal variant below, which wraps the
            // handle unconditionally.
            if ((handle != System.IntPtr.Zero)) {
                ret = new RuntimeCoreNet.GeneratedWrappers.CoreClosestFacilityParameters(handle);
            }
            return ret;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this builds a wrapper even for IntPtr.Zero, so a caller
        /// using it must already know the handle is non-zero.
        /// </summary>
        internal static RuntimeCoreNet.GeneratedWrappers.CoreClosestFacilityParameters PrivateCreateFromHandleInternal_CoreClosestFacilityParameters(System.IntPtr handle) {
            return new RuntimeCoreNet.GeneratedWrappers.CoreClosestFacilityParameters(handle);
        }

        /// <summary>
        /// Attribute names to accumulate, held in a CoreVector. The value is exchanged as a handle,
        /// so the getter returns whatever CoreVector.PrivateCreateFromHandle makes of the native
        /// result.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreVector AccumulateAttributeNames {
            set {
                System.IntPtr error;
                // BeginNativeCall takes the entry point name and this wrapper's handle and returns
                // an id. EndNativeCall must receive that same id so the two log records pair up.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setAccumulateAttributeNames", this.Handle);
                // Only raw handles reach native code; the managed wrappers themselves are not
                // referenced by the call.
                CoreRT_ClosestFacilityParameters_setAccumulateAttributeNames(((IntPtr)(this)), ((IntPtr)(value)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                // Without these KeepAlive calls, this and value could be seen as unreachable once
                // their handles are read. A finalizer could then release a native object while the
                // native setter is still using it.
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                // The error is checked last, after the trace entry is closed and both objects are
                // kept reachable, so those steps happen whatever Interop.CheckError does with a
                // non-zero error.
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getAccumulateAttributeNames", this.Handle);
                // The returned handle is captured first so that it can be logged and then wrapped.
                System.IntPtr __A8F6C3BE_retVal = CoreRT_ClosestFacilityParameters_getAccumulateAttributeNames(((IntPtr)(this)), &error);
                // Object-returning getters pass the returned handle to EndNativeCall, while value
                // getters pass IntPtr.Zero, so the trace records which handle came back.
                InteropTrace.Log.EndNativeCall(callId, __A8F6C3BE_retVal, error);
                // The wrapper is built before the error check, so when the native call reports an
                // error, a wrapper for whatever handle it returned already exists when
                // Interop.CheckError runs.
                RuntimeCoreNet.GeneratedWrappers.CoreVector __A8F6C3BE_ret = RuntimeCoreNet.GeneratedWrappers.CoreVector.PrivateCreateFromHandle(__A8F6C3BE_retVal);
                System.GC.KeepAlive(this);
                // Only this wrapper is kept alive here, because a getter has no managed argument
                // whose handle is in use.
                Interop.CheckError(error);
                return __A8F6C3BE_ret;
            }
        }

        /// <summary>
        /// The cutoff is a double passed by value, so the setter keeps only this wrapper reachable
        /// and no argument object.
        /// </summary>
        public unsafe double DefaultImpedanceCutoff {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setDefaultImpedanceCutoff", this.Handle);
                CoreRT_ClosestFacilityParameters_setDefaultImpedanceCutoff(((IntPtr)(this)), value, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getDefaultImpedanceCutoff", this.Handle);
                // The double is copied into a second local before the error check, and that copy
                // is what the getter returns once Interop.CheckError has run.
                double __1395D0D4_retVal = CoreRT_ClosestFacilityParameters_getDefaultImpedanceCutoff(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                double __1395D0D4_ret = __1395D0D4_retVal;
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __1395D0D4_ret;
            }
        }

        /// <summary>
        /// The target facility count is a plain int passed straight through with no managed bounds,
        /// so 0 or a negative number is forwarded as is.
        /// </summary>
        public unsafe int DefaultTargetFacilityCount {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setDefaultTargetFacilityCount", this.Handle);
                CoreRT_ClosestFacilityParameters_setDefaultTargetFacilityCount(((IntPtr)(this)), value, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getDefaultTargetFacilityCount", this.Handle);
                // The int result has no handle meaning, so EndNativeCall below receives
                // IntPtr.Zero for it.
                int __948F980D_retVal = CoreRT_ClosestFacilityParameters_getDefaultTargetFacilityCount(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                int __948F980D_ret = __948F980D_retVal;
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __948F980D_ret;
            }
        }

        /// <summary>
        /// Distance units are exchanged as the CoreUnitSystem enum. The chosen member's numeric
        /// value is sent and received directly, with no lookup table in between.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreUnitSystem DirectionsDistanceUnits {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setDirectionsDistanceUnits", this.Handle);
                CoreRT_ClosestFacilityParameters_setDirectionsDistanceUnits(((IntPtr)(this)), value, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getDirectionsDistanceUnits", this.Handle);
                RuntimeCoreNet.GeneratedWrappers.CoreUnitSystem __BE1D880_retVal = CoreRT_ClosestFacilityParameters_getDirectionsDistanceUnits(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                RuntimeCoreNet.GeneratedWrappers.CoreUnitSystem __BE1D880_ret = __BE1D880_retVal;
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __BE1D880_ret;
            }
        }

        /// <summary>
        /// DirectionsLanguage is the only property exchanged as text. The setter sends UTF-8
        /// through Interop.PassStringToCore, and the getter converts the native CoreInteropString
        /// back.
        /// </summary>
        public unsafe string DirectionsLanguage {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setDirectionsLanguage", this.Handle);
                // There is no KeepAlive for value, unlike the object setters, because the
                // marshaller copies the string into native memory for the duration of the call.
                RuntimeCoreNet.GeneratedWrappers.CoreClosestFacilityParameters.CoreRT_ClosestFacilityParameters_setDirectionsLanguage(((IntPtr)(this)), Interop.PassStringToCore(value), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getDirectionsLanguage", this.Handle);
                // Conversion happens in the same expression as the native call, before
                // EndNativeCall, so the managed string already exists when the trace entry closes.
                string __3D8E3EF8_ret = Interop.ConvertString(RuntimeCoreNet.GeneratedWrappers.CoreClosestFacilityParameters.CoreRT_ClosestFacilityParameters_getDirectionsLanguage(((IntPtr)(this)), &error));
                // Even though the getter returns a string, EndNativeCall receives IntPtr.Zero,
                // since the result is not a handle to a native object.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __3D8E3EF8_ret;
            }
        }

        /// <summary>
        /// The directions style uses the same by-value enum exchange as DirectionsDistanceUnits,
        /// with CoreDirectionsStyle as the exchanged type.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreDirectionsStyle DirectionsStyle {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setDirectionsStyle", this.Handle);
                CoreRT_ClosestFacilityParameters_setDirectionsStyle(((IntPtr)(this)), value, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getDirectionsStyle", this.Handle);
                RuntimeCoreNet.GeneratedWrappers.CoreDirectionsStyle __0FDD4304_retVal = CoreRT_ClosestFacilityParameters_getDirectionsStyle(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                RuntimeCoreNet.GeneratedWrappers.CoreDirectionsStyle __0FDD4304_ret = __0FDD4304_retVal;
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __0FDD4304_ret;
            }
        }

        /// <summary>
        /// The spatial reference is an object. The setter sends its handle and keeps the wrapper
        /// reachable, and the getter wraps the returned handle with
        /// CoreSpatialReference.PrivateCreateFromHandle.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference OutputSpatialReference {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setOutputSpatialReference", this.Handle);
                CoreRT_ClosestFacilityParameters_setOutputSpatialReference(((IntPtr)(this)), ((IntPtr)(value)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                // The value's wrapper must stay reachable until after the native call, because
                // only its handle was handed over.
                System.GC.KeepAlive(value);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getOutputSpatialReference", this.Handle);
                System.IntPtr __620BDA49_retVal = CoreRT_ClosestFacilityParameters_getOutputSpatialReference(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, __620BDA49_retVal, error);
                RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference __620BDA49_ret = RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference.PrivateCreateFromHandle(__620BDA49_retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __620BDA49_ret;
            }
        }

        /// <summary>
        /// ReturnDirections is a flag: with false the native setter receives (sbyte)0, and with
        /// true it receives (sbyte)1.
        /// </summary>
        public unsafe bool ReturnDirections {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setReturnDirections", this.Handle);
                // The conditional is cast to sbyte because the native flag is one signed byte, not
                // a 32-bit int or a marshalled bool.
                CoreRT_ClosestFacilityParameters_setReturnDirections(((IntPtr)(this)), ((sbyte)((value ? 1 : 0))), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getReturnDirections", this.Handle);
                sbyte __338650E2_retVal = CoreRT_ClosestFacilityParameters_getReturnDirections(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                // Any non-zero byte reads as true: 1 gives true, and so would 2 or -1, while only
                // 0 gives false.
                bool __338650E2_ret = (__338650E2_retVal != 0);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __338650E2_ret;
            }
        }

        /// <summary>
        /// The point-barriers flag uses the same one-byte encoding as ReturnDirections: 1 or 0 on
        /// the way in, non-zero means true on the way out.
        /// </summary>
        public unsafe bool ReturnPointBarriers {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setReturnPointBarriers", this.Handle);
                CoreRT_ClosestFacilityParameters_setReturnPointBarriers(((IntPtr)(this)), ((sbyte)((value ? 1 : 0))), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getReturnPointBarriers", this.Handle);
                sbyte __F05A282B_retVal = CoreRT_ClosestFacilityParameters_getReturnPointBarriers(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                bool __F05A282B_ret = (__F05A282B_retVal != 0);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __F05A282B_ret;
            }
        }

        /// <summary>
        /// The polygon-barriers flag uses the same sbyte exchange, so it only ever sends 0 or 1 and
        /// reads any other byte as true.
        /// </summary>
        public unsafe bool ReturnPolygonBarriers {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setReturnPolygonBarriers", this.Handle);
                CoreRT_ClosestFacilityParameters_setReturnPolygonBarriers(((IntPtr)(this)), ((sbyte)((value ? 1 : 0))), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getReturnPolygonBarriers", this.Handle);
                sbyte __2C872409_retVal = CoreRT_ClosestFacilityParameters_getReturnPolygonBarriers(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                bool __2C872409_ret = (__2C872409_retVal != 0);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __2C872409_ret;
            }
        }

        /// <summary>
        /// The polyline-barriers flag follows the same sbyte rules as the other Return flags.
        /// </summary>
        public unsafe bool ReturnPolylineBarriers {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setReturnPolylineBarriers", this.Handle);
                CoreRT_ClosestFacilityParameters_setReturnPolylineBarriers(((IntPtr)(this)), ((sbyte)((value ? 1 : 0))), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getReturnPolylineBarriers", this.Handle);
                sbyte __8571C339_retVal = CoreRT_ClosestFacilityParameters_getReturnPolylineBarriers(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                bool __8571C339_ret = (__8571C339_retVal != 0);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __8571C339_ret;
            }
        }

        /// <summary>
        /// The routes flag follows the same sbyte rules as the other Return flags.
        /// </summary>
        public unsafe bool ReturnRoutes {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setReturnRoutes", this.Handle);
                CoreRT_ClosestFacilityParameters_setReturnRoutes(((IntPtr)(this)), ((sbyte)((value ? 1 : 0))), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getReturnRoutes", this.Handle);
                sbyte __54C08399_retVal = CoreRT_ClosestFacilityParameters_getReturnRoutes(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                bool __54C08399_ret = (__54C08399_retVal != 0);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __54C08399_ret;
            }
        }

        /// <summary>
        /// The route shape type is exchanged as the CoreRouteShapeType enum, passed by value with
        /// no conversion in either direction.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreRouteShapeType RouteShapeType {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setRouteShapeType", this.Handle);
                CoreRT_ClosestFacilityParameters_setRouteShapeType(((IntPtr)(this)), value, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getRouteShapeType", this.Handle);
                RuntimeCoreNet.GeneratedWrappers.CoreRouteShapeType __05D5F57E_retVal = CoreRT_ClosestFacilityParameters_getRouteShapeType(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                RuntimeCoreNet.GeneratedWrappers.CoreRouteShapeType __05D5F57E_ret = __05D5F57E_retVal;
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __05D5F57E_ret;
            }
        }

        /// <summary>
        /// The start time is an object. Both this and value are kept alive across the setter call,
        /// since only value's handle is sent.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreDateTime StartTime {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setStartTime", this.Handle);
                CoreRT_ClosestFacilityParameters_setStartTime(((IntPtr)(this)), ((IntPtr)(value)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getStartTime", this.Handle);
                System.IntPtr __458D6D48_retVal = CoreRT_ClosestFacilityParameters_getStartTime(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, __458D6D48_retVal, error);
                // The returned handle is wrapped through CoreDateTime.PrivateCreateFromHandle, so
                // how a zero handle is treated depends on that type's factory.
                RuntimeCoreNet.GeneratedWrappers.CoreDateTime __458D6D48_ret = RuntimeCoreNet.GeneratedWrappers.CoreDateTime.PrivateCreateFromHandle(__458D6D48_retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __458D6D48_ret;
            }
        }

        /// <summary>
        /// Start time usage is exchanged as the CoreStartTimeUsage enum, separate from the
        /// StartTime object itself, so each can be set independently.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreStartTimeUsage StartTimeUsage {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setStartTimeUsage", this.Handle);
                CoreRT_ClosestFacilityParameters_setStartTimeUsage(((IntPtr)(this)), value, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getStartTimeUsage", this.Handle);
                RuntimeCoreNet.GeneratedWrappers.CoreStartTimeUsage __C57AC6D3_retVal = CoreRT_ClosestFacilityParameters_getStartTimeUsage(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                RuntimeCoreNet.GeneratedWrappers.CoreStartTimeUsage __C57AC6D3_ret = __C57AC6D3_retVal;
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __C57AC6D3_ret;
            }
        }

        /// <summary>
        /// Travel direction is exchanged as the CoreTravelDirection enum, passed by value with no
        /// conversion in either direction.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreTravelDirection TravelDirection {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setTravelDirection", this.Handle);
                CoreRT_ClosestFacilityParameters_setTravelDirection(((IntPtr)(this)), value, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getTravelDirection", this.Handle);
                RuntimeCoreNet.GeneratedWrappers.CoreTravelDirection __8EA4DC19_retVal = CoreRT_ClosestFacilityParameters_getTravelDirection(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                RuntimeCoreNet.GeneratedWrappers.CoreTravelDirection __8EA4DC19_ret = __8EA4DC19_retVal;
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __8EA4DC19_ret;
            }
        }

        /// <summary>
        /// The travel mode is an object handle, handled like OutputSpatialReference: the setter
        /// keeps value reachable, and the getter wraps the result with
        /// CoreTravelMode.PrivateCreateFromHandle.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreTravelMode TravelMode {
            set {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setTravelMode", this.Handle);
                CoreRT_ClosestFacilityParameters_setTravelMode(((IntPtr)(this)), ((IntPtr)(value)), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(error);
            }
            get {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getTravelMode", this.Handle);
                System.IntPtr __AAFD92BD_retVal = CoreRT_ClosestFacilityParameters_getTravelMode(((IntPtr)(this)), &error);
                InteropTrace.Log.EndNativeCall(callId, __AAFD92BD_retVal, error);
                RuntimeCoreNet.GeneratedWrappers.CoreTravelMode __AAFD92BD_ret = RuntimeCoreNet.GeneratedWrappers.CoreTravelMode.PrivateCreateFromHandle(__AAFD92BD_retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(error);
                return __AAFD92BD_ret;
            }
        }

        /// <summary>
        /// Clears the facilities on the native object. With no arguments, only this wrapper needs
        /// KeepAlive, and the only result is the error handle.
        /// </summary>
        public unsafe void ClearFacilities() {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_clearFacilities", this.Handle);
            CoreRT_ClosestFacilityParameters_clearFacilities(((IntPtr)(this)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// Clears incidents, with the same call shape as ClearFacilities: no value in and none out
        /// apart from the error.
        /// </summary>
        public unsafe void ClearIncidents() {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_clearIncidents", this.Handle);
            CoreRT_ClosestFacilityParameters_clearIncidents(((IntPtr)(this)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// Clears point barriers, independently of the polygon and polyline barriers, which have
        /// their own clear methods.
        /// </summary>
        public unsafe void ClearPointBarriers() {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_clearPointBarriers", this.Handle);
            CoreRT_ClosestFacilityParameters_clearPointBarriers(((IntPtr)(this)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// Clears polygon barriers only; point and polyline barriers are left untouched by this
        /// call.
        /// </summary>
        public unsafe void ClearPolygonBarriers() {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_clearPolygonBarriers", this.Handle);
            CoreRT_ClosestFacilityParameters_clearPolygonBarriers(((IntPtr)(this)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// Clears polyline barriers only; this is the line counterpart of ClearPointBarriers and
        /// ClearPolygonBarriers.
        /// </summary>
        public unsafe void ClearPolylineBarriers() {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_clearPolylineBarriers", this.Handle);
            CoreRT_ClosestFacilityParameters_clearPolylineBarriers(((IntPtr)(this)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// Reads the where clause stored for one named source. sourceName goes out as UTF-8, and
        /// the returned CoreInteropString is converted before the error check.
        /// </summary>
        public unsafe string GetSearchWhereClause(string sourceName) {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_getSearchWhereClause", this.Handle);
            // sourceName is a string, so it needs no KeepAlive; the marshaller's native copy lasts
            // for the whole call.
            string __B1D675DA_ret = Interop.ConvertString(RuntimeCoreNet.GeneratedWrappers.CoreClosestFacilityParameters.CoreRT_ClosestFacilityParameters_getSearchWhereClause(((IntPtr)(this)), Interop.PassStringToCore(sourceName), &error));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return __B1D675DA_ret;
        }

        /// <summary>
        /// The vector overload hands the native object the handle of a CoreVector of facilities and
        /// keeps that vector wrapper reachable until the call returns.
        /// </summary>
        public unsafe void SetFacilities(RuntimeCoreNet.GeneratedWrappers.CoreVector facilities) {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setFacilities", this.Handle);
            CoreRT_ClosestFacilityParameters_setFacilities(((IntPtr)(this)), ((IntPtr)(facilities)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(facilities);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// The feature table overload calls setFacilitiesWithFeatureTable instead of setFacilities,
        /// so the two overloads reach different native functions.
        /// </summary>
        public unsafe void SetFacilities(RuntimeCoreNet.GeneratedWrappers.CoreArcGISFeatureTable featureTable, RuntimeCoreNet.GeneratedWrappers.CoreQueryParameters queryParameters) {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setFacilitiesWithFeatureTable", this.Handle);
            // The table and query parameters handles are passed in that order, matching the native
            // signature declared above.
            CoreRT_ClosestFacilityParameters_setFacilitiesWithFeatureTable(((IntPtr)(this)), ((IntPtr)(featureTable)), ((IntPtr)(queryParameters)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(featureTable);
            System.GC.KeepAlive(queryParameters);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// The vector overload for incidents follows the same pattern as the vector overload of
        /// SetFacilities, with the incidents vector kept reachable across the call.
        /// </summary>
        public unsafe void SetIncidents(RuntimeCoreNet.GeneratedWrappers.CoreVector incidents) {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setIncidents", this.Handle);
            CoreRT_ClosestFacilityParameters_setIncidents(((IntPtr)(this)), ((IntPtr)(incidents)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(incidents);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// The feature table overload for incidents sends the table and query parameters handles to
        /// setIncidentsWithFeatureTable, keeping all three wrappers reachable.
        /// </summary>
        public unsafe void SetIncidents(RuntimeCoreNet.GeneratedWrappers.CoreArcGISFeatureTable featureTable, RuntimeCoreNet.GeneratedWrappers.CoreQueryParameters queryParameters) {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setIncidentsWithFeatureTable", this.Handle);
            CoreRT_ClosestFacilityParameters_setIncidentsWithFeatureTable(((IntPtr)(this)), ((IntPtr)(featureTable)), ((IntPtr)(queryParameters)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(featureTable);
            System.GC.KeepAlive(queryParameters);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// The vector overload for point barriers passes the CoreVector handle and keeps the
        /// pointBarriers wrapper alive until the native setter returns.
        /// </summary>
        public unsafe void SetPointBarriers(RuntimeCoreNet.GeneratedWrappers.CoreVector pointBarriers) {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setPointBarriers", this.Handle);
            CoreRT_ClosestFacilityParameters_setPointBarriers(((IntPtr)(this)), ((IntPtr)(pointBarriers)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(pointBarriers);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// The feature table overload for point barriers calls setPointBarriersWithFeatureTable
        /// with both handles, keeping both argument wrappers reachable across the call.
        /// </summary>
        public unsafe void SetPointBarriers(RuntimeCoreNet.GeneratedWrappers.CoreArcGISFeatureTable featureTable, RuntimeCoreNet.GeneratedWrappers.CoreQueryParameters queryParameters) {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setPointBarriersWithFeatureTable", this.Handle);
            CoreRT_ClosestFacilityParameters_setPointBarriersWithFeatureTable(((IntPtr)(this)), ((IntPtr)(featureTable)), ((IntPtr)(queryParameters)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(featureTable);
            System.GC.KeepAlive(queryParameters);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// The vector overload for polygon barriers keeps the polygonBarriers wrapper reachable
        /// until the native setter returns.
        /// </summary>
        public unsafe void SetPolygonBarriers(RuntimeCoreNet.GeneratedWrappers.CoreVector polygonBarriers) {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setPolygonBarriers", this.Handle);
            CoreRT_ClosestFacilityParameters_setPolygonBarriers(((IntPtr)(this)), ((IntPtr)(polygonBarriers)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(polygonBarriers);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// The feature table overload for polygon barriers calls
        /// setPolygonBarriersWithFeatureTable, keeping the table and query parameters wrappers
        /// alive across the call.
        /// </summary>
        public unsafe void SetPolygonBarriers(RuntimeCoreNet.GeneratedWrappers.CoreArcGISFeatureTable featureTable, RuntimeCoreNet.GeneratedWrappers.CoreQueryParameters queryParameters) {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setPolygonBarriersWithFeatureTable", this.Handle);
            CoreRT_ClosestFacilityParameters_setPolygonBarriersWithFeatureTable(((IntPtr)(this)), ((IntPtr)(featureTable)), ((IntPtr)(queryParameters)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(featureTable);
            System.GC.KeepAlive(queryParameters);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// The vector overload for polyline barriers: the parameter is named lineBarriers, but it
        /// feeds the setPolylineBarriers entry point.
        /// </summary>
        public unsafe void SetPolylineBarriers(RuntimeCoreNet.GeneratedWrappers.CoreVector lineBarriers) {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setPolylineBarriers", this.Handle);
            CoreRT_ClosestFacilityParameters_setPolylineBarriers(((IntPtr)(this)), ((IntPtr)(lineBarriers)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(lineBarriers);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// The feature table overload for polyline barriers calls
        /// setPolylineBarriersWithFeatureTable, keeping the table and query parameters wrappers
        /// reachable for the call.
        /// </summary>
        public unsafe void SetPolylineBarriers(RuntimeCoreNet.GeneratedWrappers.CoreArcGISFeatureTable featureTable, RuntimeCoreNet.GeneratedWrappers.CoreQueryParameters queryParameters) {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setPolylineBarriersWithFeatureTable", this.Handle);
            CoreRT_ClosestFacilityParameters_setPolylineBarriersWithFeatureTable(((IntPtr)(this)), ((IntPtr)(featureTable)), ((IntPtr)(queryParameters)), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(featureTable);
            System.GC.KeepAlive(queryParameters);
            Interop.CheckError(error);
            return;
        }

        /// <summary>
        /// Stores a where clause for the source named by sourceName. Both strings pass through
        /// Interop.PassStringToCore and are marshalled as UTF-8 in argument order.
        /// </summary>
        public unsafe void SetSearchWhereClause(string sourceName, string searchWhereClause) {
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityParameters_setSearchWhereClause", this.Handle);
            // Neither string needs KeepAlive, because each is copied into native memory by the
            // marshaller; only this wrapper's handle must stay valid during the call.
            RuntimeCoreNet.GeneratedWrappers.CoreClosestFacilityParameters.CoreRT_ClosestFacilityParameters_setSearchWhereClause(((IntPtr)(this)), Interop.PassStringToCore(sourceName), Interop.PassStringToCore(searchWhereClause), &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return;
        }
    }
}
