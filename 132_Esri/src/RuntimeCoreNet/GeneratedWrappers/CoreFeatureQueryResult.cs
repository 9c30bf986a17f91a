/*
 * Wraps a native feature query result handle so managed code can read its fields, geometry type,
 * transfer-limit flag and spatial reference, and open an iterator over it. The constructor is
 * private, so instances come only from the two static factories. Every accessor follows one
 * sequence: open a trace entry, call the native export with an error out-pointer, close the trace,
 * convert the result, keep the wrapper alive, then check the error slot. Nothing is cached, so
 * every read is a fresh native call.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CallbackId = System.Int32;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Passing this to the IntPtr parameters of the imports relies on a conversion from the wrapper
    /// to the handle held by CoreWrapperBase.
    /// </summary>
    internal sealed class CoreFeatureQueryResult : CoreWrapperBase, ICoreFeatureSet
    {
        /// <summary>
        /// Each native entry point takes the object handle and a pointer that the native side fills
        /// with error info, which callers later hand to Interop.CheckError.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureQueryResult_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureQueryResult_getFields(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreGeometryType CoreRT_FeatureQueryResult_getGeometryType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureQueryResult_getIsTransferLimitExceeded(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureQueryResult_getSpatialReference(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureQueryResult_iterator(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        private CoreFeatureQueryResult(System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Opens a trace call id before destroy and closes it with HandleDestroyed for the same
        /// handle. Any error is left in the caller-supplied slot rather than checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureQueryResult_destroy", Handle);
            CoreRT_FeatureQueryResult_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this wrapper registers no native callbacks to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null and any other value to a new wrapper, so callers must handle
        /// a null result.
        /// </summary>
        internal static CoreFeatureQueryResult? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreFeatureQueryResult? result = null;
            if (handle != System.IntPtr.Zero)
            {
                result = new CoreFeatureQueryResult(handle);
            }

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check and builds a wrapper even
        /// around a zero handle.
        /// </summary>
        internal static CoreFeatureQueryResult PrivateCreateFromHandleInternal_CoreFeatureQueryResult(System.IntPtr handle)
        {
            return new CoreFeatureQueryResult(handle);
        }

        public unsafe CoreArray Fields
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureQueryResult_getFields", this.Handle);
                var _result = CoreRT_FeatureQueryResult_getFields(this, &outErrorInfoHandle);
                // The returned handle goes to the trace. The value-type getters below pass
                // IntPtr.Zero here instead.
                InteropTrace.Log.EndNativeCall(callId, _result, outErrorInfoHandle);
                var result_unwrapped = CoreArray.PrivateCreateFromHandle(_result);
                // Keeps the wrapper reachable until the native call has returned, so it cannot be
                // finalized, and its handle released, while native code is still using it.
                GC.KeepAlive(this);
                // The error check comes after the result is wrapped, so a wrapper already exists
                // for the returned handle when the error is examined.
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }

        public unsafe CoreGeometryType GeometryType
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureQueryResult_getGeometryType", this.Handle);
                var _result = CoreRT_FeatureQueryResult_getGeometryType(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                var result_unwrapped = _result;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }

        public unsafe bool IsTransferLimitExceeded
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureQueryResult_getIsTransferLimitExceeded", this.Handle);
                var _result = CoreRT_FeatureQueryResult_getIsTransferLimitExceeded(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                // The native flag is an sbyte. Any non-zero value, such as 1 or -1, reads as true,
                // and only 0 reads as false.
                var result_unwrapped = _result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }

        public unsafe CoreSpatialReference SpatialReference
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureQueryResult_getSpatialReference", this.Handle);
                var _result = CoreRT_FeatureQueryResult_getSpatialReference(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _result, outErrorInfoHandle);
                var result_unwrapped = CoreSpatialReference.PrivateCreateFromHandle(_result);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }

        /// <summary>
        /// Calls native on every invocation and wraps the returned handle through CoreIterator's
        /// factory, so each call asks for an iterator afresh rather than reusing one.
        /// </summary>
        public unsafe CoreIterator Iterator()
        {
            System.IntPtr outErrorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureQueryResult_iterator", this.Handle);
            var _result = CoreRT_FeatureQueryResult_iterator(this, &outErrorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, outErrorInfoHandle);
            var _result_unwrapped = CoreIterator.PrivateCreateFromHandle(_result);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorInfoHandle);
            return _result_unwrapped;
        }
    }
}
