/*
 * Exposes a native offline capability object to .NET: its error object and two flags, one for
 * staying online and one for offline support. Each getter passes the handle and a zeroed error
 * slot to the native export, traces the call, wraps or converts the result, keeps the wrapper
 * alive until the call is over, and only then checks the error slot. Instances come only from the
 * two static factories, and PrivateDestroyHandle releases the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// OfflineCapability class provides a common language for the capabilities of a service for offline use.
    /// </summary>
    internal sealed class CoreOfflineCapability : CoreWrapperBase
    {
        #region P/Invoke

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineCapability_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OfflineCapability_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineCapability_getError", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_OfflineCapability_getError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineCapability_getRemainsOnline", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_OfflineCapability_getRemainsOnline(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineCapability_getSupportsOffline", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_OfflineCapability_getSupportsOffline(IntPtr thisHandle, IntPtr* outErrorHandle);

        #endregion

        // Private constructor.
        private CoreOfflineCapability(IntPtr handle) : base(handle) {}

        /// <summary>
        /// Frees the native object with the caller's error slot, tracing the call and then logging
        /// HandleDestroyed under the same call id.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineCapability_destroy", Handle);
            CoreRT_OfflineCapability_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this wrapper registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null and any other handle a new wrapper, so native return values can
        /// be passed in unchecked.
        /// </summary>
        internal static CoreOfflineCapability? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreOfflineCapability? maybeResult = null;
            if (handle != IntPtr.Zero)
            {
                maybeResult = new CoreOfflineCapability(handle);
            }
            return maybeResult;
        }

        /// <summary>
        /// Skips the zero check, so the handle must already be known to be non-zero.
        /// </summary>
        internal static CoreOfflineCapability PrivateCreateFromHandleInternal_CoreOfflineCapability(IntPtr handle)
        {
            return new CoreOfflineCapability(handle);
        }

        #region Public Properties

        /// <summary>
        /// The native side returns a handle to an error object; CoreError.PrivateCreateFromHandle
        /// decides what a zero pointer becomes.
        /// </summary>
        public unsafe CoreError Error
        {
            get
            {
                var errorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineCapability_getError", Handle);
                var returnValuePtr = CoreRT_OfflineCapability_getError(this, &errorInfoHandle);
                // The returned pointer is logged with the call before it is wrapped.
                InteropTrace.Log.EndNativeCall(callId, returnValuePtr, errorInfoHandle);
                var maybeReturnValue = CoreError.PrivateCreateFromHandle(returnValuePtr);
                // Keeps the wrapper reachable until the native call has finished, so finalization
                // cannot release the handle during the call.
                GC.KeepAlive(this);
                // Checked after tracing and KeepAlive, so the trace entry is closed whatever
                // CheckError does.
                Interop.CheckError(errorInfoHandle, true);

                return maybeReturnValue;
            }
        }

        public unsafe bool RemainsOnline
        {
            get
            {
                var errorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineCapability_getRemainsOnline", Handle);
                // Any non-zero sbyte reads as true; 0 reads as false.
                var maybeReturnValue = CoreRT_OfflineCapability_getRemainsOnline(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);

                return maybeReturnValue;
            }
        }

        public unsafe bool SupportsOffline
        {
            get
            {
                var errorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineCapability_getSupportsOffline", Handle);
                // Converted the same way as RemainsOnline: non-zero is true.
                var maybeReturnValue = CoreRT_OfflineCapability_getSupportsOffline(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);

                return maybeReturnValue;
            }
        }

        #endregion Public Properties
    }
}
