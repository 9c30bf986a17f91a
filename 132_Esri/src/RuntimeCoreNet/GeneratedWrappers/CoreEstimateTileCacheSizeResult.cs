/*
 * Wraps a native tile-cache size estimate and exposes the estimated byte size and tile count. Each
 * getter calls its native entry with an out error slot, traces it, keeps the wrapper alive and
 * checks the slot before returning. PrivateCreateFromHandle is how the job's Result getter turns a
 * returned handle into this wrapper, and PrivateDestroyHandle releases the native object.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Result of a tile cache size estimation.
    /// </summary>
    /// <since>100.15.0</since>
    internal sealed class CoreEstimateTileCacheSizeResult : CoreWrapperBase
    {
        /// <summary>
        /// Each entry takes the wrapped handle plus a pointer where the native side can write an
        /// error handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EstimateTileCacheSizeResult_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EstimateTileCacheSizeResult_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EstimateTileCacheSizeResult_getFileSize", ExactSpelling = true)]
        private static extern unsafe UInt64 CoreRT_EstimateTileCacheSizeResult_getFileSize(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EstimateTileCacheSizeResult_getTileCount", ExactSpelling = true)]
        private static extern unsafe UInt32 CoreRT_EstimateTileCacheSizeResult_getTileCount(IntPtr thisHandle, IntPtr* outErrorHandle);

        private CoreEstimateTileCacheSizeResult(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Calls the native destroy with the caller's error slot, between begin and destroyed trace
        /// records sharing one call id.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EstimateTileCacheSizeResult_destroy", this.Handle);
            CoreRT_EstimateTileCacheSizeResult_destroy(this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Zero becomes null; any other handle gets a new wrapper each time, with no reuse of an
        /// earlier instance.
        /// </summary>
        internal static new CoreEstimateTileCacheSizeResult? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreEstimateTileCacheSizeResult? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreEstimateTileCacheSizeResult(handle);
            }

            return result;
        }
        
        /// <summary>
        /// Builds a wrapper even for a zero handle, since it skips the zero check.
        /// </summary>
        internal static CoreEstimateTileCacheSizeResult PrivateCreateFromHandleInternal_CoreEstimateTileCacheSizeResult(IntPtr handle)
        {
            return new CoreEstimateTileCacheSizeResult(handle);
        }

        /// <summary>
        /// The size in bytes of the export.
        /// </summary>
        /// <since>100.15.0</since>
        public unsafe UInt64 FileSize
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EstimateTileCacheSizeResult_getFileSize", this.Handle);
                // UInt64 matches the native return, so the size is never negative and sizes above
                // 4 GB fit without truncation.
                var result = CoreRT_EstimateTileCacheSizeResult_getFileSize(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call is done, so its handle cannot
                // be finalized mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
        
        /// <summary>
        /// The number of tiles included in the cache.
        /// </summary>
        /// <since>100.15.0</since>
        public unsafe UInt32 TileCount
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EstimateTileCacheSizeResult_getTileCount", this.Handle);
                // UInt32 tile count; the native value passes through unchanged and is checked for
                // an error only after the keep-alive.
                var result = CoreRT_EstimateTileCacheSizeResult_getTileCount(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
    }
}
