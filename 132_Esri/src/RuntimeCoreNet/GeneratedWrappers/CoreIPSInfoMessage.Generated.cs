/*
 * Wraps a native IPS info message handle and exposes its text and timestamp as read-only
 * properties. Since the constructor is private, instances come only from the two static factories.
 * Each getter calls the native library with an error out-parameter, brackets the call with trace
 * logging, keeps the wrapper alive, and then checks the error. The base class frees the native
 * object through PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal unsafe sealed class CoreIPSInfoMessage : CoreWrapperBase
    {
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IPSInfoMessage_destroy", ExactSpelling = true)]
        private static extern void CoreRT_IPSInfoMessage_destroy(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IPSInfoMessage_getMessage", ExactSpelling = true)]
        private static extern CoreInteropString CoreRT_IPSInfoMessage_getMessage(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IPSInfoMessage_getTimestamp", ExactSpelling = true)]
        private static extern nint CoreRT_IPSInfoMessage_getTimestamp(nint thisHandle, nint* outErrorHandle);

        private CoreIPSInfoMessage(IntPtr handle)
            : base(handle)
        {
        }

        protected override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            // The call id from BeginNativeCall ties the HandleDestroyed trace entry to this
            // destroy call.
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_IPSInfoMessage_destroy", Handle);
            CoreRT_IPSInfoMessage_destroy(this, errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// There is nothing to release here because this wrapper registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle maps to null, so callers get no wrapper for an absent native object, while
        /// any non-zero handle yields a new wrapper.
        /// </summary>
        internal static CoreIPSInfoMessage PrivateCreateFromHandle(IntPtr handle)
        {
            CoreIPSInfoMessage resultInstance = null;

            if (handle != IntPtr.Zero)
            {
                resultInstance = new CoreIPSInfoMessage(handle);
            }

            return resultInstance;
        }
        
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check and constructs a wrapper even
        /// for IntPtr.Zero.
        /// </summary>
        internal static CoreIPSInfoMessage PrivateCreateFromHandleInternal_CoreIPSInfoMessage(IntPtr handle)
        {
            return new CoreIPSInfoMessage(handle);
        }

        /// <summary>
        /// Accesses the message value.
        /// </summary>
        public string Message
        {
            get
            {
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_IPSInfoMessage_getMessage", Handle);
                var nativeReturnValue = CoreRT_IPSInfoMessage_getMessage(this, &errorHandle);
                string returnValue = Interop.ConvertString(nativeReturnValue);
                // EndNativeCall is given IntPtr.Zero as the return value because the result is a
                // string, not a handle.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected while its handle is still in use.
                global::System.GC.KeepAlive(this);
                // The error is checked only after tracing and conversion, so failed calls are
                // still traced.
                Interop.CheckError(errorHandle);

                return returnValue;
            }
        }

        /// <summary>
        /// Represents the time the message was detected (for messages sent in the forward direction) or sent (for messages sent in the backward direction) for this instance.
        /// </summary>
        public CoreDateTime Timestamp
        {
            get
            {
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_IPSInfoMessage_getTimestamp", Handle);
                var nativeReturnValue = CoreRT_IPSInfoMessage_getTimestamp(this, &errorHandle);
                // Here the raw date-time handle is logged as the return value, and it is wrapped
                // before the error check.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, nativeReturnValue, errorHandle);
                CoreDateTime returnValue = CoreDateTime.PrivateCreateFromHandle(nativeReturnValue);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return returnValue;
            }
        }
    }
}
