/*
 * Wraps a native authentication challenge, a request that needs credentials, so managed code can
 * read its error, previous failure count, request URL and type, and then resolve it by cancelling,
 * failing, continuing with a credential, or continuing with a platform error. Every member follows
 * the same sequence: start a trace entry, call the native export with a pointer for an out error
 * handle, close the trace entry, keep the managed arguments reachable past the call, and pass the
 * out error handle to Interop.CheckError last. Instances wrap an existing native handle through
 * the two factory methods, or ask the native side to create one through the public constructor.
 * The handle is released in PrivateDestroyHandle when the base class tears the wrapper down.
 */
using System.Runtime.InteropServices; 
using System.Runtime.Versioning; 

#pragma warning disable CS1591, CS1573, CS8617, CA1416

namespace RuntimeCoreNet.GeneratedWrappers {
    /// <summary>
    /// Owns one native challenge handle through CoreWrapperBase. Calls below pass this and other
    /// wrapper objects where an IntPtr is expected, so they depend on an implicit conversion from
    /// those wrapper types to their handle.
    /// </summary>
    internal sealed class CoreArcGISAuthenticationChallenge : CoreWrapperBase
    {
        /// <summary>
        /// Each native export takes the challenge handle first. It reports failure by writing an
        /// error handle through the last pointer argument, not through its return value.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] 
        private static unsafe extern void CoreRT_ArcGISAuthenticationChallenge_cancel(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] 
        private static unsafe extern void CoreRT_ArcGISAuthenticationChallenge_continueAndFail(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Called only by the obsolete ContinueAndFailWithPlatformAPIError wrapper below. It takes
        /// no flag, unlike the continueWithPlatformAPIError export.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [System.Obsolete("200.8.0 This API did not provide enough information for core. Use ref@ArcGISAuthenticationChallenge.continueWithPlatformAPIError(ClientReference, bool) instead.")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ArcGISAuthenticationChallenge_continueAndFailWithPlatformAPIError(System.IntPtr thisHandle, System.IntPtr platformApiError, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] 
        private static unsafe extern void CoreRT_ArcGISAuthenticationChallenge_continueWithCredential(System.IntPtr thisHandle, System.IntPtr credential, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The flag crosses the boundary as an sbyte. ContinueWithPlatformAPIError maps true to 1
        /// and false to 0.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] 
        private static unsafe extern void CoreRT_ArcGISAuthenticationChallenge_continueWithPlatformAPIError(System.IntPtr thisHandle, System.IntPtr platformApiError, sbyte isArcGisAuthenticationError, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] 
        private static unsafe extern void CoreRT_ArcGISAuthenticationChallenge_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] 
        private static unsafe extern System.IntPtr CoreRT_ArcGISAuthenticationChallenge_getError(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The count comes back as a byte, so the managed property can only hold values from 0 to
        /// 255.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] 
        private static unsafe extern byte CoreRT_ArcGISAuthenticationChallenge_getPreviousFailureCount(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] 
        private static unsafe extern CoreInteropString CoreRT_ArcGISAuthenticationChallenge_getRequestURL(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] 
        private static unsafe extern CoreArcGISAuthenticationChallengeType CoreRT_ArcGISAuthenticationChallenge_getType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns an sbyte, not a bool. IsMatch treats any nonzero value as a match.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] 
        private static unsafe extern sbyte CoreRT_ArcGISAuthenticationChallenge_isMatch(System.IntPtr thisHandle, System.IntPtr other, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Expects a pointer to NUL-terminated UTF-8 bytes for the URL and returns the new native
        /// handle, or zero.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static unsafe extern System.IntPtr CoreRT_ArcGISAuthenticationChallenge_create(byte* __requestUrl_native, RuntimeCoreNet.GeneratedWrappers.CoreErrorType __error_native, System.IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Wraps a handle without making any native call. The public constructor chains here with
        /// IntPtr.Zero and sets the real handle once creation returns.
        /// </summary>
        private CoreArcGISAuthenticationChallenge(System.IntPtr handle) : base(handle)
        { }

        /// <summary>
        /// Called by the base class with the caller's error pointer. The destroy export writes into
        /// that pointer directly, so this method does not call EndNativeCall itself.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISAuthenticationChallenge_destroy", Handle);
            CoreArcGISAuthenticationChallenge.CoreRT_ArcGISAuthenticationChallenge_destroy((System.IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks(){}

        /// <summary>
        /// Maps a zero handle to null, so a native "no object" result becomes a null reference
        /// instead of an empty wrapper.
        /// </summary>
        internal static CoreArcGISAuthenticationChallenge PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreArcGISAuthenticationChallenge returnValue = null;
            if (handle != System.IntPtr.Zero)
            {
                returnValue = new CoreArcGISAuthenticationChallenge(handle);
            }
            return returnValue;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle even when it is zero.
        /// </summary>
        internal static CoreArcGISAuthenticationChallenge PrivateCreateFromHandleInternal_CoreArcGISAuthenticationChallenge(System.IntPtr handle)
        {
            return new CoreArcGISAuthenticationChallenge(handle);
        }

        /// <summary>
        /// Asks the native side to build a challenge for a URL and error type, then adopts the
        /// returned handle.
        /// </summary>
        internal unsafe CoreArcGISAuthenticationChallenge(string requestUrl, RuntimeCoreNet.GeneratedWrappers.CoreErrorType error)
        
             : this(System.IntPtr.Zero)
        {
            long callId;
            System.IntPtr nativeMethodInnerCallResult;
            
            System.IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISAuthenticationChallenge_create", System.IntPtr.Zero);
            // The URL becomes the result of Interop.PassStringToCore, or an empty string if that
            // result is null. A trailing NUL is appended so the native side reads a C string; for
            // example, "ab" becomes the bytes 0x61 0x62 0x00. The fixed block pins the array for
            // the duration of the call.
            fixed (byte* __requestUrl_native = System.Text.Encoding.UTF8.GetBytes((Interop.PassStringToCore(requestUrl) ?? string.Empty) + "\0"))
            {
            nativeMethodInnerCallResult = CoreRT_ArcGISAuthenticationChallenge_create(__requestUrl_native, (RuntimeCoreNet.GeneratedWrappers.CoreErrorType)error, &__outErrorHandle_native);
            }
            InteropTrace.Log.EndNativeCall(callId, nativeMethodInnerCallResult, __outErrorHandle_native);
            // The handle is stored before the error check so that Dispose on failure can release
            // whatever the native side returned, before CheckError reports the error.
            SetHandle(nativeMethodInnerCallResult);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Wraps the native error handle. Through PrivateCreateFromHandle, a zero handle yields
        /// null.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreError  Error 
        {
            get
            {
                long callId;
                System.IntPtr nativeMethodInnerCallResult;
                
                System.IntPtr __outErrorHandle_native;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISAuthenticationChallenge_getError", Handle);
                nativeMethodInnerCallResult = CoreArcGISAuthenticationChallenge.CoreRT_ArcGISAuthenticationChallenge_getError(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, nativeMethodInnerCallResult, __outErrorHandle_native);
                CoreError __getReturnValue = CoreError.PrivateCreateFromHandle(nativeMethodInnerCallResult);
                // Keeps this wrapper reachable until after the native call has used its handle, so
                // finalization cannot release the handle mid-call.
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                
                return __getReturnValue;
            }
        }

        /// <summary>
        /// Reads how many earlier attempts at this challenge failed, as counted by the native side.
        /// </summary>
        public unsafe byte  PreviousFailureCount 
        {
            get
            {
                long callId;
                byte nativeMethodInnerCallResult;
                
                System.IntPtr __outErrorHandle_native;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISAuthenticationChallenge_getPreviousFailureCount", Handle);
                nativeMethodInnerCallResult = CoreArcGISAuthenticationChallenge.CoreRT_ArcGISAuthenticationChallenge_getPreviousFailureCount(this, &__outErrorHandle_native);
                // The trace receives IntPtr.Zero as the result because a byte count is not a
                // handle. The same applies to the other non-handle results below.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                byte __getReturnValue = nativeMethodInnerCallResult;
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                
                return __getReturnValue;
            }
        }

        public unsafe string  RequestURL 
        {
            get
            {
                long callId;
                CoreInteropString nativeMethodInnerCallResult;
                
                System.IntPtr __outErrorHandle_native;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISAuthenticationChallenge_getRequestURL", Handle);
                nativeMethodInnerCallResult = CoreArcGISAuthenticationChallenge.CoreRT_ArcGISAuthenticationChallenge_getRequestURL(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // The native string result is converted to a managed string before the error check
                // runs.
                string __getReturnValue = Interop.ConvertString(nativeMethodInnerCallResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                
                return __getReturnValue;
            }
        }

        /// <summary>
        /// Returns the native enum value as is, with no mapping on the managed side.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreArcGISAuthenticationChallengeType  Type 
        {
            get
            {
                long callId;
                CoreArcGISAuthenticationChallengeType nativeMethodInnerCallResult;
                
                System.IntPtr __outErrorHandle_native;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISAuthenticationChallenge_getType", Handle);
                nativeMethodInnerCallResult = CoreArcGISAuthenticationChallenge.CoreRT_ArcGISAuthenticationChallenge_getType(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                CoreArcGISAuthenticationChallengeType __getReturnValue = nativeMethodInnerCallResult;
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                
                return __getReturnValue;
            }
        }

        /// <summary>
        /// Resolves the challenge by cancelling it. The effect on the waiting request is decided
        /// natively.
        /// </summary>
        public unsafe void Cancel()
        {
            long callId;
            
            System.IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISAuthenticationChallenge_cancel", Handle);
            CoreArcGISAuthenticationChallenge.CoreRT_ArcGISAuthenticationChallenge_cancel(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Resolves the challenge as failed without supplying a credential or an error object.
        /// </summary>
        public unsafe void ContinueAndFail()
        {
            long callId;
            
            System.IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISAuthenticationChallenge_continueAndFail", Handle);
            CoreArcGISAuthenticationChallenge.CoreRT_ArcGISAuthenticationChallenge_continueAndFail(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Kept only for callers of the older native entry point. It passes no flag saying whether
        /// the error is an authentication error.
        /// </summary>
        [System.Obsolete("200.8.0 This API did not provide enough information for core. Use ref@ArcGISAuthenticationChallenge.continueWithPlatformAPIError(ClientReference, bool) instead.")]
        internal unsafe void ContinueAndFailWithPlatformAPIError(CoreClientReference platformApiError)
        {
            long callId;
            
            System.IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISAuthenticationChallenge_continueAndFailWithPlatformAPIError", Handle);
            CoreArcGISAuthenticationChallenge.CoreRT_ArcGISAuthenticationChallenge_continueAndFailWithPlatformAPIError(this, platformApiError, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // The client reference is kept alive as well, because the native call receives only
            // its handle.
            System.GC.KeepAlive(platformApiError);
            Interop.CheckError(__outErrorHandle_native);
        }

        public unsafe void ContinueWithCredential(RuntimeCoreNet.GeneratedWrappers.CoreArcGISCredential credential)
        {
            long callId;
            
            System.IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISAuthenticationChallenge_continueWithCredential", Handle);
            CoreArcGISAuthenticationChallenge.CoreRT_ArcGISAuthenticationChallenge_continueWithCredential(this, credential, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(credential);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Resolves the challenge with a platform error object. The flag tells the native side
        /// whether that error counts as an authentication failure.
        /// </summary>
        internal unsafe void ContinueWithPlatformAPIError(CoreClientReference platformApiError, bool isArcGisAuthenticationError)
        {
            long callId;
            
            System.IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISAuthenticationChallenge_continueWithPlatformAPIError", Handle);
            // Converts the bool explicitly to 1 or 0, so the native side receives a fixed value
            // for each case.
            CoreArcGISAuthenticationChallenge.CoreRT_ArcGISAuthenticationChallenge_continueWithPlatformAPIError(this, platformApiError, (sbyte)(isArcGisAuthenticationError ? 1 : 0), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(platformApiError);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Asks the native side whether another challenge matches this one. Both handles are
        /// passed, and both wrappers are kept alive afterwards.
        /// </summary>
        internal unsafe bool IsMatch(RuntimeCoreNet.GeneratedWrappers.CoreArcGISAuthenticationChallenge other)
        {
            long callId;
            bool nativeMethodInnerCallResult;
            
            System.IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISAuthenticationChallenge_isMatch", Handle);
            // Any nonzero sbyte counts as true, so a native result of 1 or -1 gives true and only
            // 0 gives false.
            nativeMethodInnerCallResult = CoreArcGISAuthenticationChallenge.CoreRT_ArcGISAuthenticationChallenge_isMatch(this, other, &__outErrorHandle_native) != 0;
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            bool __getReturnValue = nativeMethodInnerCallResult;
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(other);
            Interop.CheckError(__outErrorHandle_native);
            
            return __getReturnValue;
        }

    }
}
