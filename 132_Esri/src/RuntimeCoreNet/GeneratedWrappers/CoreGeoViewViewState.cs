/*
 * Wraps a native view-state object held by a handle and exposes its error and status by calling
 * functions exported from a native library. Each getter logs the call through InteropTrace, passes
 * the wrapper as the handle plus a slot for a native error handle, keeps the wrapper alive until
 * the call ends, then passes that slot to Interop.CheckError. The constructor is private, so
 * instances come only from the two factory methods. Destruction goes through the
 * PrivateDestroyHandle override.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    #region Member Class

    internal sealed partial class CoreGeoViewViewState : CoreWrapperBase
    {
        #region interop

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GeoViewViewState_destroy(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_GeoViewViewState_getError(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreGeoViewViewStatus CoreRT_GeoViewViewState_getStatus(nint thisHandle, nint* outErrorHandle);

        #endregion interop

        private CoreGeoViewViewState(nint handle) : base(handle)
        {
            // private constructor
        }

        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoViewViewState_destroy", this.Handle);
            CoreRT_GeoViewViewState_destroy((nint)this, errorInfoHandle);
            // Records the destruction under the same call id and handle that were logged just
            // before the native destroy call.
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        protected override void DisposeCallbacks()
        {
            // nothing to dispose
        }

        /// <summary>
        /// A zero handle yields null instead of a wrapper around nothing, so callers must check for
        /// null.
        /// </summary>
        internal static CoreGeoViewViewState PrivateCreateFromHandle(nint handle)
        {
            CoreGeoViewViewState ret = null;
            if (handle != IntPtr.Zero)
            {
                ret = new CoreGeoViewViewState(handle);
            }

            return ret;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps any handle, zero included, without checking
        /// it.
        /// </summary>
        internal static CoreGeoViewViewState PrivateCreateFromHandleInternal_CoreGeoViewViewState(nint handle)
        {
            return new CoreGeoViewViewState(handle);
        }

        public unsafe CoreError Error
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoViewViewState_getError", this.Handle);
                nint r_native = CoreRT_GeoViewViewState_getError((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, r_native, errorHandle);
                CoreError ret = CoreError.PrivateCreateFromHandle(r_native);
                // Keeps this wrapper reachable until the native call has finished, so the
                // collector cannot reclaim it while its handle is still in use.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);

                return ret;
            }
        }

        public unsafe CoreGeoViewViewStatus Status
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoViewViewState_getStatus", this.Handle);
                CoreGeoViewViewStatus r_native = CoreRT_GeoViewViewState_getStatus((nint)this, &errorHandle);
                // The status is returned as a value, not a handle, so zero is logged as the native
                // result.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);

                return r_native;
            }
        }
    }

    #endregion Member Class
}
