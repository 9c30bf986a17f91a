/*
 * Wraps a native result object from a preplanned offline map download as read-only properties:
 * HasErrors, the LayerErrors and TableErrors dictionaries, the mobile map package and the offline
 * map. Each getter makes one traced native call and wraps any returned handle in the matching
 * wrapper type. It then keeps this wrapper reachable across the call and passes the error slot to
 * Interop.CheckError. The constructor is private, so instances are built through the two static
 * factories, and PrivateDestroyHandle releases the native object through the destroy export.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreDownloadPreplannedOfflineMapResult : CoreWrapperBase
    {

        /// <summary>
        /// Every export takes only the native result handle and an error slot; none takes an input
        /// value, so this side can only read the result.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DownloadPreplannedOfflineMapResult_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_DownloadPreplannedOfflineMapResult_getHasErrors(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DownloadPreplannedOfflineMapResult_getLayerErrors(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DownloadPreplannedOfflineMapResult_getMobileMapPackage(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DownloadPreplannedOfflineMapResult_getOfflineMap(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DownloadPreplannedOfflineMapResult_getTableErrors(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Base constructor.
        /// </summary>
        /// <remarks>
        /// Prevent direct instance construction with a Core-created handle and no tracking ID by making this private.
        /// </remarks>
        private CoreDownloadPreplannedOfflineMapResult(IntPtr handle) : base(handle)
        {
        }

        ///<inheritdoc />
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The destroy call is traced, and HandleDestroyed records the handle under the same
            // call ID once the native object is gone.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapResult_destroy", Handle);
            CoreRT_DownloadPreplannedOfflineMapResult_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        ///<inheritdoc />
        ///<remarks>No-op because this type does not keep any reference to a delegate.</remarks>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null. Any other handle gets a new wrapper with no reference-table
        /// lookup, so repeated reads of a job's Result produce separate wrappers.
        /// </summary>
        internal static CoreDownloadPreplannedOfflineMapResult PrivateCreateFromHandle(IntPtr handle)
        {
            CoreDownloadPreplannedOfflineMapResult result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreDownloadPreplannedOfflineMapResult(handle);
            }
            return result;
        }

        /// <summary>
        /// Skips the zero check, so a zero handle still yields a wrapper.
        /// </summary>
        internal static CoreDownloadPreplannedOfflineMapResult PrivateCreateFromHandleInternal_CoreDownloadPreplannedOfflineMapResult(IntPtr handle)
        {
            return new CoreDownloadPreplannedOfflineMapResult(handle);
        }
        public unsafe bool HasErrors
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapResult_getHasErrors", Handle);
                sbyte nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapResult_getHasErrors(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // 0 maps to false and any nonzero byte maps to true.
                bool retVal = Convert.ToBoolean(nativeRetVal_local);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return retVal;
            }
        }
        public unsafe CoreDictionary LayerErrors
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapResult_getLayerErrors", Handle);
                IntPtr nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapResult_getLayerErrors(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeRetVal_local, errorHandle);
                // The error dictionary is wrapped straight from the returned handle, and each read
                // of the property makes a fresh native call and a fresh wrapper.
                CoreDictionary retVal = CoreDictionary.PrivateCreateFromHandle(nativeRetVal_local);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return retVal;
            }
        }
        public unsafe CoreMobileMapPackage MobileMapPackage
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapResult_getMobileMapPackage", Handle);
                IntPtr nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapResult_getMobileMapPackage(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeRetVal_local, errorHandle);
                // Each access asks the native result again rather than returning a stored wrapper.
                CoreMobileMapPackage retVal = CoreMobileMapPackage.PrivateCreateFromHandle(nativeRetVal_local);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return retVal;
            }
        }
        public unsafe CoreMap OfflineMap
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapResult_getOfflineMap", Handle);
                IntPtr nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapResult_getOfflineMap(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeRetVal_local, errorHandle);
                // The offline map handle is wrapped through CoreMap's factory, the same one the
                // job's OnlineMap getter uses.
                CoreMap retVal = CoreMap.PrivateCreateFromHandle(nativeRetVal_local);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return retVal;
            }
        }
        /// <summary>
        /// Same path as LayerErrors, differing only in the export it calls.
        /// </summary>
        public unsafe CoreDictionary TableErrors
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapResult_getTableErrors", Handle);
                IntPtr nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapResult_getTableErrors(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeRetVal_local, errorHandle);
                CoreDictionary retVal = CoreDictionary.PrivateCreateFromHandle(nativeRetVal_local);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return retVal;
            }
        }
    }
}
