/*
 * Wraps a native related-feature query result, the set of features related to one feature, and
 * exposes it through read-only accessors and an iterator. Each accessor makes one traced native
 * call, keeps the wrapper reachable with GC.KeepAlive, and only then passes the error handle to
 * Interop.CheckError. Results that are native objects are wrapped with the target type's
 * PrivateCreateFromHandle, so a zero handle comes back as null, while the geometry type and the
 * transfer-limit flag come back as plain values. The native object itself is released through
 * PrivateDestroyHandle, which calls the native destroy function.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    ///
    /// <summary>
    /// Represents a set of related (child) features related to a specific parent feature.
    /// </summary>
    /// <since>100.7.0</since>
    internal sealed partial class CoreRelatedFeatureQueryResult : CoreWrapperBase, ICoreFeatureSet
    {
        /// <summary>
        /// The destroy import used by PrivateDestroyHandle; like the other imports here it reports
        /// failure through the error-handle pointer rather than through a return value.
        /// </summary>
        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_RelatedFeatureQueryResult_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial IntPtr CoreRT_RelatedFeatureQueryResult_getFeature(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial IntPtr CoreRT_RelatedFeatureQueryResult_getFields(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial CoreGeometryType CoreRT_RelatedFeatureQueryResult_getGeometryType(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the flag as a signed byte, which the IsTransferLimitExceeded getter turns into a
        /// bool.
        /// </summary>
        [LibraryImport(Interop.Dll)]
        private static unsafe partial sbyte CoreRT_RelatedFeatureQueryResult_getIsTransferLimitExceeded(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial IntPtr CoreRT_RelatedFeatureQueryResult_getRelatedTable(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial IntPtr CoreRT_RelatedFeatureQueryResult_getRelationshipInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial IntPtr CoreRT_RelatedFeatureQueryResult_getSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle to a native iterator over the result, which Iterator then wraps.
        /// </summary>
        [LibraryImport(Interop.Dll)]
        private static unsafe partial IntPtr CoreRT_RelatedFeatureQueryResult_iterator(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Only stores the handle; since it is private, instances are built through the factory
        /// methods.
        /// </summary>
        private CoreRelatedFeatureQueryResult(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Writes any failure of the native destroy into the pointer supplied by the caller; unlike
        /// the accessors, it does not call Interop.CheckError itself.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedFeatureQueryResult_destroy", Handle);
            CoreRT_RelatedFeatureQueryResult_destroy(this, errorInfoHandle);
            // Logged as a destroyed handle instead of through EndNativeCall, and Handle is read
            // after the destroy call, so the trace records the value that was just released.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// The body is empty because this wrapper holds no callbacks to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        internal static CoreRelatedFeatureQueryResult? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreRelatedFeatureQueryResult? newObject = null;
            // A zero handle yields null, which is how the accessors turn a missing native object
            // into a null result.
            if (handle != IntPtr.Zero)
            {
                newObject = new CoreRelatedFeatureQueryResult(handle);
            }
            return newObject;
        }

        // This overload is necessary to prevent ambiguity with other methods that have Handle as the first one of their parameters
        internal static CoreRelatedFeatureQueryResult PrivateCreateFromHandleInternal_CoreRelatedFeatureQueryResult(IntPtr handle)
        {
            // Wraps the handle as given, including IntPtr.Zero, unlike PrivateCreateFromHandle.
            return new CoreRelatedFeatureQueryResult(handle);
        }

        ///
        /// <summary>
        /// Gets feature given, which is typically the parent feature
        /// that was being queried for related (child) rows.
        /// </summary>
        ///
        /// <remarks>
        /// <para>
        /// The actual feature member's associated Row is the feature table's row that
        /// owns this query result.
        ///
        /// </para>
        /// </remarks>
        ///
        /// <returns><see cref="CoreArcGISFeature"/>.</returns>
        ///
        /// <since>100.7.0</since>
        public unsafe CoreArcGISFeature? Feature
        {
            get
            {
                // Starts at IntPtr.Zero, so a call that writes nothing leaves no error for
                // CheckError to act on.
                IntPtr errorHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedFeatureQueryResult_getFeature", this.Handle);
                IntPtr _retData = CoreRT_RelatedFeatureQueryResult_getFeature(this, &errorHandle);
                // The returned handle is traced together with the error handle before it is
                // wrapped.
                InteropTrace.Log.EndNativeCall(callId, _retData, errorHandle);
                // A zero handle gives null, matching the nullable property type.
                CoreArcGISFeature? __returnData = CoreArcGISFeature.PrivateCreateFromHandle(_retData);
                GC.KeepAlive(this);
                // Checked only after KeepAlive, so the wrapper stays reachable for the whole
                // native call even when that call fails.
                Interop.CheckError(errorHandle);
                return __returnData;
            }
        }

        ///
        /// <summary>
        /// Gets fields.
        /// </summary>
        ///
        /// <returns><see cref="CoreArray"/> of <see cref="CoreField"/>.</returns>
        ///
        /// <since>100.7.0</since>
        public unsafe CoreArray Fields
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedFeatureQueryResult_getFields", this.Handle);
                IntPtr _retData = CoreRT_RelatedFeatureQueryResult_getFields(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _retData, errorHandle);
                // The field list is wrapped as a CoreArray, and a zero handle becomes null through
                // PrivateCreateFromHandle.
                CoreArray? __returnData = CoreArray.PrivateCreateFromHandle(_retData);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __returnData;
            }
        }

        ///
        /// <summary>
        /// Gets geometry type.
        /// </summary>
        ///
        /// <returns><see cref="CoreGeometryType"/>.</returns>
        ///
        /// <since>100.7.0</since>
        public unsafe CoreGeometryType GeometryType
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedFeatureQueryResult_getGeometryType", this.Handle);
                // The enum value comes straight back from the native call with no conversion, so
                // the end trace gets IntPtr.Zero as its result.
                CoreGeometryType __returnData = CoreRT_RelatedFeatureQueryResult_getGeometryType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __returnData;
            }
        }

        ///
        /// <summary>
        /// Gets whether the number of records returned for this query during a server request has been exhausted.
        /// </summary>
        ///
        /// <remarks>
        /// <para>
        /// Indicates whether the number of records returned has been constrained by a transfer limit on the server. It is set when
        /// the result limit is exceeded for the query on the server.
        ///
        /// </para>
        /// </remarks>
        ///
        /// <since>100.7.0</since>
        public unsafe bool IsTransferLimitExceeded
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedFeatureQueryResult_getIsTransferLimitExceeded", this.Handle);
                // Any non-zero byte reads as true: 1 gives true, 0 gives false, and a value such
                // as -1 would also give true.
                bool __returnData = CoreRT_RelatedFeatureQueryResult_getIsTransferLimitExceeded(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __returnData;
            }
        }

        ///
        /// <summary>
        /// Gets related table.
        /// </summary>
        ///
        /// <returns><see cref="CoreArcGISFeatureTable"/>.</returns>
        ///
        /// <since>100.7.0</since>
        public unsafe CoreArcGISFeatureTable? RelatedTable
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedFeatureQueryResult_getRelatedTable", this.Handle);
                IntPtr _retData = CoreRT_RelatedFeatureQueryResult_getRelatedTable(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _retData, errorHandle);
                // The related table is wrapped as a CoreArcGISFeatureTable, and a zero handle
                // becomes null.
                CoreArcGISFeatureTable? __returnData = CoreArcGISFeatureTable.PrivateCreateFromHandle(_retData);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __returnData;
            }
        }

        ///
        /// <summary>
        /// Gets relationship info.
        /// </summary>
        ///
        /// <returns><see cref="CoreRelationshipInfo"/>.</returns>
        ///
        /// <since>100.7.0</since>
        public unsafe CoreRelationshipInfo? RelationshipInfo
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedFeatureQueryResult_getRelationshipInfo", this.Handle);
                IntPtr _retData = CoreRT_RelatedFeatureQueryResult_getRelationshipInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _retData, errorHandle);
                // Wrapped the same way as the related table, giving null when the native side
                // returns a zero handle.
                CoreRelationshipInfo? __returnData = CoreRelationshipInfo.PrivateCreateFromHandle(_retData);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __returnData;
            }
        }

        ///
        /// <summary>
        /// Gets spatial reference.
        /// </summary>
        ///
        /// <returns><see cref="CoreSpatialReference"/>.</returns>
        ///
        /// <since>100.7.0</since>
        public unsafe CoreSpatialReference? SpatialReference
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedFeatureQueryResult_getSpatialReference", this.Handle);
                IntPtr _retData = CoreRT_RelatedFeatureQueryResult_getSpatialReference(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _retData, errorHandle);
                // The spatial reference follows the same pattern, with null for a zero handle.
                CoreSpatialReference? __returnData = CoreSpatialReference.PrivateCreateFromHandle(_retData);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __returnData;
            }
        }

        ///
        /// <summary>
        /// Constructs an iterator.
        /// </summary>
        ///
        /// <remarks>
        /// <para>
        /// The iterator is used to enumerate the elements of the query result.
        ///
        /// </para>
        /// </remarks>
        ///
        /// <since>100.7.0</since>
        public unsafe CoreIterator Iterator()
        {
            IntPtr errorHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedFeatureQueryResult_iterator", this.Handle);
            // Each call asks the native side for an iterator and wraps the handle that comes back,
            // so every call gives the caller a new CoreIterator wrapper object when the handle is
            // non-zero.
            IntPtr _retData = CoreRT_RelatedFeatureQueryResult_iterator(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _retData, errorHandle);
            CoreIterator? __returnData = CoreIterator.PrivateCreateFromHandle(_retData);
            GC.KeepAlive(this);
            // The error is checked after the iterator handle has already been wrapped, so a
            // wrapper may exist even when this call then reports a failure.
            Interop.CheckError(errorHandle);
            return __returnData;
        }
    }
}
