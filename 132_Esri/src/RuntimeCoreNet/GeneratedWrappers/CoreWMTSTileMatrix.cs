/*
 * Wraps a native WMTS tile matrix handle and exposes its identifier and scale denominator as
 * read-only properties. Both getters log the native call, make it with the handle and an out error
 * slot, keep the wrapper alive, check the error and return; neither returns an object handle, so
 * the trace records zero as the returned handle. Creation goes through two static factories, and
 * PrivateDestroyHandle releases the native object.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreWMTSTileMatrix : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSTileMatrix_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_WMTSTileMatrix_destroy(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSTileMatrix_getId", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_WMTSTileMatrix_getId(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSTileMatrix_getScaleDenominator", ExactSpelling = true)]
        private static extern unsafe double CoreRT_WMTSTileMatrix_getScaleDenominator(nint thisHandle, nint* outErrorHandle);

        private CoreWMTSTileMatrix(nint handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            // Logs the destroy, passes the caller's error slot straight to the native destroy,
            // then logs the handle as destroyed under the same call id.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSTileMatrix_destroy",
                                                           Handle);
            CoreRT_WMTSTileMatrix_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle; the Internal variant below skips that check and always
        /// wraps.
        /// </summary>
        internal static CoreWMTSTileMatrix PrivateCreateFromHandle(nint handle)
        {
            CoreWMTSTileMatrix instance = null;

            if (handle != System.IntPtr.Zero)
            {
                instance = new CoreWMTSTileMatrix(handle);
            }

            return instance;
        }

        /// <summary>
        /// Wraps unconditionally, so a zero handle yields a wrapper instead of null.
        /// </summary>
        internal static CoreWMTSTileMatrix PrivateCreateFromHandleInternal_CoreWMTSTileMatrix(nint handle)
        {
            var instance = new CoreWMTSTileMatrix(handle);
            return instance;
        }

        public unsafe string Id
        {
            get
            {
                // Receives the native error handle; it is checked only after the call is traced
                // and the wrapper kept alive.
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSTileMatrix_getId",
                                                                    Handle);
                string retVal = Interop.ConvertString(CoreRT_WMTSTileMatrix_getId(this, &errorHandle));
                // Arguments are positional here: the zero is the returned handle and errorHandle
                // is the error handle.
                InteropTrace.Log.EndNativeCall(callId,
                                               System.IntPtr.Zero,
                                               errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (string)retVal;
            }
        }
        public unsafe double ScaleDenominator
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSTileMatrix_getScaleDenominator",
                                                                    Handle);
                // The scale denominator comes back as a plain double, so it needs no conversion or
                // wrapping; a returned 5000.0 is returned unchanged.
                var retVal = CoreRT_WMTSTileMatrix_getScaleDenominator(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId,
                                               System.IntPtr.Zero,
                                               errorHandle);
                // Keeps this wrapper reachable until the native call has finished with its handle.
                System.GC.KeepAlive(this);
                // Checked after tracing, so a failed call still appears in the trace before
                // CheckError handles the error.
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }
    }
}
