/*
 * Wraps a native error object held by handle and exposes its code, domain, messages, additional
 * information, nested error and user-defined failure as read-only properties. Each getter calls
 * its native entry with the wrapper and an out slot for a native error, traces the call, builds
 * the managed value, keeps the wrapper alive and then checks the error slot. Handles returned for
 * the additional information and the nested error are wrapped through those types' factories, so a
 * zero handle becomes null. The two static factories are the only way to build an instance, and
 * PrivateDestroyHandle releases the native object.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Error information.
    /// </summary>
    /// <since>100.15.0</since>
    internal sealed class CoreError : CoreWrapperBase
    {
        /// <summary>
        /// Each native entry takes the wrapped handle and a pointer to a slot where the native side
        /// can place an error handle, which the caller inspects after the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Error_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Error_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Error_getAdditionalInformation", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Error_getAdditionalInformation(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Error_getAdditionalMessage", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Error_getAdditionalMessage(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Error_getCode", ExactSpelling = true)]
        private static extern unsafe int CoreRT_Error_getCode(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Error_getDomain", ExactSpelling = true)]
        private static extern unsafe CoreErrorDomainType CoreRT_Error_getDomain(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Error_getMessage", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Error_getMessage(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Error_getUnderlyingError", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Error_getUnderlyingError(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Error_getUserDefinedFailure", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Error_getUserDefinedFailure(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Private, so instances come only from the two static factories below, which take an
        /// existing native handle.
        /// </summary>
        private CoreError(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Releases the native error object through its destroy entry, with begin and destroyed
        /// trace records tied by the same call id; the error slot comes from the caller, which
        /// inspects it.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Error_destroy", this.Handle);
            CoreRT_Error_destroy(this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// Empty override: this type has no callbacks to release on dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null and wraps any other value in a new CoreError; no lookup is
        /// done, so two calls with the same handle give two distinct wrapper objects.
        /// </summary>
        internal static new CoreError? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreError? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreError(handle);
            }

            return result;
        }
        
        /// <summary>
        /// Skips the zero check, so even a zero handle yields a wrapper object.
        /// </summary>
        internal static CoreError PrivateCreateFromHandleInternal_CoreError(IntPtr handle)
        {
            return new CoreError(handle);
        }

        /// <summary>
        /// Returns dictionary of additional error information.
        /// </summary>
        /// <since>100.15.0</since>
        public unsafe CoreDictionary? AdditionalInformation
        {
            // The same order holds in every getter: native call, end trace, wrap the result, keep
            // the wrapper alive, then check the error slot.
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Error_getAdditionalInformation", this.Handle);
                var tempReturnValue = CoreRT_Error_getAdditionalInformation(this, &errorHandle);
                // Handle-returning calls pass the returned handle to the trace, while
                // value-returning getters pass IntPtr.Zero.
                InteropTrace.Log.EndNativeCall(callId, tempReturnValue, errorHandle);
                // The ! only silences the nullable warning; a zero handle still produces null
                // here, which the nullable property type allows.
                var result = CoreDictionary.PrivateCreateFromHandle(tempReturnValue)!;
                // Keeps this wrapper reachable until after the native call, so finalization cannot
                // release the handle while native code still uses it.
                GC.KeepAlive(this);
                // The error slot is examined last; a native failure is reported through
                // Interop.CheckError rather than through the returned value.
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
        
        /// <summary>
        /// Returns additional error message.
        /// </summary>
        /// <since>100.15.0</since>
        public unsafe string AdditionalMessage
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Error_getAdditionalMessage", this.Handle);
                // The native string is converted to a managed string in the same expression,
                // before the trace and the error check run.
                var result = Interop.ConvertString(CoreRT_Error_getAdditionalMessage(this, &errorHandle))!;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
        
        /// <summary>
        /// Returns error code.
        /// </summary>
        /// <since>100.15.0</since>
        public unsafe int Code
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Error_getCode", this.Handle);
                var result = CoreRT_Error_getCode(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
        
        /// <summary>
        /// Returns error domain.
        /// </summary>
        /// <since>100.15.0</since>
        public unsafe CoreErrorDomainType Domain
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Error_getDomain", this.Handle);
                var result = CoreRT_Error_getDomain(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
        
        /// <summary>
        /// Returns error message.
        /// </summary>
        /// <since>100.15.0</since>
        public unsafe string Message
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Error_getMessage", this.Handle);
                var result = Interop.ConvertString(CoreRT_Error_getMessage(this, &errorHandle))!;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
        
        /// <summary>
        /// Returns wrapped error.
        /// </summary>
        /// <since>100.15.0</since>
        public unsafe CoreError? UnderlyingError
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Error_getUnderlyingError", this.Handle);
                var tempReturnValue = CoreRT_Error_getUnderlyingError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, tempReturnValue, errorHandle);
                // Wraps the nested error with the same factory, so a chain can be walked by
                // reading UnderlyingError repeatedly until it yields null for a zero handle.
                var result = CoreError.PrivateCreateFromHandle(tempReturnValue)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
        
        /// <summary>
        /// User defined failure.
        /// </summary>
        /// <since>100.15.0</since>
        public unsafe IntPtr UserDefinedFailure
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Error_getUserDefinedFailure", this.Handle);
                // Returned as a raw IntPtr with no wrapping and no null mapping, so an absent
                // value comes back as IntPtr.Zero.
                var result = CoreRT_Error_getUserDefinedFailure(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
    }
}
