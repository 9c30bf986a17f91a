/*
 * Wraps a native service-area polyline handle, exposing its geometry, its from and to network
 * locations, and the cumulative cost at either end for a named attribute. The getters and the two
 * cost methods share one sequence: trace begin, native call with an out error slot, trace end,
 * wrap any returned handle, GC.KeepAlive, then Interop.CheckError before returning. Calls that
 * return a handle go through the target type's PrivateCreateFromHandle, so a zero handle becomes
 * null. Construction is private and happens only through the two static factories.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreServiceAreaPolyline : CoreWrapperBase
    {
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe void CoreRT_ServiceAreaPolyline_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaPolyline_getFromNetworkLocation(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaPolyline_getGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceAreaPolyline_getToNetworkLocation(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Declared internal rather than private, so other code in the assembly can call this entry
        /// point directly, without the tracing and error check that GetFromCumulativeCost adds. The
        /// attribute name is marshalled as a UTF-8 C string.
        /// </summary>
        [DllImport(Interop.Dll, ExactSpelling = true)]
        internal static extern unsafe Double CoreRT_ServiceAreaPolyline_getFromCumulativeCost(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string attributeName, IntPtr* outErrorHandle);
        [DllImport(Interop.Dll, ExactSpelling = true)]
        internal static extern unsafe Double CoreRT_ServiceAreaPolyline_getToCumulativeCost(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string attributeName, IntPtr* outErrorHandle);
        private CoreServiceAreaPolyline(IntPtr handle)
        : base(handle)
        {
        }
        /// <summary>
        /// Follows the same destroy pattern as the other wrappers: a native destroy plus a trace
        /// entry. The error is left in the caller's pointer and is not checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaPolyline_destroy", this.Handle);
            CoreRT_ServiceAreaPolyline_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }
        /// <summary>
        /// No native callbacks are held, so there is nothing to dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // NO-OP
        }
        /// <summary>
        /// A zero handle gives null, and any nonzero handle gives a new wrapper.
        /// </summary>
        internal static CoreServiceAreaPolyline? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreServiceAreaPolyline? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreServiceAreaPolyline(handle);
            }
            return result;
        }
        /// <summary>
        /// No zero check is made, so IntPtr.Zero produces a wrapper around a zero handle.
        /// </summary>
        internal static CoreServiceAreaPolyline PrivateCreateFromHandleInternal_CoreServiceAreaPolyline(IntPtr handle)
        {
            return new CoreServiceAreaPolyline(handle);
        }
        public unsafe CoreNetworkLocation? FromNetworkLocation
        {
            get
            {
                IntPtr errorInfoHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaPolyline_getFromNetworkLocation", this.Handle);
                var fromNetworkLocationResult = CoreRT_ServiceAreaPolyline_getFromNetworkLocation(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, fromNetworkLocationResult, errorInfoHandle);
                // The returned handle is wrapped before the error check. A zero handle yields
                // null, so callers must handle a missing location.
                var result = CoreNetworkLocation.PrivateCreateFromHandle(fromNetworkLocationResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }
        public unsafe CorePolyline? Geometry
        {
            get
            {
                IntPtr errorInfoHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaPolyline_getGeometry", this.Handle);
                var geometryResult = CoreRT_ServiceAreaPolyline_getGeometry(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, geometryResult, errorInfoHandle);
                // As with the network locations, a zero geometry handle from native code becomes
                // null.
                var result = CorePolyline.PrivateCreateFromHandle(geometryResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }
        public unsafe CoreNetworkLocation? ToNetworkLocation
        {
            get
            {
                IntPtr errorInfoHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaPolyline_getToNetworkLocation", this.Handle);
                var toNetworkLocationResult = CoreRT_ServiceAreaPolyline_getToNetworkLocation(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, toNetworkLocationResult, errorInfoHandle);
                // Mirrors FromNetworkLocation, but reads the location at the other end of the
                // line.
                var result = CoreNetworkLocation.PrivateCreateFromHandle(toNetworkLocationResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }
        /// <summary>
        /// The name passes through Interop.PassStringToCore and is then marshalled to UTF-8 for the
        /// native call. The signature accepts null, and Interop.PassStringToCore decides what a
        /// null becomes.
        /// </summary>
        public unsafe double GetFromCumulativeCost(string? attributeName)
        {
            IntPtr errorInfoHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaPolyline_getFromCumulativeCost", this.Handle);
            double fromCumulativeCostResult = CoreRT_ServiceAreaPolyline_getFromCumulativeCost(this, Interop.PassStringToCore(attributeName), &errorInfoHandle);
            // A double result has no handle to log, so IntPtr.Zero is passed.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            // Keeps the wrapper alive across the native call that used its handle.
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
            return fromCumulativeCostResult;
        }
        /// <summary>
        /// Takes the same path as GetFromCumulativeCost, reading the cost at the other end of the
        /// line for the given attribute.
        /// </summary>
        public unsafe double GetToCumulativeCost(string? attributeName)
        {
            IntPtr errorInfoHandle; long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaPolyline_getToCumulativeCost", this.Handle);
            double toCumulativeCostResult = CoreRT_ServiceAreaPolyline_getToCumulativeCost(this, Interop.PassStringToCore(attributeName), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
            return toCumulativeCostResult;
        }
    }
}
