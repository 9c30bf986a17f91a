/*
 * Wraps a native query-parameters object from the core library as a managed object, exposing each
 * query setting as a property whose getter and setter each make exactly one exported native call.
 * Every accessor follows the same sequence: reset an error-handle slot to zero, open a trace
 * entry, call the export with the wrapper's handle, close the trace entry, keep the involved
 * wrappers reachable, then hand the error slot to Interop.CheckError before returning.
 * Handle-valued results are wrapped through the target type's PrivateCreateFromHandle, so a zero
 * handle from native reads back as null. The public constructor creates the native object, and
 * PrivateDestroyHandle releases it when the base class tears the wrapper down.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // Parameters for a query that returns features.
    internal sealed partial class CoreQueryParameters : CoreWrapperBase
    {
        // Exported symbols.
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_QueryParameters_create(System.IntPtr* outErrorHandle);
        /// <summary>
        /// Releases the native object; the only caller here is PrivateDestroyHandle, which brackets
        /// it with trace calls.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_QueryParameters_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_QueryParameters_getGeometry(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_QueryParameters_getMaxAllowableOffset(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.Int32 CoreRT_QueryParameters_getMaxFeatures(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_QueryParameters_getObjectIds(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_QueryParameters_getOrderByFields(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_QueryParameters_getOutFields(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_QueryParameters_getOutSpatialReference(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.Int32 CoreRT_QueryParameters_getResultOffset(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        /// <summary>
        /// The flag crosses the boundary as a signed byte rather than a bool, and ReturnGeometry
        /// maps it in both directions.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.SByte CoreRT_QueryParameters_getReturnGeometry(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreSpatialRelationship CoreRT_QueryParameters_getSpatialRelationship(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_QueryParameters_getTimeExtent(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_QueryParameters_getURLParameters(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        /// <summary>
        /// Returns a CoreInteropString struct rather than a managed string; WhereClause converts it
        /// with Interop.ConvertString.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_QueryParameters_getWhereClause(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_QueryParameters_setGeometry(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_QueryParameters_setMaxAllowableOffset(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_QueryParameters_setMaxFeatures(System.IntPtr thisHandle, System.Int32 value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_QueryParameters_setObjectIds(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_QueryParameters_setOrderByFields(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_QueryParameters_setOutFields(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_QueryParameters_setOutSpatialReference(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_QueryParameters_setResultOffset(System.IntPtr thisHandle, System.Int32 value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_QueryParameters_setReturnGeometry(System.IntPtr thisHandle, System.SByte value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_QueryParameters_setSpatialRelationship(System.IntPtr thisHandle, CoreSpatialRelationship value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_QueryParameters_setTimeExtent(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        /// <summary>
        /// Unlike the other exports, this setter uses DllImport with UTF-8 string marshalling, so
        /// the runtime turns the managed string into a null-terminated UTF-8 buffer that lasts only
        /// for the call. It is internal rather than private, and its managed name differs from the
        /// export, which is why EntryPoint is spelled out.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_QueryParameters_setWhereClause", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_QueryParameters_setWhereClauseNative(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Private, so instances come only from the public constructor or the two factory methods.
        /// It hands the handle to the base without checks, and the public constructor passes zero
        /// here before the real handle is installed.
        /// </summary>
        private CoreQueryParameters(System.IntPtr handle) : base(handle) { }

        /// <summary>
        /// Called by the base class when the handle is released. BeginNativeCall and
        /// HandleDestroyed share the same call id so the trace pairs them. A destroy failure is
        /// written into the slot the caller supplies and is not checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_destroy", Handle);
            // The wrapper itself is passed where the export expects an IntPtr, so a conversion
            // from the base type supplies the raw handle.
            CoreRT_QueryParameters_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
            // This method intentionally left blank.
        }

        /// <summary>
        /// Maps a zero handle to null, so a native "no object" result surfaces as a null property
        /// value. Any nonzero handle gets a fresh wrapper, so wrapping the same handle twice gives
        /// two distinct managed objects.
        /// </summary>
        internal static CoreQueryParameters PrivateCreateFromHandle(IntPtr handle)
        {
            CoreQueryParameters instance = null;
            if (handle != System.IntPtr.Zero)
            {
                instance = new CoreQueryParameters(handle);
            }
            return instance;
        }

                                /// <summary>
                                /// Unlike PrivateCreateFromHandle, this always constructs a
                                /// wrapper, even around a zero handle.
                                /// </summary>
                                internal static CoreQueryParameters PrivateCreateFromHandleInternal_CoreQueryParameters(IntPtr handle)
        {
            CoreQueryParameters result = new CoreQueryParameters(handle);
            return result;
        }
        
        /// <summary>
        /// Chains to the private constructor with a zero handle, then asks the native library to
        /// create the object and installs the returned handle through SetHandle.
        /// </summary>
        public unsafe CoreQueryParameters() : this(System.IntPtr.Zero)
        {
            System.IntPtr actualResult_;

            var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_create", IntPtr.Zero);
            // A default, unallocated GCHandle; it is only handed to CheckError, and nothing is
            // pinned here.
            System.Runtime.InteropServices.GCHandle gch_errorInfoHandle = new System.Runtime.InteropServices.GCHandle();
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
            // On failure the native side writes a nonzero error handle through this pointer. The
            // slot starts at zero, so an untouched slot means success.
            actualResult_ = CoreRT_QueryParameters_create(&thisRetval_errorInfoHandle_);
            InteropTrace.Log.EndNativeCall(callId, actualResult_, thisRetval_errorInfoHandle_);
            // The handle is installed before the error test, so on failure Dispose runs against
            // the object as created, before CheckError is given the error.
            SetHandle(actualResult_);
            if (thisRetval_errorInfoHandle_ != System.IntPtr.Zero)
            {
                Dispose();
            }
            // The error check comes last, after the trace is closed and the handle state is
            // settled. It receives the same GCHandle created above.
            Interop.CheckError(thisRetval_errorInfoHandle_, true, gch_errorInfoHandle);
        }
        
        // The dictionary of custom query parameters specified by the client.
        internal unsafe CoreDictionary URLParameters {
            // Read-only and internal. A zero handle from native comes back as null through
            // CoreDictionary.PrivateCreateFromHandle.
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_getURLParameters", this.Handle);
var actualRetVal_ = CoreRT_QueryParameters_getURLParameters(this, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, actualRetVal_, thisRetval_errorInfoHandle_);
CoreDictionary thisRetval_ = CoreDictionary.PrivateCreateFromHandle(actualRetVal_);
// Keeps this wrapper reachable until the native call and the result wrapping are done, so
// collection cannot release the handle while native code still uses it.
System.GC.KeepAlive(this);
// Errors are checked only after the result has been wrapped. For example, if native reports an
// error while also returning a nonzero handle, the CoreDictionary wrapper already exists when
// CheckError runs.
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
        }
        // The geometry to apply as a spatial filter.
        public unsafe CoreGeometry Geometry {
            // A zero geometry handle from native reads back as null.
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_getGeometry", this.Handle);
var actualRetVal_ = CoreRT_QueryParameters_getGeometry(this, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, actualRetVal_, thisRetval_errorInfoHandle_);
CoreGeometry thisRetval_ = CoreGeometry.PrivateCreateFromHandle(actualRetVal_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
            
            // The CoreGeometry value is passed where the export takes an IntPtr, so the wrapper's
            // conversion supplies its raw handle.
            set {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_setGeometry", this.Handle);
CoreRT_QueryParameters_setGeometry(this, value, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
// The geometry wrapper is kept alive as well, because only its raw handle reaches native code
// during the call.
System.GC.KeepAlive(value);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);
}
        }
        // The maximum allowable offset used for generalizing geometries.
        public unsafe double MaxAllowableOffset {
            // Value-typed results are returned directly, so EndNativeCall gets IntPtr.Zero in
            // place of a result handle.
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_getMaxAllowableOffset", this.Handle);
var thisRetval_ = CoreRT_QueryParameters_getMaxAllowableOffset(this, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
            
            // The double is passed to native unchanged, with no range check on the managed side.
            // Any native error surfaces through CheckError.
            set {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_setMaxAllowableOffset", this.Handle);
CoreRT_QueryParameters_setMaxAllowableOffset(this, value, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);
}
        }
        // The maximum number of features to request in the query.
        public unsafe int MaxFeatures {
            // The int is returned exactly as native reports it.
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_getMaxFeatures", this.Handle);
var thisRetval_ = CoreRT_QueryParameters_getMaxFeatures(this, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
            
            // The value goes to native as-is with no managed validation. Native rejection, if any,
            // arrives through the error slot.
            set {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_setMaxFeatures", this.Handle);
CoreRT_QueryParameters_setMaxFeatures(this, value, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);
}
        }
        // A list of feature IDs to include in the query.
        public unsafe CoreVector ObjectIds {
            // A zero handle becomes null through CoreVector.PrivateCreateFromHandle; otherwise the
            // native vector is wrapped.
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_getObjectIds", this.Handle);
var actualRetVal_ = CoreRT_QueryParameters_getObjectIds(this, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, actualRetVal_, thisRetval_errorInfoHandle_);
CoreVector thisRetval_ = CoreVector.PrivateCreateFromHandle(actualRetVal_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
            
            // Both this wrapper and the vector wrapper stay reachable until the native call has
            // finished using the vector's handle.
            set {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_setObjectIds", this.Handle);
CoreRT_QueryParameters_setObjectIds(this, value, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
System.GC.KeepAlive(value);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);
}
        }
        // Specifies the order of the returned features.
        public unsafe CoreVector OrderByFields {
            // Same handle-to-wrapper path as ObjectIds, with a zero handle reading back as null.
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_getOrderByFields", this.Handle);
var actualRetVal_ = CoreRT_QueryParameters_getOrderByFields(this, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, actualRetVal_, thisRetval_errorInfoHandle_);
CoreVector thisRetval_ = CoreVector.PrivateCreateFromHandle(actualRetVal_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
            
            set {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_setOrderByFields", this.Handle);
CoreRT_QueryParameters_setOrderByFields(this, value, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
System.GC.KeepAlive(value);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);
}
        }
        // A list of fields that get included in the query response.
        internal unsafe CoreVector OutFields {
            // Internal, unlike most properties here, but it follows the same handle-wrapping and
            // error-check sequence.
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_getOutFields", this.Handle);
var actualRetVal_ = CoreRT_QueryParameters_getOutFields(this, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, actualRetVal_, thisRetval_errorInfoHandle_);
CoreVector thisRetval_ = CoreVector.PrivateCreateFromHandle(actualRetVal_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
            
            set {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_setOutFields", this.Handle);
CoreRT_QueryParameters_setOutFields(this, value, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
System.GC.KeepAlive(value);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);
}
        }
        // The spatial reference of the returned geometry.
        public unsafe CoreSpatialReference OutSpatialReference {
            // A zero handle from native reads back as null through
            // CoreSpatialReference.PrivateCreateFromHandle.
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_getOutSpatialReference", this.Handle);
var actualRetVal_ = CoreRT_QueryParameters_getOutSpatialReference(this, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, actualRetVal_, thisRetval_errorInfoHandle_);
CoreSpatialReference thisRetval_ = CoreSpatialReference.PrivateCreateFromHandle(actualRetVal_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
            
            // The spatial reference wrapper is converted to its handle for the call and kept alive
            // until the call returns.
            set {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_setOutSpatialReference", this.Handle);
CoreRT_QueryParameters_setOutSpatialReference(this, value, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
System.GC.KeepAlive(value);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);
}
        }
        // The starting position from which to return features.
        public unsafe int ResultOffset {
            // Returned unchanged from native as an int.
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_getResultOffset", this.Handle);
var thisRetval_ = CoreRT_QueryParameters_getResultOffset(this, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
            
            // The offset is not checked on the managed side. For example, a negative value reaches
            // native as-is, and any error comes back through CheckError.
            set {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_setResultOffset", this.Handle);
CoreRT_QueryParameters_setResultOffset(this, value, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);
}
        }
        // When true, geometries are returned with the query results.
        public unsafe bool ReturnGeometry {
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_getReturnGeometry", this.Handle);
// Any nonzero byte counts as true; for example, a native value of 2 reads as true and 0 reads as
// false.
var thisRetval_ = CoreRT_QueryParameters_getReturnGeometry(this, &thisRetval_errorInfoHandle_) != 0;
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
            
            set {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_setReturnGeometry", this.Handle);
// Sends exactly 1 for true and 0 for false, whatever byte values native may return on reads.
CoreRT_QueryParameters_setReturnGeometry(this, value != false ? (sbyte)1 : (sbyte)0, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);
}
        }
        // The spatial relationship to be used with the geometry to perform a spatial query.
        public unsafe CoreSpatialRelationship SpatialRelationship {
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_getSpatialRelationship", this.Handle);
// The enum crosses the boundary as its underlying integer and is returned without range checking.
var thisRetval_ = CoreRT_QueryParameters_getSpatialRelationship(this, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
            
            set {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_setSpatialRelationship", this.Handle);
CoreRT_QueryParameters_setSpatialRelationship(this, value, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);
}
        }
        // The time extent of the features to be queried.
        public unsafe CoreTimeExtent TimeExtent {
            // A zero handle from native reads back as null through
            // CoreTimeExtent.PrivateCreateFromHandle.
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_getTimeExtent", this.Handle);
var actualRetVal_ = CoreRT_QueryParameters_getTimeExtent(this, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, actualRetVal_, thisRetval_errorInfoHandle_);
CoreTimeExtent thisRetval_ = CoreTimeExtent.PrivateCreateFromHandle(actualRetVal_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
            
            // The time extent wrapper is passed as its handle and kept alive across the call.
            set {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_setTimeExtent", this.Handle);
CoreRT_QueryParameters_setTimeExtent(this, value, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
System.GC.KeepAlive(value);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);
}
        }
        // The WHERE clause used to query for features.
        public unsafe string WhereClause {
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_getWhereClause", this.Handle);
// The native string struct is converted to a managed string before the trace is closed and before
// CheckError runs.
var thisRetval_ = Interop.ConvertString(CoreRT_QueryParameters_getWhereClause(this, &thisRetval_errorInfoHandle_));
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
            
            set {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_QueryParameters_setWhereClause", this.Handle);
// The value first goes through Interop.PassStringToCore, then the DllImport marshalling converts
// it to UTF-8 for the call. The trace entry uses the export's name rather than the managed method
// name.
CoreRT_QueryParameters_setWhereClauseNative(this, Interop.PassStringToCore(value), &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);
}
        }
    }
}
