/*
 * Reports which query formats a native query-formats object supports, as three read-only boolean
 * properties. Each getter calls a native function that returns a signed byte and logs the call
 * through InteropTrace. It converts the byte to bool, keeps the wrapper alive across the call, and
 * then passes the error slot to Interop.CheckError. Wrappers are created from a native handle
 * through the static factories and released through PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Specifies the supported formats that can be queried from a ServiceFeatureTable.
    ///
    /// </summary>
    internal sealed partial class CoreQueryFormats : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_QueryFormats_destroy(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The native getters return their flag as a signed byte rather than a marshaled bool, and
        /// the managed getters convert it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_QueryFormats_getSupportsAMF(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_QueryFormats_getSupportsJSON(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_QueryFormats_getSupportsPBF(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The constructor is private, so instances come only from the two factories below.
        /// </summary>
        private CoreQueryFormats(IntPtr handle) : base(handle)
        {           
        }

        /// <summary>
        /// The handle is reported destroyed to the trace only after the native destroy call has
        /// returned.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_QueryFormats_destroy", Handle);
            CoreRT_QueryFormats_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle yields null, so callers can tell an absent native object from a present
        /// one.
        /// </summary>
        internal static CoreQueryFormats? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreQueryFormats? wrapper = null;

            if (handle != IntPtr.Zero)
            {
                wrapper = new CoreQueryFormats(handle);
            }

            return wrapper;
        }

        /// <summary>
        /// Wraps any handle, zero included, without the null mapping done by
        /// PrivateCreateFromHandle.
        /// </summary>
        internal static CoreQueryFormats PrivateCreateFromHandleInternal_CoreQueryFormats(IntPtr handle)
        {
            var instance = new CoreQueryFormats(handle);
            return instance;
        }

        ///
        /// Boolean for whether the AMF method is supported.
        ///
        public unsafe bool SupportsAMF
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_QueryFormats_getSupportsAMF", Handle);
                IntPtr errorHandle;
                var __result = CoreRT_QueryFormats_getSupportsAMF(
                    this,
                    &errorHandle);
                // The result is a flag rather than a handle, so the trace receives IntPtr.Zero in
                // its place.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Any nonzero byte counts as true, so 1 and -1 both give true and only 0 gives
                // false.
                var __resultPublic = __result != 0;
                // Keeps the wrapper, and so its handle, from being finalized while the native
                // getter may still be running.
                GC.KeepAlive(this);
                // The error is checked after the value is converted, so an error still stops the
                // getter before it returns.
                Interop.CheckError(errorHandle);
                return __resultPublic;
            }
        }

        ///
        /// Boolean for whether the JSON method is supported.
        ///
        public unsafe bool SupportsJSON
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_QueryFormats_getSupportsJSON", Handle);
                IntPtr errorHandle;
                var __result = CoreRT_QueryFormats_getSupportsJSON(
                    this,
                    &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // The same nonzero-means-true rule applies to the JSON flag.
                var __resultPublic = __result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __resultPublic;
            }
        }

        ///
        /// Boolean for whether the PBF method is supported.
        ///
        public unsafe bool SupportsPBF
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_QueryFormats_getSupportsPBF", Handle);
                IntPtr errorHandle;
                var __result = CoreRT_QueryFormats_getSupportsPBF(
                    this,
                    &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // The PBF flag follows the same conversion: only a zero byte gives false.
                var __resultPublic = __result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __resultPublic;
            }
        }
    }
}
