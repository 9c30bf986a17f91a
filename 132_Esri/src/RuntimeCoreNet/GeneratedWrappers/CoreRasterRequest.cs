/*
 * Read-only wrapper over a native raster request that exposes its length and offset. Each getter
 * calls its native export with an error out-pointer, logs the call, keeps the wrapper alive across
 * the call, and then checks the error.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreRasterRequest : CoreRequest
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe int CoreRT_RasterRequest_getLength(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe ulong CoreRT_RasterRequest_getOffset(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        private CoreRasterRequest(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// A zero handle yields null. Otherwise a new wrapper is always created, with no
        /// reference-table lookup, so two calls with the same handle give two distinct wrappers.
        /// </summary>
        internal static CoreRasterRequest PrivateCreateFromHandle(IntPtr handle)
        {
            CoreRasterRequest ret = null;
            if (handle != IntPtr.Zero)
            {
                ret = new CoreRasterRequest(handle);
            }
            return ret;
        }

        /// <summary>
        /// Same as the factory above, but without the zero-handle check.
        /// </summary>
        internal static CoreRasterRequest PrivateCreateFromHandleInternal_CoreRasterRequest(IntPtr handle)
        {
            return new CoreRasterRequest(handle);
        }

        /// <summary>
        /// Length comes back as a 32-bit int.
        /// </summary>
        public unsafe int Length
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterRequest_getLength", Handle);
                IntPtr errorHandle;
                int ____result = CoreRT_RasterRequest_getLength((IntPtr)(CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ____result;
            }
        }

        /// <summary>
        /// The offset is an unsigned 64-bit value.
        /// </summary>
        public unsafe ulong Offset
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterRequest_getOffset", Handle);
                IntPtr errorHandle;
                ulong ____result = CoreRT_RasterRequest_getOffset((IntPtr)(CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ____result;
            }
        }
    }
}
