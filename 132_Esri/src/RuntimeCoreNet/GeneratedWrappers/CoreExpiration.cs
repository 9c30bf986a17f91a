/*
 * Wraps native license expiration data and exposes its date, expired flag, message and expiration
 * type. Each getter makes one native call with an out error slot, traces it, converts the raw
 * return to a managed value, keeps the wrapper alive and then checks the error slot. The date
 * handle is wrapped as CoreDateTime, so a zero handle gives null. Instances come only from the
 * static factories, and PrivateDestroyHandle releases the native object.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Information about if or when a license expires.
    /// </summary>
    /// <since>100.15.0</since>
    internal sealed class CoreExpiration : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Expiration_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Expiration_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Expiration_getDateTime", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Expiration_getDateTime(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Expiration_getIsExpired", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_Expiration_getIsExpired(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Expiration_getMessage", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Expiration_getMessage(IntPtr thisHandle, IntPtr* outErrorHandle);
    
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Expiration_getType", ExactSpelling = true)]
        private static extern unsafe CoreExpirationType CoreRT_Expiration_getType(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Private, so wrappers are created only through the static factories from an existing
        /// native handle.
        /// </summary>
        private CoreExpiration(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the native object with the caller's error slot, logging begin and destroyed
        /// records under the same call id.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Expiration_destroy", this.Handle);
            CoreRT_Expiration_destroy(this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle and a new wrapper otherwise; separate calls never share
        /// an instance.
        /// </summary>
        internal static new CoreExpiration? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreExpiration? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreExpiration(handle);
            }

            return result;
        }
        
        /// <summary>
        /// No zero check, so a zero handle still produces a wrapper.
        /// </summary>
        internal static CoreExpiration PrivateCreateFromHandleInternal_CoreExpiration(IntPtr handle)
        {
            return new CoreExpiration(handle);
        }

        /// <summary>
        /// Gives null when the native side returns no date handle, since the factory maps zero to
        /// null.
        /// </summary>
        public unsafe CoreDateTime? DateTime
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Expiration_getDateTime", this.Handle);
                var tempReturnValue = CoreRT_Expiration_getDateTime(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, tempReturnValue, errorHandle);
                // The ! is compile-time only and does not stop a null result.
                var result = CoreDateTime.PrivateCreateFromHandle(tempReturnValue)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
        
        /// <summary>
        /// Returns whether the license is currently expired.
        /// </summary>
        /// <since>100.15.0</since>
        public unsafe bool IsExpired
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Expiration_getIsExpired", this.Handle);
                // The native flag is a signed byte and any nonzero value means true, so 1 and -1
                // both give true and only 0 gives false.
                var result = CoreRT_Expiration_getIsExpired(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
        
        public unsafe string? Message
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Expiration_getMessage", this.Handle);
                // Converts the native string in the same expression; the property is nullable, so
                // a null from ConvertString passes straight through despite the !.
                var result = Interop.ConvertString(CoreRT_Expiration_getMessage(this, &errorHandle))!;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call returns, so finalization
                // cannot release the handle during the call.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
        
        /// <summary>
        /// The type of license expiration.
        /// </summary>
        /// <since>100.15.0</since>
        public unsafe CoreExpirationType Type
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Expiration_getType", this.Handle);
                // The enum is returned directly from native code, and the error slot is checked
                // only after the trace and keep-alive.
                var result = CoreRT_Expiration_getType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
    }
}
