/*
 * Wraps one native offline-map generation result in a managed object and reads its parts on
 * demand. Each property makes one traced native call on the stored handle and keeps the wrapper
 * alive until that call returns. It then passes the error handle the call wrote to
 * Interop.CheckError. Object-valued properties wrap the returned native handle with the matching
 * type's PrivateCreateFromHandle, so a zero handle comes back as null. Instances are built only
 * from existing handles through the two static factories, and the native object is released
 * through the PrivateDestroyHandle override.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Contains a finished mobile map package or offline map, which is produced on success, as well as
    ///  the layer and table errors and warnings that may have occurred while generating the map.
    /// </summary>
    internal sealed class CoreGenerateOfflineMapResult : CoreWrapperBase
    {
        /// <summary>
        /// Each entry point takes the object's handle plus a pointer through which the native side
        /// writes an error handle, and the callers treat a non-zero error handle as a failure.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GenerateOfflineMapResult_destroy(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The flag crosses the boundary as an sbyte, and HasErrors maps any non-zero value to
        /// true.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_GenerateOfflineMapResult_getHasErrors(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_GenerateOfflineMapResult_getLayerErrors(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_GenerateOfflineMapResult_getMobileMapPackage(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_GenerateOfflineMapResult_getOfflineMap(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_GenerateOfflineMapResult_getTableErrors(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Private, so wrappers come only from the factory methods, which decide how a zero handle
        /// is treated.
        /// </summary>
        private CoreGenerateOfflineMapResult(nint handle) : base(handle) { }

        /// <summary>
        /// Traces the destroy call, frees the native object, then records the handle as destroyed.
        /// The error pointer comes from the caller and is filled by the native call.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapResult_destroy", Handle);
            CoreRT_GenerateOfflineMapResult_destroy(this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this type registers no callbacks that would need releasing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null instead of a wrapper around an invalid handle, so getters can
        /// pass a raw native result straight in.
        /// </summary>
        internal static CoreGenerateOfflineMapResult PrivateCreateFromHandle(nint handle)
        {
            CoreGenerateOfflineMapResult result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreGenerateOfflineMapResult(handle);
            }

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle without a zero check, so the
        /// caller must already know the handle is valid.
        /// </summary>
        internal static CoreGenerateOfflineMapResult PrivateCreateFromHandleInternal_CoreGenerateOfflineMapResult(nint handle)
        {
            return new CoreGenerateOfflineMapResult(handle);
        }

        /// <summary>
        /// Gets the HasErrors.
        /// </summary>
        public unsafe bool HasErrors
        {
            get
            {
                // Left unassigned on purpose, because the native call writes it through the
                // pointer before it is read.
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapResult_getHasErrors", Handle);
                // Any non-zero byte counts as true, so 1 and 255 both give true.
                var result = CoreRT_GenerateOfflineMapResult_getHasErrors(this, &errorHandle) != 0;
                // The result slot is logged as zero because a bool is not a handle.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call has returned, since once its
                // handle has been taken nothing later in the getter uses this.
                GC.KeepAlive(this);
                // Runs last, after tracing and keep-alive, so those steps happen even when the
                // check reports a failure.
                Interop.CheckError(errorHandle, true);
                return result;
            }
        }

        /// <summary>
        /// Contains the layer errors and warnings that were produced during map generation.
        /// </summary>
        public unsafe CoreDictionary LayerErrors
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapResult_getLayerErrors", Handle);
                var nativeResult = CoreRT_GenerateOfflineMapResult_getLayerErrors(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeResult, errorHandle);
                // The dictionary is wrapped before the error check, and a zero handle becomes
                // null.
                var result = CoreDictionary.PrivateCreateFromHandle(nativeResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return result;
            }
        }

        /// <summary>
        /// Gets the MobileMapPackage.
        /// </summary>
        public unsafe CoreMobileMapPackage MobileMapPackage
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapResult_getMobileMapPackage", Handle);
                var nativeResult = CoreRT_GenerateOfflineMapResult_getMobileMapPackage(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeResult, errorHandle);
                // A zero native handle yields null instead of a package wrapper.
                var result = CoreMobileMapPackage.PrivateCreateFromHandle(nativeResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return result;
            }
        }

        /// <summary>
        /// Gets the OfflineMap.
        ///  If no errors occurred, the map will be stored in the input offline map path with support files and layer data embedded within its directory structure.
        /// </summary>
        public unsafe CoreMap OfflineMap
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapResult_getOfflineMap", Handle);
                var nativeResult = CoreRT_GenerateOfflineMapResult_getOfflineMap(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeResult, errorHandle);
                // Same pattern as the package: a zero handle gives a null map.
                var result = CoreMap.PrivateCreateFromHandle(nativeResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return result;
            }
        }

        /// <summary>
        /// Contains the table errors and warnings that were produced during map generation.
        /// </summary>
        public unsafe CoreDictionary TableErrors
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapResult_getTableErrors", Handle);
                var nativeResult = CoreRT_GenerateOfflineMapResult_getTableErrors(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeResult, errorHandle);
                // A zero handle becomes a null dictionary, just as for LayerErrors.
                var result = CoreDictionary.PrivateCreateFromHandle(nativeResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return result;
            }
        }
    }
}
