using System;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Used for feature-to-related features query operations.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The class describes all parameters necessary for conducting a related features query operation,
    /// such as the max number of features returned in a result set, the offset, and the WHERE clause.
    /// </para>
    /// </remarks>
    internal sealed partial class CoreRelatedQueryParameters : CoreWrapperBase
    {
        [LibraryImport(Interop.Dll)]
        private static unsafe partial IntPtr CoreRT_RelatedQueryParameters_createWithRelationshipInfo(IntPtr relationshipInfo, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_RelatedQueryParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial int CoreRT_RelatedQueryParameters_getMaxFeatures(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial IntPtr CoreRT_RelatedQueryParameters_getOrderByFields(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial IntPtr CoreRT_RelatedQueryParameters_getRelationshipInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial int CoreRT_RelatedQueryParameters_getResultOffset(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial sbyte CoreRT_RelatedQueryParameters_getReturnGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial CoreInteropString CoreRT_RelatedQueryParameters_getWhereClause(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_RelatedQueryParameters_setMaxFeatures(IntPtr thisHandle, int value, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_RelatedQueryParameters_setOrderByFields(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_RelatedQueryParameters_setRelationshipInfo(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_RelatedQueryParameters_setResultOffset(IntPtr thisHandle, int value, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_RelatedQueryParameters_setReturnGeometry(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_RelatedQueryParameters_setWhereClause(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);


        private CoreRelatedQueryParameters(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Begin and HandleDestroyed bracket the native destroy. Handle is read again afterwards
        /// only to label the trace entry.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_destroy", Handle);
            // Errors go to the caller's errorInfoHandle and are not checked here, so the caller
            // decides how a failed destroy is reported.
            CoreRT_RelatedQueryParameters_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This wrapper sets up no native callbacks, so there is nothing to release on dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        internal static CoreRelatedQueryParameters? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreRelatedQueryParameters? newObject = null;
            // A zero handle means there is no native object, and callers get null instead of a
            // wrapper around nothing.
            if (handle != IntPtr.Zero)
            {
                newObject = new CoreRelatedQueryParameters(handle);
            }
            return newObject;
        }

        // This overload is necessary to prevent ambiguity with other methods that have Handle as the first one of their parameters
        internal static CoreRelatedQueryParameters PrivateCreateFromHandleInternal_CoreRelatedQueryParameters(IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, there is no zero check here, so a zero handle still
            // produces a wrapper.
            return new CoreRelatedQueryParameters(handle);
        }

        /// <summary>
        /// Constructs related query parameters, in which related records are filtered based on a primary table's primary key
        /// and a related table's foreign key.
        /// </summary>
        /// <remarks>
        /// <para>
        /// A primary table can have an unlimited number of relationship classes associated with it that include the primary table as its origin.
        /// When querying related (destination) records from the primary table through a relationship class, a query is constructed based on the
        /// filters specified by related origin object id and the keyField defined by the relationship class.
        /// </para>
        /// </remarks>
        /// <since>200.8.0</since>
        public unsafe CoreRelatedQueryParameters(CoreRelationshipInfo relationshipInfo)
            : this(IntPtr.Zero)
        {
            IntPtr _outErrorHandleData = IntPtr.Zero;
            // No handle exists yet, so the trace entry is begun with a zero handle, and the new
            // handle is reported when the call ends.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_createWithRelationshipInfo", IntPtr.Zero);
            var newHandle = CoreRT_RelatedQueryParameters_createWithRelationshipInfo(relationshipInfo, &_outErrorHandleData);
            InteropTrace.Log.EndNativeCall(callId, newHandle, _outErrorHandleData);
            // The relationship info is passed as a raw handle, so it is kept reachable until the
            // create call has returned.
            GC.KeepAlive(relationshipInfo);
            // The handle is stored before the error check so that, on failure, Dispose below acts
            // on whatever handle the native call returned rather than leaving it without an owner.
            SetHandle(newHandle);
            if (_outErrorHandleData != IntPtr.Zero)
            {
                Dispose();
            }
            // The error check comes after cleanup, so a failed create has already been disposed by
            // the time the error is reported.
            Interop.CheckError(_outErrorHandleData);
        }

        /// <summary>
        /// Gets or sets the maximum number of features to return.
        /// </summary>
        /// <since>200.8.0</since>
        public unsafe int MaxFeatures
        {
            get
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_getMaxFeatures", Handle);
                int __returnData = CoreRT_RelatedQueryParameters_getMaxFeatures(this, &_outErrorHandleData);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandleData);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorHandleData);
                return __returnData;
            }

            set
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_setMaxFeatures", Handle);
                // No range check is made here. Any int, including zero or a negative value,
                // reaches the native side, and a rejection can only come back through the error
                // handle.
                CoreRT_RelatedQueryParameters_setMaxFeatures(this, value, &_outErrorHandleData);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandleData);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorHandleData);
            }
        }

        /// <summary>
        /// Gets or sets the fields by which to order the query results.
        /// </summary>
        /// <remarks><para>Setting this value is only supported on fields that are sortable (<see cref="CoreField.IsSortable"/> = true).</para></remarks>
        /// <since>200.8.0</since>
        public unsafe CoreVector OrderByFields
        {
            get
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_getOrderByFields", Handle);
                IntPtr _retData = CoreRT_RelatedQueryParameters_getOrderByFields(this, &_outErrorHandleData);
                InteropTrace.Log.EndNativeCall(callId, _retData, _outErrorHandleData);
                // Nothing is cached. Each read makes a native call and wraps the returned handle
                // in a new object, or gives null for a zero handle.
                CoreVector? __returnData = CoreVector.PrivateCreateFromHandle(_retData);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorHandleData);
                return __returnData;
            }

            set
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_setOrderByFields", Handle);
                CoreRT_RelatedQueryParameters_setOrderByFields(this, value, &_outErrorHandleData);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandleData);
                GC.KeepAlive(this);
                // The assigned vector is passed as a raw handle, so it must also stay reachable
                // until the native call is done.
                GC.KeepAlive(value);
                Interop.CheckError(_outErrorHandleData);
            }
        }

        /// <summary>
        /// Gets or sets relationship info.
        /// </summary>
        /// <seealso cref="CoreRelationshipInfo"/>
        /// <since>200.8.0</since>
        public unsafe CoreRelationshipInfo? RelationshipInfo
        {
            get
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_getRelationshipInfo", Handle);
                IntPtr _retData = CoreRT_RelatedQueryParameters_getRelationshipInfo(this, &_outErrorHandleData);
                InteropTrace.Log.EndNativeCall(callId, _retData, _outErrorHandleData);
                // Each read builds a new wrapper, so the object returned is not the one passed to
                // the constructor or to the setter.
                CoreRelationshipInfo? __returnData = CoreRelationshipInfo.PrivateCreateFromHandle(_retData);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorHandleData);
                return __returnData;
            }

            set
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_setRelationshipInfo", Handle);
                CoreRT_RelatedQueryParameters_setRelationshipInfo(this, value, &_outErrorHandleData);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandleData);
                GC.KeepAlive(this);
                // The assigned relationship info is passed as a raw handle, so it is kept
                // reachable until the native call is done.
                GC.KeepAlive(value);
                Interop.CheckError(_outErrorHandleData);
            }
        }

        /// <summary>
        /// Gets or sets the number of the first feature to include in the returned result.
        /// </summary>
        /// <since>200.8.0</since>
        public unsafe int ResultOffset
        {
            get
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_getResultOffset", Handle);
                int __returnData = CoreRT_RelatedQueryParameters_getResultOffset(this, &_outErrorHandleData);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandleData);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorHandleData);
                return __returnData;
            }

            set
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_setResultOffset", Handle);
                // As with MaxFeatures, the value is passed unchecked, and only the error handle
                // can report a rejected offset.
                CoreRT_RelatedQueryParameters_setResultOffset(this, value, &_outErrorHandleData);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandleData);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorHandleData);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the geometry of the returned features will be fetched.
        /// </summary>
        /// <since>200.8.0</since>
        public unsafe bool ReturnGeometry
        {
            get
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_getReturnGeometry", Handle);
                // The native boolean arrives as a signed byte and any nonzero value counts as
                // true, so a value written as 1 reads back as true.
                bool __returnData = CoreRT_RelatedQueryParameters_getReturnGeometry(this, &_outErrorHandleData) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandleData);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorHandleData);
                return __returnData;
            }

            set
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_setReturnGeometry", Handle);
                // Writes only 1 for true and 0 for false, which the getter above maps back to the
                // same bool.
                CoreRT_RelatedQueryParameters_setReturnGeometry(this, (sbyte)(value == true ? 1 : 0), &_outErrorHandleData);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandleData);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorHandleData);
            }
        }

        /// <summary>
        /// Gets or sets the where clause.
        /// </summary>
        ///
        /// <remarks>
        /// <para>
        /// A where clause for the query filter.
        /// Any legal SQL where clause operating on the fields in the related table can be used.
        /// </para>
        /// </remarks>
        ///
        /// <since>200.8.0</since>
        public unsafe String WhereClause
        {
            get
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_getWhereClause", Handle);
                // The native string is converted on every read, so each read returns a new managed
                // string.
                String __returnData = Interop.ConvertString(CoreRT_RelatedQueryParameters_getWhereClause(this, &_outErrorHandleData));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandleData);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorHandleData);
                return __returnData;
            }

            set
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelatedQueryParameters_setWhereClause", Handle);
                // The string is converted for the native side on every write. Nothing is stored in
                // this wrapper, and a later read comes back from the native side.
                CoreRT_RelatedQueryParameters_setWhereClause(this, Interop.PassStringToCore(value), &_outErrorHandleData);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandleData);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorHandleData);
            }
        }
    }
}
