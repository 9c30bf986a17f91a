/*
 * Wraps a native OAuth application token object in a managed class that exposes its access token
 * and expiration date, and hands hashing and equality to native code. Each member follows the same
 * sequence: open a trace entry, call the native export with the wrapper's handle and an error
 * out-parameter, convert the raw result, close the trace, keep the wrapper reachable, then check
 * the error. Instances are built only from an existing native handle through the two static
 * factory methods. PrivateDestroyHandle releases that handle through the native destroy export.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Holds one native handle through CoreWrapperBase. Since the only constructor is private,
    /// every instance starts from a handle that native code returned.
    /// </summary>
    internal sealed class CoreOAuthApplicationTokenInfo : CoreWrapperBase
    {
#pragma warning disable CS8502
#pragma warning disable CS8500
        // C++ interop, not possible/needed to use unmanaged constraints
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthApplicationTokenInfo_destroy")]
        private extern static unsafe void
        CoreRT_OAuthApplicationTokenInfo_destroy (
                nint thisHandle,
                nint* outErrorHandle);

        /// <summary>
        /// Returns the token in the interop string form, which Interop.ConvertString turns into a
        /// managed string.
        /// </summary>
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthApplicationTokenInfo_getAccessToken")]
        private extern static unsafe CoreInteropString
        CoreRT_OAuthApplicationTokenInfo_getAccessToken (
                nint thisHandle,
                nint* outErrorHandle);

        /// <summary>
        /// Returns a raw handle to a native date object. ExpirationDate wraps it, and a zero handle
        /// becomes null there.
        /// </summary>
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthApplicationTokenInfo_getExpirationDate")]
        private extern static unsafe nint
        CoreRT_OAuthApplicationTokenInfo_getExpirationDate (
                nint thisHandle,
                nint* outErrorHandle);

        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthApplicationTokenInfo_hash")]
        private extern static unsafe long
        CoreRT_OAuthApplicationTokenInfo_hash (
                nint thisHandle,
                nint* outErrorHandle);

        /// <summary>
        /// Takes the other token's handle and reports equality as a signed byte, where any nonzero
        /// value means equal.
        /// </summary>
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthApplicationTokenInfo_isEqual")]
        private extern static unsafe sbyte
        CoreRT_OAuthApplicationTokenInfo_isEqual (
                nint thisHandle,
                nint other,
                nint* outErrorHandle);
#pragma warning restore CS8500
#pragma warning restore CS8502

        // Private constructor called from static "CreateFromHandle" constructor
        // Own a reference
        private CoreOAuthApplicationTokenInfo (nint handle) : base(handle) {
        }

        // Destroy the corresponding CoreRT object
        protected override unsafe void PrivateDestroyHandle (nint* errorInfoHandle)
        {
            // The handle is copied before the destroy call so the trace can still name it after
            // the native object is gone.
            nint nativeHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthApplicationTokenInfo_destroy", nativeHandle);
            CoreRT_OAuthApplicationTokenInfo_destroy (Handle, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, nativeHandle);
        }

        protected override void DisposeCallbacks() {
        }

        internal static CoreOAuthApplicationTokenInfo PrivateCreateFromHandle (nint handle)
        {
            CoreOAuthApplicationTokenInfo result = null;
            // A zero handle yields null instead of a wrapper, so an absent native object reaches
            // callers as null.
            if (handle != IntPtr.Zero)
                result = new CoreOAuthApplicationTokenInfo (handle);
            return result;
        }

        // Internal method for generic template methods
        internal static CoreOAuthApplicationTokenInfo PrivateCreateFromHandleInternal_CoreOAuthApplicationTokenInfo(nint handle)
        {
            // Unlike PrivateCreateFromHandle, this wraps the handle with no zero check, so a zero
            // handle still produces a wrapper.
            var result = new CoreOAuthApplicationTokenInfo (handle);
            return result;
        }

        public unsafe string AccessToken {
            get
            {
                nint errorHandle;
                string __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthApplicationTokenInfo_getAccessToken", Handle);
                    // The native call writes errorHandle, and it is not examined until the result
                    // has been converted.
                    var __result_native = CoreRT_OAuthApplicationTokenInfo_getAccessToken(Handle, &errorHandle);
                    // Conversion code
                    __result = Interop.ConvertString(__result_native);
                    // The string is converted before the trace entry is closed, so the logged call
                    // span includes the conversion.
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                }
                // Keeps this wrapper reachable until the native call and the conversion are done,
                // so the handle it owns stays valid throughout.
                GC.KeepAlive(this);
                // The error is checked only after the result is built, so the conversion runs even
                // when the native call reported a failure.
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }

        public unsafe CoreDateTime ExpirationDate {
            get
            {
                nint errorHandle;
                CoreDateTime __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthApplicationTokenInfo_getExpirationDate", Handle);
                    var __result_native = CoreRT_OAuthApplicationTokenInfo_getExpirationDate(Handle, &errorHandle);
                    // Here the trace records the returned date handle itself, before it is
                    // wrapped, unlike the string getter, which logs zero.
                    InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
                    // Conversion code
                    __result = CoreDateTime.PrivateCreateFromHandle(__result_native);
                }
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }

        public unsafe long Hash ()
        {
            nint errorHandle;
            long __result;
            {
                // Native call
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthApplicationTokenInfo_hash", Handle);
                var __result_native = CoreRT_OAuthApplicationTokenInfo_hash(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                // Conversion code
                __result = (long)(__result_native);
            }
            GC.KeepAlive (this);
            Interop.CheckError(errorHandle, true);
            return __result;
        }

        public unsafe bool IsEqual (CoreOAuthApplicationTokenInfo other)
        {
            nint errorHandle;
            // The native byte maps to true when nonzero: for example, 1 or -1 gives true and 0
            // gives false.
            bool __result;
            {
                // Native call
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthApplicationTokenInfo_isEqual", Handle);
                // other.Handle is read directly, so a null argument fails with a
                // NullReferenceException before native code is reached.
                var __result_native = CoreRT_OAuthApplicationTokenInfo_isEqual(Handle, other.Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                // Conversion code
                __result = (__result_native != 0);
            }
            GC.KeepAlive (this);
            // other is kept alive as well, because its handle was passed to native code during the
            // call.
            GC.KeepAlive (other);
            Interop.CheckError(errorHandle, true);
            return __result;
        }
    }
}
