/*
 * Wraps a native OAuth sign-in prompt handle that this wrapper owns and destroys through its
 * PrivateDestroyHandle override. The getters read the authorize URL, redirect URL, context
 * reference and private-browser flag, and the three Respond overloads answer the prompt with a
 * redirect URL, an error reference or a dictionary of parsed URL parameters. Every member follows
 * one sequence: open a trace entry, call the native entry point with a pointer to a zeroed error
 * handle, close the trace entry, keep the managed arguments alive past the call, then pass the
 * error handle to Interop.CheckError before returning.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Contains details about a OAuth sign-in request.
    /// </summary>
    internal sealed class CoreOAuthUserLoginPrompt : CoreWrapperBase
    {
        /// <summary>
        /// Creates a CoreOAuthUserLoginPrompt instance from the given pointer.
        /// Internal use only. This function does not add a reference to the native handle.
        /// Use this function when ownership is being transferred from native to managed code.
        /// </summary>
        /// <param name="handle">The handle from which to create an instance.</param>
        internal static CoreOAuthUserLoginPrompt PrivateCreateFromHandle(System.IntPtr handle)
        {
            // A zero handle yields null instead of a wrapper, so callers get null when the native
            // side returned no prompt.
            CoreOAuthUserLoginPrompt returnValue = null;
            if (handle != System.IntPtr.Zero)
            {
                // No reference-table lookup happens here, unlike CoreOAuthUserCredential, so two
                // calls with the same handle produce two distinct wrapper objects; the new wrapper
                // takes over the native reference without adding one.
                returnValue = new CoreOAuthUserLoginPrompt(handle);
            }

            return returnValue;
        }
        
        /// <summary>
        /// Do not use.  This is public solely to work around limitations of the current interop.
        /// </summary>
        internal static CoreOAuthUserLoginPrompt PrivateCreateFromHandleInternal_CoreOAuthUserLoginPrompt(System.IntPtr handle)
        {
            // This path skips the zero check, so it builds a wrapper even for IntPtr.Zero; only
            // pass handles already known to be non-zero.
            return new CoreOAuthUserLoginPrompt(handle);
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        private CoreOAuthUserLoginPrompt(System.IntPtr handle) : 
                base(handle)
        {
        }
        
        /// <summary>
        /// Native destructor for the prompt handle; it is reached only through PrivateDestroyHandle
        /// below.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLoginPrompt_destroy", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_OAuthUserLoginPrompt_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Called by the base wrapper with the error pointer it supplies, so this override does not
        /// read or check the error itself.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLoginPrompt_destroy", this.Handle);
            CoreRT_OAuthUserLoginPrompt_destroy(this, errorInfoHandle);
            // The trace records the handle as destroyed rather than ending an ordinary call, and
            // it reads this.Handle after the native destroy has already run.
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }
        
        /// <summary>
        /// Left empty because this wrapper registers no native callbacks that would need releasing
        /// on dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLoginPrompt_getAuthorizeURL", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_OAuthUserLoginPrompt_getAuthorizeURL(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// The authorization URL.
        /// </summary>
        public unsafe string AuthorizeURL
        {
            get
            {
                // Starts at zero; the native call writes a non-zero error handle only when it
                // fails, and CheckError inspects it afterwards.
                System.IntPtr __outErrorHandle_native = default;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLoginPrompt_getAuthorizeURL", this.Handle);
                // The native side returns an interop string struct that ConvertString turns into a
                // managed string before the error is checked.
                System.String returnValue = Interop.ConvertString(CoreRT_OAuthUserLoginPrompt_getAuthorizeURL(this, &__outErrorHandle_native));
                // IntPtr.Zero is logged as the result because this call returns a string, not a
                // handle.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Keeps the wrapper reachable until the native call has finished, so finalization
                // cannot destroy the handle while native code is still using it.
                System.GC.KeepAlive(this);
                // The error check comes last, after tracing and KeepAlive, so both run even when
                // the check reports a failure.
                Interop.CheckError(__outErrorHandle_native);
                return returnValue;
            }
        }
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLoginPrompt_getContext", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_OAuthUserLoginPrompt_getContext(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// The authorization context. This is set by the initial CredentialRequest for OAuth.
        /// </summary>
        public unsafe CoreClientReference Context
        {
            get
            {
                // Same zero-initialised error slot as the other getters; the returned context
                // handle is traced before it is wrapped.
                System.IntPtr __outErrorHandle_native = default;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLoginPrompt_getContext", this.Handle);
                var returnHandle = CoreRT_OAuthUserLoginPrompt_getContext(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, returnHandle, __outErrorHandle_native);
                // The raw context handle is wrapped right away, and the error is checked only
                // afterwards, so a wrapper may exist even when the call reported an error.
                var returnValue = CoreClientReference.PrivateCreateFromHandle(returnHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return returnValue;
            }
        }
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLoginPrompt_getPreferPrivateWebBrowserSession", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_OAuthUserLoginPrompt_getPreferPrivateWebBrowserSession(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// A flag to indicate whether the private browser is preferred.
        /// </summary>
        public unsafe bool PreferPrivateWebBrowserSession
        {
            get
            {
                System.IntPtr __outErrorHandle_native = default;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLoginPrompt_getPreferPrivateWebBrowserSession", this.Handle);
                // The native flag comes back as a signed byte and any non-zero value counts as
                // true, so 1 and -1 both give true and only 0 gives false.
                bool returnValue = CoreRT_OAuthUserLoginPrompt_getPreferPrivateWebBrowserSession(this, &__outErrorHandle_native) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                // The property is read-only; the flag is fetched from native code on every access
                // and never cached.
                return returnValue;
            }
        }
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLoginPrompt_getRedirectURL", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_OAuthUserLoginPrompt_getRedirectURL(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// The redirect URL.
        /// </summary>
        public unsafe string RedirectURL
        {
            get
            {
                System.IntPtr __outErrorHandle_native = default;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLoginPrompt_getRedirectURL", this.Handle);
                // Same string conversion as AuthorizeURL; the value is read again from the native
                // prompt on each access.
                System.String returnValue = Interop.ConvertString(CoreRT_OAuthUserLoginPrompt_getRedirectURL(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return returnValue;
            }
        }
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLoginPrompt_respond", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_OAuthUserLoginPrompt_respond(System.IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Respond to an OAuth Authentication request. It is expected that the redirect URL provided in the {@link
        /// #getAuthorizeURL()} is redirected via the system handler to this URL in the scheme corresponding to the {@link
        /// #getRedirectURL()}.
        /// @param url redirect URL.
        /// @since 100.4.0
        /// </summary>
        public unsafe void Respond(System.String url)
        {
            System.IntPtr __outErrorHandle_native = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLoginPrompt_respond", this.Handle);
            // The url goes through PassStringToCore and is marshalled as a UTF-8 string per the
            // import declaration, so non-ASCII characters reach native code as UTF-8 bytes.
            CoreRT_OAuthUserLoginPrompt_respond(this, Interop.PassStringToCore(url), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            // Only the wrapper needs KeepAlive here because the url string is marshalled for the
            // duration of the call.
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLoginPrompt_respondWithError", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_OAuthUserLoginPrompt_respondWithError(System.IntPtr thisHandle, System.IntPtr platformApiError, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Respond to the OAuth request with an error.
        /// @param platformApiError the api error.
        /// @since 100.4.0
        /// </summary>
        public unsafe void Respond(CoreClientReference platformApiError)
        {
            System.IntPtr __outErrorHandle_native = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLoginPrompt_respondWithError", this.Handle);
            // The error reference is passed as its native handle, so it must outlive the call;
            // both it and the prompt are kept alive below.
            CoreRT_OAuthUserLoginPrompt_respondWithError(this, platformApiError, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // Without this line the error reference could be collected and its handle released
            // while native code is still reading it.
            System.GC.KeepAlive(platformApiError);
            Interop.CheckError(__outErrorHandle_native);
        }
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserLoginPrompt_respondWithParsedURLParameters", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_OAuthUserLoginPrompt_respondWithParsedURLParameters(System.IntPtr thisHandle, System.IntPtr parsedUrlParameters, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Respond to an OAuth Authentication request with parsed URL parameters.
        /// @param parsedUrlParameters parsed URL parameters.
        /// @since 100.4.0
        /// </summary>
        public unsafe void Respond(CoreDictionary parsedUrlParameters)
        {
            // The error slot is reset per call, so a failure from an earlier Respond does not leak
            // into this one.
            System.IntPtr __outErrorHandle_native = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserLoginPrompt_respondWithParsedURLParameters", this.Handle);
            // The dictionary is passed by handle, and the native side reads the parsed parameters
            // instead of parsing a URL string.
            CoreRT_OAuthUserLoginPrompt_respondWithParsedURLParameters(this, parsedUrlParameters, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // Keeps the dictionary's handle valid until the native respond call has returned, just
            // as for the error overload.
            System.GC.KeepAlive(parsedUrlParameters);
            Interop.CheckError(__outErrorHandle_native);
        }
    }
}
