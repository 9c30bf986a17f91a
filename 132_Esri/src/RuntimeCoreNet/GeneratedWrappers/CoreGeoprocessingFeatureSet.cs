/*
 * Wraps a native geoprocessing feature set handle and exposes its fields, geometry type,
 * transfer-limit flag, spatial reference and an iterator as read-only members, each backed by one
 * native call. Every member follows the same sequence: log the start of the call with the handle,
 * call the native export with an out error slot, log the end, wrap any returned handle, keep this
 * wrapper alive past the call, then pass the error slot to Interop.CheckError. The only
 * constructor is private and takes an existing handle, so instances come from the two static
 * factories. The native object is released through PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreGeoprocessingFeatureSet : CoreWrapperBase, ICoreFeatureSet
    {
        /// <summary>
        /// Every import takes a trailing pointer through which the native side reports an error
        /// handle; the wrappers pass the address of a local for it.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingFeatureSet_destroy")]
        private static unsafe partial void CoreRT_GeoprocessingFeatureSet_destroy(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingFeatureSet_getFields")]
        private static unsafe partial nint CoreRT_GeoprocessingFeatureSet_getFields(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingFeatureSet_getGeometryType")]
        private static unsafe partial CoreGeometryType CoreRT_GeoprocessingFeatureSet_getGeometryType(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The native boolean comes back as a signed byte, and the property treats any nonzero
        /// value as true.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingFeatureSet_getIsTransferLimitExceeded")]
        private static unsafe partial sbyte CoreRT_GeoprocessingFeatureSet_getIsTransferLimitExceeded(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingFeatureSet_getSpatialReference")]
        private static unsafe partial nint CoreRT_GeoprocessingFeatureSet_getSpatialReference(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingFeatureSet_iterator")]
        private static unsafe partial nint CoreRT_GeoprocessingFeatureSet_iterator(nint thisHandle, nint* outErrorHandle);

        private CoreGeoprocessingFeatureSet(nint handle) : base(handle) { }
        /// <summary>
        /// Frees the native object: the destroy export receives this wrapper as the handle and
        /// writes any failure into the supplied error slot, and the trace records the handle as
        /// destroyed under the same call id.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatureSet_destroy", Handle);
            CoreRT_GeoprocessingFeatureSet_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because this wrapper registers no native callbacks that would need releasing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so a missing native object maps to a null wrapper; any
        /// other handle gets a fresh wrapper, so two calls with the same handle give two distinct
        /// objects.
        /// </summary>
        internal static CoreGeoprocessingFeatureSet? PrivateCreateFromHandle(nint handle)
        {
            CoreGeoprocessingFeatureSet? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreGeoprocessingFeatureSet(handle);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle with no zero check, so callers
        /// must already know it is nonzero.
        /// </summary>
        internal static CoreGeoprocessingFeatureSet PrivateCreateFromHandleInternal_CoreGeoprocessingFeatureSet(nint handle)
        {
            return new CoreGeoprocessingFeatureSet(handle);
        }

        /// <summary>
        /// Each read asks the native side again and returns a new CoreArray wrapper, or null when
        /// the native call yields a zero handle.
        /// </summary>
        public unsafe CoreArray? Fields
        {
            get
            {
                nint error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatureSet_getFields", Handle);
                nint __retval_native = CoreRT_GeoprocessingFeatureSet_getFields(this, &error);
                InteropTrace.Log.EndNativeCall(callId, __retval_native, error);
                CoreArray? __retval = CoreArray.PrivateCreateFromHandle(__retval_native);
                // Keeps this wrapper reachable until the native call has returned, so the garbage
                // collector cannot finalize it and destroy its handle while native code is still
                // using it.
                GC.KeepAlive(this);
                // The error is examined only after the returned handle has been wrapped and this
                // wrapper kept alive.
                Interop.CheckError(error, true);
                return __retval;
            }
        }

        public unsafe CoreGeometryType GeometryType
        {
            get
            {
                nint error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatureSet_getGeometryType", Handle);
                CoreGeometryType result = CoreRT_GeoprocessingFeatureSet_getGeometryType(this, &error);
                // Zero is logged as the return value because the result is an enum, not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return result;
            }
        }

        public unsafe bool IsTransferLimitExceeded
        {
            get
            {
                nint error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatureSet_getIsTransferLimitExceeded", Handle);
                // For example, a native 1 or -1 gives true and 0 gives false.
                bool result = CoreRT_GeoprocessingFeatureSet_getIsTransferLimitExceeded(this, &error) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return result;
            }
        }

        public unsafe CoreSpatialReference? SpatialReference
        {
            get
            {
                nint error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatureSet_getSpatialReference", Handle);
                nint __retval_native = CoreRT_GeoprocessingFeatureSet_getSpatialReference(this, &error);
                InteropTrace.Log.EndNativeCall(callId, __retval_native, error);
                CoreSpatialReference? __retval = CoreSpatialReference.PrivateCreateFromHandle(__retval_native);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return __retval;
            }
        }

        /// <summary>
        /// Each call obtains a new native iterator and wraps it, returning null on a zero handle.
        /// </summary>
        public unsafe CoreIterator? Iterator()
        {
            nint error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatureSet_iterator", Handle);
            nint __retval_native = CoreRT_GeoprocessingFeatureSet_iterator(this, &error);
            InteropTrace.Log.EndNativeCall(callId, __retval_native, error);
            CoreIterator? __retval = CoreIterator.PrivateCreateFromHandle(__retval_native);
            GC.KeepAlive(this);
            Interop.CheckError(error, true);
            return __retval;
        }
    }
}
