/*
 * Wraps a native service-area polygon handle and exposes its geometry and its from and to
 * impedance cutoffs as read-only properties. Each getter follows the same steps: start a trace
 * entry, call the native getter with an out error slot, close the trace entry, wrap any returned
 * handle, keep the wrapper alive, then check the error. The constructor is private, so instances
 * come only from the two static factories. The base class holds the handle and destroys it through
 * PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreServiceAreaPolygon : CoreWrapperBase
    {
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe void CoreRT_ServiceAreaPolygon_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe double CoreRT_ServiceAreaPolygon_getFromImpedanceCutoff(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaPolygon_getGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe double CoreRT_ServiceAreaPolygon_getToImpedanceCutoff(IntPtr thisHandle, IntPtr* outErrorHandle);
        private CoreServiceAreaPolygon(IntPtr handle)
        : base(handle)
        {
        }
        /// <summary>
        /// Runs the native destroy and traces it, but does not check the error itself. Any error is
        /// written through the pointer the caller passes in, so checking it is the caller's job.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaPolygon_destroy", this.Handle);
            CoreRT_ServiceAreaPolygon_destroy(this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }
        /// <summary>
        /// This wrapper registers no native callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // NO-OP
        }
        /// <summary>
        /// A native getter that yields no object surfaces here as null instead of a wrapper. For
        /// example, IntPtr.Zero gives null, and any other value gives a new wrapper.
        /// </summary>
        internal static CoreServiceAreaPolygon? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreServiceAreaPolygon? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreServiceAreaPolygon(handle);
            }
            return result;
        }
        /// <summary>
        /// Skips the zero check, so IntPtr.Zero here yields a wrapper around a zero handle rather
        /// than null.
        /// </summary>
        internal static CoreServiceAreaPolygon PrivateCreateFromHandleInternal_CoreServiceAreaPolygon(IntPtr handle)
        {
            return new CoreServiceAreaPolygon(handle);
        }
        public unsafe double FromImpedanceCutoff
        {
            get
            {
                IntPtr errorHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaPolygon_getFromImpedanceCutoff", this.Handle);
                double fromImpedanceCutoffResult = CoreRT_ServiceAreaPolygon_getFromImpedanceCutoff(this, &errorHandle);
                // A double result carries no handle, so IntPtr.Zero is logged as the returned
                // handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected while native code still uses its handle.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return fromImpedanceCutoffResult;
            }
        }
        public unsafe CorePolygon? Geometry
        {
            get
            {
                IntPtr errorHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaPolygon_getGeometry", this.Handle);
                var geometryResult = CoreRT_ServiceAreaPolygon_getGeometry(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, geometryResult, errorHandle);
                // The wrapper is built before the error check, and a zero handle from native code
                // becomes null here.
                var result = CorePolygon.PrivateCreateFromHandle(geometryResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return result;
            }
        }
        public unsafe double ToImpedanceCutoff
        {
            get
            {
                IntPtr errorHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaPolygon_getToImpedanceCutoff", this.Handle);
                double toImpedanceCutoffResult = CoreRT_ServiceAreaPolygon_getToImpedanceCutoff(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return toImpedanceCutoffResult;
            }
        }
    }
}
