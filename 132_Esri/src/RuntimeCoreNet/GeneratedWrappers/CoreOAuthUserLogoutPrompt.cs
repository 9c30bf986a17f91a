// This implementation is automatically generated

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Wrapper for the 'CoreOAuthUserLogoutPrompt' native type.
    /// </summary>
    internal sealed class CoreOAuthUserLogoutPrompt : CoreWrapperBase
    {
        /// <summary>
        /// Every native entry point declared here takes the wrapped handle first and, last, a
        /// pointer where the native side can store an error handle, which the callers below then
        /// pass to Interop.CheckError.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLogoutPrompt_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OAuthUserLogoutPrompt_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLogoutPrompt_getContext", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_OAuthUserLogoutPrompt_getContext(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLogoutPrompt_getLogoutURL", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_OAuthUserLogoutPrompt_getLogoutURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLogoutPrompt_getRedirectURL", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_OAuthUserLogoutPrompt_getRedirectURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLogoutPrompt_respondWithError", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OAuthUserLogoutPrompt_respondWithError(IntPtr thisHandle, IntPtr platformApiError, IntPtr* outErrorHandle);

        /// <summary>
        /// The native side takes the logout status as a signed byte, so Respond(bool) converts true
        /// to 1 and false to 0 before the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLogoutPrompt_respondWithLogoutStatus", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OAuthUserLogoutPrompt_respondWithLogoutStatus(IntPtr thisHandle, sbyte result, IntPtr* outErrorHandle);

        /// <summary>
        /// The constructor is private, so instances come only from the two static factory methods
        /// below.
        /// </summary>
        private unsafe CoreOAuthUserLogoutPrompt(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destruction writes any error into the caller's error pointer rather than a local one,
        /// and the trace marks the handle as destroyed once the native call returns.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLogoutPrompt_destroy", Handle);
            CoreRT_OAuthUserLogoutPrompt_destroy((CoreWrapperBase)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null, and any other handle gives a new wrapper, so a missing native
        /// object becomes a null reference rather than a wrapper around IntPtr.Zero.
        /// </summary>
        internal static CoreOAuthUserLogoutPrompt? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreOAuthUserLogoutPrompt? newCoreOAuthUserLogoutPrompt = null;
            if (handle != System.IntPtr.Zero)
            {
                newCoreOAuthUserLogoutPrompt = new CoreOAuthUserLogoutPrompt(handle);
            }

            return newCoreOAuthUserLogoutPrompt;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this factory has no zero check, so a zero handle still
        /// yields a wrapper.
        /// </summary>
        internal static CoreOAuthUserLogoutPrompt PrivateCreateFromHandleInternal_CoreOAuthUserLogoutPrompt(System.IntPtr handle)
        {
            return new CoreOAuthUserLogoutPrompt(handle);
        }

        public unsafe CoreClientReference Context
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLogoutPrompt_getContext", Handle);
                IntPtr errorHandle = default;
                IntPtr converted = CoreRT_OAuthUserLogoutPrompt_getContext((CoreWrapperBase)this, (IntPtr*)&errorHandle);
                // The returned context handle goes into the trace's end record together with the
                // error handle, so the log shows both.
                InteropTrace.Log.EndNativeCall(callId, converted, errorHandle);
                // The context is wrapped before the error check runs, and the ! only silences the
                // nullable warning without testing the result.
                CoreClientReference returnValValue = CoreClientReference.PrivateCreateFromHandle(converted)!;
                // KeepAlive keeps this wrapper reachable until the native call has finished, so
                // its handle cannot be released while the call still uses it; errors are checked
                // only after that.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValValue;
            }
        }

        public unsafe string LogoutURL
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLogoutPrompt_getLogoutURL", Handle);
                IntPtr errorHandle = default;
                // The native string is turned into a managed string inside the same expression as
                // the call, before the trace end record and the error check.
                string returnValValue = Interop.ConvertString(CoreRT_OAuthUserLogoutPrompt_getLogoutURL((CoreWrapperBase)this, (IntPtr*)&errorHandle));
                // Getters that return strings have no handle to report, so the trace records
                // IntPtr.Zero as the result.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValValue;
            }
        }

        public unsafe string RedirectURL
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLogoutPrompt_getRedirectURL", Handle);
                IntPtr errorHandle = default;
                // RedirectURL follows the same pattern as LogoutURL: convert the string first,
                // then trace, keep the wrapper alive and check for errors.
                string returnValValue = Interop.ConvertString(CoreRT_OAuthUserLogoutPrompt_getRedirectURL((CoreWrapperBase)this, (IntPtr*)&errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValValue;
            }
        }

        /// <summary>
        /// This overload answers the prompt with a platform error object rather than a logout
        /// status, and the two overloads call different native entry points.
        /// </summary>
        public unsafe void Respond(CoreClientReference platformApiError)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLogoutPrompt_respondWithError", Handle);
            IntPtr errorHandle = default;
            CoreRT_OAuthUserLogoutPrompt_respondWithError((CoreWrapperBase)this, (CoreWrapperBase)platformApiError, (IntPtr*)&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // The error object is also kept alive, because its handle is passed to native code and
            // must stay valid for the whole call.
            GC.KeepAlive(platformApiError);
            Interop.CheckError(errorHandle);
        }

        public unsafe void Respond(bool result)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLogoutPrompt_respondWithLogoutStatus", Handle);
            IntPtr errorHandle = default;
            // Errors are checked only after the trace records the call and the wrapper has been
            // kept alive, so the trace records the call even when CheckError reports an error.
            CoreRT_OAuthUserLogoutPrompt_respondWithLogoutStatus((CoreWrapperBase)this, result ? (sbyte)1 : (sbyte)0, (IntPtr*)&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    }
}
