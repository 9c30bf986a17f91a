/*
 * Exposes a native offline map capabilities object to .NET: a flag for whether errors were found
 * and two dictionaries, one for layers and one for tables. Each getter passes the handle and a
 * zeroed error slot to native code, logs the call, wraps any returned handle as a CoreDictionary,
 * keeps the wrapper alive across the call, and checks the error slot last. Instances come only
 * from the two static factories, and PrivateDestroyHandle releases the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Represents the capabilities of layers and tables in an offline map.
    /// </summary>
    internal sealed class CoreOfflineMapCapabilities : CoreWrapperBase
    {
        #region P/Invoke

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapCapabilities_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OfflineMapCapabilities_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapCapabilities_getHasErrors", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_OfflineMapCapabilities_getHasErrors(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapCapabilities_getLayerCapabilities", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_OfflineMapCapabilities_getLayerCapabilities(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapCapabilities_getTableCapabilities", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_OfflineMapCapabilities_getTableCapabilities(IntPtr thisHandle, IntPtr* outErrorHandle);

        #endregion

        // Private constructor.
        private CoreOfflineMapCapabilities(IntPtr handle) : base(handle) {}

        /// <summary>
        /// Frees the native object using the caller's error slot and logs HandleDestroyed under the
        /// call id from BeginNativeCall.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapCapabilities_destroy", Handle);
            CoreRT_OfflineMapCapabilities_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this wrapper registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle and a new wrapper otherwise; IntPtr.Zero gives null.
        /// </summary>
        internal static CoreOfflineMapCapabilities? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreOfflineMapCapabilities? maybeResult = null;
            if (handle != IntPtr.Zero)
            {
                maybeResult = new CoreOfflineMapCapabilities(handle);
            }
            return maybeResult;
        }

        /// <summary>
        /// Always builds a wrapper without the zero check, so callers must already know the handle
        /// is non-zero.
        /// </summary>
        internal static CoreOfflineMapCapabilities PrivateCreateFromHandleInternal_CoreOfflineMapCapabilities(IntPtr handle)
        {
            return new CoreOfflineMapCapabilities(handle);
        }

        #region Public Properties

        public unsafe bool HasErrors
        {
            get
            {
                var errorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapCapabilities_getHasErrors", Handle);
                // The sbyte flag becomes true for any non-zero value, so 1 gives true and 0 gives
                // false.
                var maybeReturnValue = CoreRT_OfflineMapCapabilities_getHasErrors(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);

                return maybeReturnValue;
            }
        }

        /// <summary>
        /// Each read fetches a dictionary handle from native code and wraps it, rather than
        /// returning a stored managed collection.
        /// </summary>
        public unsafe CoreDictionary LayerCapabilities
        {
            get
            {
                var errorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapCapabilities_getLayerCapabilities", Handle);
                // The returned pointer is handed to the trace before it is wrapped.
                var returnValuePtr = CoreRT_OfflineMapCapabilities_getLayerCapabilities(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValuePtr, errorInfoHandle);
                // CoreDictionary.PrivateCreateFromHandle decides what a zero pointer becomes.
                var maybeReturnValue = CoreDictionary.PrivateCreateFromHandle(returnValuePtr);
                // Keeps this wrapper reachable until the native call has returned, so its handle
                // cannot be finalized mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);

                return maybeReturnValue;
            }
        }

        /// <summary>
        /// Same sequence as LayerCapabilities, against the table export.
        /// </summary>
        public unsafe CoreDictionary TableCapabilities
        {
            get
            {
                var errorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapCapabilities_getTableCapabilities", Handle);
                var returnValuePtr = CoreRT_OfflineMapCapabilities_getTableCapabilities(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValuePtr, errorInfoHandle);
                var maybeReturnValue = CoreDictionary.PrivateCreateFromHandle(returnValuePtr);
                GC.KeepAlive(this);
                // The error is checked only after the dictionary wrapper is built and the trace
                // entry is closed.
                Interop.CheckError(errorInfoHandle, true);

                return maybeReturnValue;
            }
        }

        #endregion Public Properties
    }
}
