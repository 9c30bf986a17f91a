/*
 * Wraps a native OAuth user token info object behind a handle so .NET code can read its access and
 * refresh tokens, their three dates, the SSL flag, a native hash and a native equality test. Every
 * read runs the same sequence: open a trace entry, call the native export with the handle and a
 * zeroed error slot, close the trace, wrap or convert the result, keep the wrapper alive past the
 * call, and only then pass the error slot to Interop.CheckError. Instances come only from the two
 * static factories, and the PrivateDestroyHandle override releases the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// OAuth user token info value object.
    /// </summary>
    internal sealed class CoreOAuthUserTokenInfo : CoreWrapperBase
    {
        #region P/Invoke

        /// <summary>
        /// Every export takes the native handle first and a pointer to an error slot last; the
        /// callers start that slot at zero and inspect it afterwards through Interop.CheckError.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserTokenInfo_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OAuthUserTokenInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserTokenInfo_getAccessToken", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_OAuthUserTokenInfo_getAccessToken(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserTokenInfo_getExpirationDate", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_OAuthUserTokenInfo_getExpirationDate(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserTokenInfo_getIsSSLRequired", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_OAuthUserTokenInfo_getIsSSLRequired(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserTokenInfo_getRefreshToken", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_OAuthUserTokenInfo_getRefreshToken(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserTokenInfo_getRefreshTokenExchangeDate", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_OAuthUserTokenInfo_getRefreshTokenExchangeDate(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserTokenInfo_getRefreshTokenExpirationDate", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_OAuthUserTokenInfo_getRefreshTokenExpirationDate(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserTokenInfo_hash", ExactSpelling = true)]
        private static extern unsafe long CoreRT_OAuthUserTokenInfo_hash(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserTokenInfo_isEqual", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_OAuthUserTokenInfo_isEqual(IntPtr thisHandle, IntPtr other, IntPtr* outErrorHandle);

        #endregion

        // Private constructor.
        private CoreOAuthUserTokenInfo(IntPtr handle) : base(handle) {}

        /// <summary>
        /// Frees the native object. The caller supplies the error slot, so unlike the getters this
        /// method neither zeroes nor checks it, and it logs HandleDestroyed under the call id from
        /// BeginNativeCall.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserTokenInfo_destroy", Handle);
            // The wrapper itself is passed where an IntPtr is expected, which relies on an
            // implicit conversion to its handle.
            CoreRT_OAuthUserTokenInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this wrapper registers no native callbacks that would need releasing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Turns a zero handle into null and any other handle into a new wrapper, so a raw native
        /// return value can be passed straight in; IntPtr.Zero gives null.
        /// </summary>
        internal static CoreOAuthUserTokenInfo? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreOAuthUserTokenInfo? maybeResult = null;
            if (handle != IntPtr.Zero)
            {
                maybeResult = new CoreOAuthUserTokenInfo(handle);
            }
            return maybeResult;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle it skips the zero check and always builds a wrapper, so
        /// callers must already know the handle is non-zero.
        /// </summary>
        internal static CoreOAuthUserTokenInfo PrivateCreateFromHandleInternal_CoreOAuthUserTokenInfo(IntPtr handle)
        {
            return new CoreOAuthUserTokenInfo(handle);
        }

        #region Public Properties

        public unsafe string AccessToken
        {
            get
            {
                // Starts at zero so that the value reaching Interop.CheckError is whatever the
                // native call wrote into it.
                var errorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserTokenInfo_getAccessToken", Handle);
                // The native string struct is converted to a managed string by
                // Interop.ConvertString before the trace entry is closed.
                var maybeReturnValue = Interop.ConvertString(CoreRT_OAuthUserTokenInfo_getAccessToken(this, &errorInfoHandle));
                // Results that are not handles are traced with IntPtr.Zero in place of a return
                // pointer.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                // Keeps the wrapper reachable until the native call has returned, so the garbage
                // collector cannot finalize it and destroy the handle while native code still uses
                // it.
                GC.KeepAlive(this);
                // Checked last, after tracing and KeepAlive, so the trace entry is closed even
                // when CheckError does not return normally.
                Interop.CheckError(errorInfoHandle, true);

                return maybeReturnValue;
            }
        }

        public unsafe CoreDateTime ExpirationDate
        {
            get
            {
                var errorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserTokenInfo_getExpirationDate", Handle);
                // The native call returns a handle to a separate date object, which is wrapped a
                // few lines below.
                var returnValuePtr = CoreRT_OAuthUserTokenInfo_getExpirationDate(this, &errorInfoHandle);
                // Handle results are passed to the trace so the returned pointer is logged with
                // the call.
                InteropTrace.Log.EndNativeCall(callId, returnValuePtr, errorInfoHandle);
                // What a zero pointer becomes here is decided by
                // CoreDateTime.PrivateCreateFromHandle, not by this getter.
                var maybeReturnValue = CoreDateTime.PrivateCreateFromHandle(returnValuePtr);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);

                return maybeReturnValue;
            }
        }

        public unsafe bool IsSSLRequired
        {
            get
            {
                var errorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserTokenInfo_getIsSSLRequired", Handle);
                // The flag crosses as an sbyte and any non-zero value reads as true, so 1 or -1
                // give true and only 0 gives false.
                var maybeReturnValue = CoreRT_OAuthUserTokenInfo_getIsSSLRequired(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);

                return maybeReturnValue;
            }
        }

        /// <summary>
        /// Read exactly like AccessToken, through its own native export.
        /// </summary>
        public unsafe string RefreshToken
        {
            get
            {
                var errorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserTokenInfo_getRefreshToken", Handle);
                var maybeReturnValue = Interop.ConvertString(CoreRT_OAuthUserTokenInfo_getRefreshToken(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);

                return maybeReturnValue;
            }
        }

        /// <summary>
        /// Same call, trace and wrap sequence as ExpirationDate, against its own export.
        /// </summary>
        public unsafe CoreDateTime RefreshTokenExchangeDate
        {
            get
            {
                var errorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserTokenInfo_getRefreshTokenExchangeDate", Handle);
                var returnValuePtr = CoreRT_OAuthUserTokenInfo_getRefreshTokenExchangeDate(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValuePtr, errorInfoHandle);
                var maybeReturnValue = CoreDateTime.PrivateCreateFromHandle(returnValuePtr);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);

                return maybeReturnValue;
            }
        }

        /// <summary>
        /// Same sequence as ExpirationDate; the date wrapper is built before the error check runs.
        /// </summary>
        public unsafe CoreDateTime RefreshTokenExpirationDate
        {
            get
            {
                var errorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserTokenInfo_getRefreshTokenExpirationDate", Handle);
                var returnValuePtr = CoreRT_OAuthUserTokenInfo_getRefreshTokenExpirationDate(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValuePtr, errorInfoHandle);
                var maybeReturnValue = CoreDateTime.PrivateCreateFromHandle(returnValuePtr);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);

                return maybeReturnValue;
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// The 64-bit hash is computed by the native side and returned unchanged.
        /// </summary>
        public unsafe long Hash()
        {
            var errorInfoHandle = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserTokenInfo_hash", Handle);
            var maybeReturnValue = CoreRT_OAuthUserTokenInfo_hash(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);

            return maybeReturnValue;
        }

        /// <summary>
        /// Equality is decided natively from both handles; both wrappers are kept alive until the
        /// call returns, since either could otherwise be finalized mid-call.
        /// </summary>
        public unsafe bool IsEqual(CoreOAuthUserTokenInfo other)
        {
            var errorInfoHandle = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserTokenInfo_isEqual", Handle);
            // A non-zero native result means equal and zero means not equal.
            var maybeReturnValue = CoreRT_OAuthUserTokenInfo_isEqual(this, other, &errorInfoHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(other);
            Interop.CheckError(errorInfoHandle, true);

            return maybeReturnValue;
        }

        #endregion Public Methods
    }
}
