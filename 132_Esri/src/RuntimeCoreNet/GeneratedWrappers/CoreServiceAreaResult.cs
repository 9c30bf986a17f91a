/*
 * Wraps a native service-area solve result handle and hands out its contents as CoreArray
 * wrappers: facilities, messages, the three kinds of barriers, and result polygons and polylines
 * for each facility. Every member follows one sequence: trace begin, native call with an out error
 * slot, trace end with the returned handle, wrap via CoreArray.PrivateCreateFromHandle so a zero
 * handle becomes null, GC.KeepAlive, then Interop.CheckError. The two indexed methods differ only
 * in passing a facility index through to native code. The constructor is private, so instances
 * come only from the static factories.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreServiceAreaResult : CoreWrapperBase
    {
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe void CoreRT_ServiceAreaResult_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaResult_getFacilities(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaResult_getMessages(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaResult_getPointBarriers(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaResult_getPolygonBarriers(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaResult_getPolylineBarriers(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Both indexed entry points take the facility index as a 32-bit int placed before the
        /// error slot, matching the int parameter of GetResultPolygons and GetResultPolylines.
        /// </summary>
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaResult_getResultPolygons(IntPtr thisHandle, int facilityIndex, IntPtr* outErrorHandle);
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaResult_getResultPolylines(IntPtr thisHandle, int facilityIndex, IntPtr* outErrorHandle);
        private CoreServiceAreaResult(IntPtr handle)
        : base(handle)
        {
        }
        /// <summary>
        /// Runs the native destroy plus a trace entry. Errors land in the caller-supplied pointer
        /// and are not checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaResult_destroy", this.Handle);
            CoreRT_ServiceAreaResult_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }
        /// <summary>
        /// This wrapper holds no native callbacks, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // NO-OP
        }
        /// <summary>
        /// A zero handle gives null and a nonzero one gives a new wrapper, so absent native results
        /// surface as null.
        /// </summary>
        internal static CoreServiceAreaResult? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreServiceAreaResult? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreServiceAreaResult(handle);
            }
            return result;
        }
        /// <summary>
        /// Skips the zero check, so IntPtr.Zero yields a wrapper around a zero handle.
        /// </summary>
        internal static CoreServiceAreaResult PrivateCreateFromHandleInternal_CoreServiceAreaResult(IntPtr handle)
        {
            return new CoreServiceAreaResult(handle);
        }
        /// <summary>
        /// Nothing is cached in this class, so every read of this property repeats the native call
        /// and wraps its answer again.
        /// </summary>
        public unsafe CoreArray? Facilities
        {
            get
            {
                IntPtr errorInfoHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaResult_getFacilities", this.Handle);
                var facilitiesResult = CoreRT_ServiceAreaResult_getFacilities(this, &errorInfoHandle);
                // The returned handle is logged so the trace entry for this call records what
                // native code handed back.
                InteropTrace.Log.EndNativeCall(callId, facilitiesResult, errorInfoHandle);
                var result = CoreArray.PrivateCreateFromHandle(facilitiesResult);
                // Keeps this wrapper alive until the native call has finished using its handle.
                GC.KeepAlive(this);
                // The error check comes last, after the result has already been wrapped.
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }
        /// <summary>
        /// Uses the same sequence as Facilities. A zero handle from native code yields null rather
        /// than an empty array.
        /// </summary>
        public unsafe CoreArray? Messages
        {
            get
            {
                IntPtr errorInfoHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaResult_getMessages", this.Handle);
                var messagesResult = CoreRT_ServiceAreaResult_getMessages(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, messagesResult, errorInfoHandle);
                var result = CoreArray.PrivateCreateFromHandle(messagesResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }
        /// <summary>
        /// The three barrier getters differ only in the native entry point they call.
        /// </summary>
        public unsafe CoreArray? PointBarriers
        {
            get
            {
                IntPtr errorInfoHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaResult_getPointBarriers", this.Handle);
                var pointBarriersResult = CoreRT_ServiceAreaResult_getPointBarriers(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, pointBarriersResult, errorInfoHandle);
                var result = CoreArray.PrivateCreateFromHandle(pointBarriersResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }
        public unsafe CoreArray? PolygonBarriers
        {
            get
            {
                IntPtr errorInfoHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaResult_getPolygonBarriers", this.Handle);
                var polygonBarriersResult = CoreRT_ServiceAreaResult_getPolygonBarriers(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, polygonBarriersResult, errorInfoHandle);
                var result = CoreArray.PrivateCreateFromHandle(polygonBarriersResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }
        public unsafe CoreArray? PolylineBarriers
        {
            get
            {
                IntPtr errorInfoHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaResult_getPolylineBarriers", this.Handle);
                var polylineBarriersResult = CoreRT_ServiceAreaResult_getPolylineBarriers(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, polylineBarriersResult, errorInfoHandle);
                var result = CoreArray.PrivateCreateFromHandle(polylineBarriersResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }
        /// <summary>
        /// The index goes to native code unchanged and is not range-checked on this side. The
        /// answer is wrapped as a CoreArray, or is null if native code returns a zero handle.
        /// </summary>
        public unsafe CoreArray? GetResultPolygons(int facilityIndex)
        {
            IntPtr errorInfoHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaResult_getResultPolygons", this.Handle);
            var resultPolygonsResult = CoreRT_ServiceAreaResult_getResultPolygons(this, facilityIndex, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, resultPolygonsResult, errorInfoHandle);
            var __result = CoreArray.PrivateCreateFromHandle(resultPolygonsResult);
            // KeepAlive comes before CheckError, so the wrapper stays reachable through the whole
            // native call even when the check then reports an error.
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
            return __result;
        }
        /// <summary>
        /// Polyline counterpart of GetResultPolygons, with the same unchecked index and the same
        /// null result for a zero handle.
        /// </summary>
        public unsafe CoreArray? GetResultPolylines(int facilityIndex)
        {
            IntPtr errorInfoHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaResult_getResultPolylines", this.Handle);
            var resultPolylinesResult = CoreRT_ServiceAreaResult_getResultPolylines(this, facilityIndex, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, resultPolylinesResult, errorInfoHandle);
            var __result = CoreArray.PrivateCreateFromHandle(resultPolylinesResult);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
            return __result;
        }
    }
}
