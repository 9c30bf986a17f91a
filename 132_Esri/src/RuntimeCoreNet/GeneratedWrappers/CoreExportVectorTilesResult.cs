/*
 * Wraps a native export-result handle and exposes two read-only caches, each fetched by one native
 * call and wrapped through that cache type's PrivateCreateFromHandle. There is no instance-id
 * table here, so each call to PrivateCreateFromHandle with a non-zero handle yields a new wrapper.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreExportVectorTilesResult : CoreWrapperBase
    {
        #region DllImports
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ExportVectorTilesResult_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ExportVectorTilesResult_getItemResourceCache(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ExportVectorTilesResult_getVectorTileCache(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region Constructors
        /// <summary>
        /// Private, so instances come only from the two static factory methods.
        /// </summary>
        private CoreExportVectorTilesResult(IntPtr handle): base(handle)
        {
        }

        /// <summary>
        /// Unlike the parameters wrapper, this does not check for a zero handle and always makes
        /// the native destroy call.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesResult_destroy", Handle);
            CoreRT_ExportVectorTilesResult_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle instead of wrapping it.
        /// </summary>
        internal static CoreExportVectorTilesResult PrivateCreateFromHandle(IntPtr handle)
        {
            CoreExportVectorTilesResult instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreExportVectorTilesResult(handle);
            }
            return instance;
        }

        /// <summary>
        /// Does not check for a zero handle, unlike PrivateCreateFromHandle.
        /// </summary>
        internal static CoreExportVectorTilesResult PrivateCreateFromHandleInternal_CoreExportVectorTilesResult(IntPtr handle)
        {
            return new CoreExportVectorTilesResult(handle);
        }
        #endregion

        /// <summary>
        /// The returned handle is wrapped before CheckError runs. GC.KeepAlive keeps this result
        /// alive until the native call has finished with its handle.
        /// </summary>
        public unsafe CoreItemResourceCache ItemResourceCache
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesResult_getItemResourceCache", Handle);
                var retVal = CoreRT_ExportVectorTilesResult_getItemResourceCache(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var tempRetVal = CoreItemResourceCache.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return tempRetVal;
            }
        }

        /// <summary>
        /// Works the same way as ItemResourceCache. Each read makes a fresh native call and returns
        /// a newly created wrapper.
        /// </summary>
        public unsafe CoreVectorTileCache VectorTileCache
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesResult_getVectorTileCache", Handle);
                var retVal = CoreRT_ExportVectorTilesResult_getVectorTileCache(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var tempRetVal = CoreVectorTileCache.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return tempRetVal;
            }
        }
    }
}
