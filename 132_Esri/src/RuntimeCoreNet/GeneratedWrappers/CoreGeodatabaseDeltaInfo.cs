/*
 * Wraps a native geodatabase delta-info object behind a handle and exposes four read-only string
 * properties, each read through its own native getter. The private constructor means wrappers come
 * only from the two static factories, which take a handle that already exists;
 * PrivateDestroyHandle supplies the native destroy call for that handle. Every getter runs the
 * same sequence: start a trace entry, call native code with an error out-parameter, convert the
 * returned string, end the trace, keep the wrapper alive, and then check the error.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreGeodatabaseDeltaInfo : CoreWrapperBase
    {
        #region P/Invokes

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodatabaseDeltaInfo_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GeodatabaseDeltaInfo_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodatabaseDeltaInfo_getDownloadDeltaPath", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GeodatabaseDeltaInfo_getDownloadDeltaPath(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodatabaseDeltaInfo_getFeatureServiceURL", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GeodatabaseDeltaInfo_getFeatureServiceURL(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodatabaseDeltaInfo_getGeodatabasePath", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GeodatabaseDeltaInfo_getGeodatabasePath(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodatabaseDeltaInfo_getUploadDeltaPath", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GeodatabaseDeltaInfo_getUploadDeltaPath(IntPtr thisHandle, IntPtr* errorHandle);

        #endregion P/Invokes

        private CoreGeodatabaseDeltaInfo(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Frees the native object, and logs the start of the call and the destroyed handle under
        /// the same call id so the two trace entries can be matched.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseDeltaInfo_destroy", Handle);
            CoreRT_GeodatabaseDeltaInfo_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This type registers no callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null, so a missing native object reaches callers as null and not
        /// as a wrapper around IntPtr.Zero.
        /// </summary>
        internal static CoreGeodatabaseDeltaInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeodatabaseDeltaInfo result = null;

            if (handle != IntPtr.Zero)
            {
                result = new CoreGeodatabaseDeltaInfo(handle);
            }

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check and always builds a new
        /// wrapper, even for IntPtr.Zero.
        /// </summary>
        internal static CoreGeodatabaseDeltaInfo PrivateCreateFromHandleInternal_CoreGeodatabaseDeltaInfo(IntPtr handle)
        {
            return new CoreGeodatabaseDeltaInfo(handle);
        }

        /// <summary>
        /// The getters pass IntPtr.Zero as the traced result because they return a string, not a
        /// handle.
        /// </summary>
        public unsafe string DownloadDeltaPath
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseDeltaInfo_getDownloadDeltaPath", Handle);
                // The native string is converted to a managed string before the error is checked,
                // so the conversion runs even when the call reported an error.
                string opResult = Interop.ConvertString(CoreRT_GeodatabaseDeltaInfo_getDownloadDeltaPath(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call has returned, so it cannot be
                // collected while its handle is still in use.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return opResult;
            }
        }

        public unsafe string FeatureServiceURL
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseDeltaInfo_getFeatureServiceURL", Handle);
                string opResult = Interop.ConvertString(CoreRT_GeodatabaseDeltaInfo_getFeatureServiceURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return opResult;
            }
        }

        public unsafe string GeodatabasePath
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseDeltaInfo_getGeodatabasePath", Handle);
                string opResult = Interop.ConvertString(CoreRT_GeodatabaseDeltaInfo_getGeodatabasePath(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return opResult;
            }
        }

        public unsafe string UploadDeltaPath
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseDeltaInfo_getUploadDeltaPath", Handle);
                string opResult = Interop.ConvertString(CoreRT_GeodatabaseDeltaInfo_getUploadDeltaPath(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return opResult;
            }
        }
    }
}
