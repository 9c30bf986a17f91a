/*
 * Wraps one native IAP configuration object held as a handle and exposes its settings to managed
 * code: the authorize, token, logout and redirect URLs, the client and IAP client identifiers, the
 * client secret, the scopes and proxied hosts, and the authorization prompt type. Instances come
 * only from the static factories (Create, CreateForMicrosoft, FromJSON) or from handle-wrapping
 * helpers, because the constructor is private. Every member follows the same sequence: it opens a
 * trace entry, calls the native function with an error out-pointer, closes the trace, wraps any
 * returned handle, keeps the managed owners alive, and then checks the error handle. Destruction
 * goes through PrivateDestroyHandle, which the base type drives.
 */
using Esri.ArcGISRuntime;
using System;
using System.Runtime.InteropServices;
using RuntimeCoreNet;

 namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed wrapper that owns a native handle through CoreWrapperBase. Instances are passed
    /// straight to native calls where an IntPtr is expected, so the handle is supplied by a
    /// conversion that the base type chain must provide.
    /// </summary>
    internal sealed class CoreIAPConfiguration : CoreWrapperBase, ICoreJSONSerializable {

        #region Native Functions

        /// <summary>
        /// Each native entry point takes the object's handle, or no handle for the factories, plus
        /// a pointer through which native code reports an error handle. The managed caller checks
        /// that error handle afterwards instead of relying on the return value alone.
        /// </summary>
        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_destroy", ExactSpelling = true)]
        private static unsafe extern void CoreRT_IAPConfiguration_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_getAuthorizationPromptType", ExactSpelling = true)]
        private static unsafe extern CoreIAPAuthorizationPromptType CoreRT_IAPConfiguration_getAuthorizationPromptType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_getAuthorizeURL", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_IAPConfiguration_getAuthorizeURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_getClientId", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_IAPConfiguration_getClientId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_getClientSecret", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_IAPConfiguration_getClientSecret(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The array getters and the JSON dictionary getters return a raw handle rather than a
        /// value, so the managed properties must wrap it before returning it.
        /// </summary>
        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_getHostsBehindProxy", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_IAPConfiguration_getHostsBehindProxy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_getIAPClientId", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_IAPConfiguration_getIAPClientId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_getLogoutURL", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_IAPConfiguration_getLogoutURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_getRedirectURL", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_IAPConfiguration_getRedirectURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_getScopes", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_IAPConfiguration_getScopes(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_getTokenURL", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_IAPConfiguration_getTokenURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Both JSON-remainder getters carry the same obsolete marker as their managed properties,
        /// so any use of them produces a warning.
        /// </summary>
        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_getUnknownJSON", ExactSpelling = true)]
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        private static unsafe extern IntPtr CoreRT_IAPConfiguration_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_getUnsupportedJSON", ExactSpelling = true)]
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        private static unsafe extern IntPtr CoreRT_IAPConfiguration_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_hash", ExactSpelling = true)]
        private static unsafe extern Int64 CoreRT_IAPConfiguration_hash(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The result comes back as an sbyte because the native boolean is not marshalled as a .NET
        /// bool; callers treat any non-zero value as true.
        /// </summary>
        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_isEqual", ExactSpelling = true)]
        private static unsafe extern sbyte CoreRT_IAPConfiguration_isEqual(IntPtr thisHandle, IntPtr other, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_toJSON", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_IAPConfiguration_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The URL is marshalled as a UTF-8, null-terminated string through LPUTF8Str. The same
        /// applies to every string parameter of the factories below.
        /// </summary>
        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_canBeUsedForURL", ExactSpelling = true)]
        internal static unsafe extern sbyte CoreRT_IAPConfiguration_canBeUsedForURL(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, IntPtr* outErrorHandle);

        /// <summary>
        /// Takes seven UTF-8 strings, then the scopes and hosts arrays as raw handles, then the
        /// prompt type by value. It returns the new object's handle, which is zero when creation
        /// produces no object.
        /// </summary>
        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_create", ExactSpelling = true)]
        internal static unsafe extern IntPtr CoreRT_IAPConfiguration_create([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string authorizeUrl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string tokenUrl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string logoutUrl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string clientId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string clientSecret, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string redirectUrl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string iapClientId, IntPtr scopes, IntPtr hostsBehindProxy, CoreIAPAuthorizationPromptType authorizationPromptType, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle to a native task rather than to a configuration. The configuration
        /// itself arrives only when that task completes.
        /// </summary>
        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_createAsync", ExactSpelling = true)]
        internal static unsafe extern IntPtr CoreRT_IAPConfiguration_createAsync([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string path, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_createForMicrosoft", ExactSpelling = true)]
        internal static unsafe extern IntPtr CoreRT_IAPConfiguration_createForMicrosoft([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string tenantId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string clientId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string redirectUrl, IntPtr hostsBehindProxy, CoreIAPAuthorizationPromptType authorizationPromptType, IntPtr* outErrorHandle);

        /// <summary>
        /// Parses the given JSON into a new native object and returns its handle.
        /// </summary>
        [DllImport(Interop.Dll, EntryPoint = "CoreRT_IAPConfiguration_fromJSON", ExactSpelling = true)]
        internal static unsafe extern IntPtr CoreRT_IAPConfiguration_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, IntPtr* outErrorHandle);

        #endregion

        #region Constructors

        /// <summary>
        /// Takes over an existing native handle. Because this constructor is private, only the
        /// factory helpers below can create wrappers.
        /// </summary>
        private CoreIAPConfiguration(IntPtr handle) : base(handle){
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, as C#
        /// guarantees for static constructors. It calls the environment's first-use hook before any
        /// native function of this type can run.
        /// </summary>
        static CoreIAPConfiguration(){
            ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        #endregion

        #region Destroy and Dispose

        /// <summary>
        /// Called by the base type to release the native object. The error pointer comes from that
        /// caller. The handle-destroyed trace entry reuses the call id from the begin entry, so the
        /// two log lines can be matched.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_destroy", this.Handle);
            CoreRT_IAPConfiguration_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// This type registers no native callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks() {
        }

        #endregion

        /// <summary>
        /// Maps a zero handle to null and wraps any other handle. For example, a native factory
        /// that returns 0 makes Create or FromJSON hand back null instead of a wrapper around a
        /// null handle.
        /// </summary>
        internal static CoreIAPConfiguration? PrivateCreateFromHandle(IntPtr handle) {
            CoreIAPConfiguration? result = null;
            if (handle != IntPtr.Zero) {
                result = new CoreIAPConfiguration(handle);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this helper skips the zero check and always builds a
        /// wrapper, even for IntPtr.Zero.
        /// </summary>
        internal static CoreIAPConfiguration PrivateCreateFromHandleInternal_CoreIAPConfiguration(IntPtr handle) {
            return new CoreIAPConfiguration(handle);
        }

        /// <summary>
        /// Property getters call native code on every read. Nothing is cached, so two reads can
        /// cost two native calls.
        /// </summary>
        public unsafe string IAPClientId {
            get {
                /* PROPERTY GET FOR IAPClientId */
                IntPtr errorHandle;
                // The begin trace records the function name and this object's handle. The returned
                // id ties it to the EndNativeCall entry.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_getIAPClientId", this.Handle);
                // The native getter returns an interop string, which Interop.ConvertString turns
                // into a managed string before anything else happens.
                string _result_ = Interop.ConvertString(CoreRT_IAPConfiguration_getIAPClientId(this, &errorHandle));
                // IntPtr.Zero is passed as the traced result because this call returns a string,
                // not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned. Otherwise the
                // garbage collector could finalize it mid-call and destroy the handle that native
                // code is still using.
                GC.KeepAlive(this);
                // The error check comes last, after tracing and the keep-alive, so both happen
                // whether or not native code reported an error.
                Interop.CheckError(errorHandle, true);
                return _result_;
            }
        }

        /// <summary>
        /// The prompt type enum is returned by value, so unlike the string getters it needs no
        /// conversion step.
        /// </summary>
        public unsafe CoreIAPAuthorizationPromptType AuthorizationPromptType {
            get {
                /* PROPERTY GET FOR AuthorizationPromptType */
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_getAuthorizationPromptType", this.Handle);
                CoreIAPAuthorizationPromptType _result_ = CoreRT_IAPConfiguration_getAuthorizationPromptType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result_;
            }
        }

        /// <summary>
        /// Same sequence as IAPClientId, reading the authorize URL.
        /// </summary>
        public unsafe string AuthorizeURL {
            get {
                /* PROPERTY GET FOR AuthorizeURL */
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_getAuthorizeURL", this.Handle);
                string _result_ = Interop.ConvertString(CoreRT_IAPConfiguration_getAuthorizeURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result_;
            }
        }

        /// <summary>
        /// Same sequence, reading the OAuth client id.
        /// </summary>
        public unsafe string ClientId {
            get {
                /* PROPERTY GET FOR ClientId */
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_getClientId", this.Handle);
                string _result_ = Interop.ConvertString(CoreRT_IAPConfiguration_getClientId(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result_;
            }
        }

        /// <summary>
        /// Same sequence. The secret is returned as a plain managed string.
        /// </summary>
        public unsafe string ClientSecret {
            get {
                /* PROPERTY GET FOR ClientSecret */
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_getClientSecret", this.Handle);
                string _result_ = Interop.ConvertString(CoreRT_IAPConfiguration_getClientSecret(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result_;
            }
        }

        /// <summary>
        /// Returns a managed wrapper around a native array of the hosts set at creation.
        /// </summary>
        public unsafe CoreArray HostsBehindProxy {
            get {
                /* PROPERTY GET FOR HostsBehindProxy */
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_getHostsBehindProxy", this.Handle);
                // The raw array handle is kept separately so that it can be both traced and
                // wrapped.
                IntPtr _nativeOut_ = CoreRT_IAPConfiguration_getHostsBehindProxy(this, &errorHandle);
                // Unlike the string getters, this passes the returned handle to the trace, so the
                // log records which native array was handed out.
                InteropTrace.Log.EndNativeCall(callId, _nativeOut_, errorHandle);
                // The array is wrapped before the error check runs, so a non-zero handle already
                // has a managed owner however that check turns out.
                CoreArray _result_ = CoreArray.PrivateCreateFromHandle(_nativeOut_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result_;
            }
        }

        public unsafe string LogoutURL {
            get {
                /* PROPERTY GET FOR LogoutURL */
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_getLogoutURL", this.Handle);
                string _result_ = Interop.ConvertString(CoreRT_IAPConfiguration_getLogoutURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result_;
            }
        }

        public unsafe string RedirectURL {
            get {
                /* PROPERTY GET FOR RedirectURL */
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_getRedirectURL", this.Handle);
                string _result_ = Interop.ConvertString(CoreRT_IAPConfiguration_getRedirectURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result_;
            }
        }

        /// <summary>
        /// Same handle-returning sequence as HostsBehindProxy, for the scopes array.
        /// </summary>
        public unsafe CoreArray Scopes {
            get {
                /* PROPERTY GET FOR Scopes */
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_getScopes", this.Handle);
                IntPtr _nativeOut_ = CoreRT_IAPConfiguration_getScopes(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _nativeOut_, errorHandle);
                CoreArray _result_ = CoreArray.PrivateCreateFromHandle(_nativeOut_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result_;
            }
        }

        /// <summary>
        /// Same sequence as the other URL getters, reading the token URL.
        /// </summary>
        public unsafe string TokenURL {
            get {
                /* PROPERTY GET FOR TokenURL */
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_getTokenURL", this.Handle);
                string _result_ = Interop.ConvertString(CoreRT_IAPConfiguration_getTokenURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result_;
            }
        }

        /// <summary>
        /// Obsolete in favour of ToJSON, which returns all of the object's JSON. The native handle
        /// is wrapped as a CoreDictionary.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON {
            get {
                /* PROPERTY GET FOR UnknownJSON */
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_getUnknownJSON", this.Handle);
                IntPtr _nativeOut_ = CoreRT_IAPConfiguration_getUnknownJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _nativeOut_, errorHandle);
                CoreDictionary _result_ = CoreDictionary.PrivateCreateFromHandle(_nativeOut_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result_;
            }
        }

        /// <summary>
        /// Obsolete on the same terms as UnknownJSON, and built the same way, from its own native
        /// getter.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON {
            get {
                /* PROPERTY GET FOR UnsupportedJSON */
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_getUnsupportedJSON", this.Handle);
                IntPtr _nativeOut_ = CoreRT_IAPConfiguration_getUnsupportedJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _nativeOut_, errorHandle);
                CoreDictionary _result_ = CoreDictionary.PrivateCreateFromHandle(_nativeOut_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return _result_;
            }
        }

        /// <summary>
        /// Asks native code whether this configuration applies to the given URL. The matching rules
        /// live entirely on the native side.
        /// </summary>
        public unsafe bool CanBeUsedForURL(string url) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_canBeUsedForURL", this.Handle);
            // The URL passes through Interop.PassStringToCore and is then marshalled as UTF-8. A
            // native result of 1 gives true and 0 gives false; any non-zero value counts as true.
            bool _result_ =  CoreRT_IAPConfiguration_canBeUsedForURL(this, Interop.PassStringToCore(url), &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return _result_;
        }

        /// <summary>
        /// Builds a new native configuration from the explicit endpoints, identifiers, arrays and
        /// prompt type. The strings are converted one by one in parameter order, matching the
        /// native signature.
        /// </summary>
        public static unsafe CoreIAPConfiguration Create(string authorizeUrl, string tokenUrl, string logoutUrl, string clientId, string clientSecret, string redirectUrl, string iapClientId, CoreArray scopes, CoreArray hostsBehindProxy, CoreIAPAuthorizationPromptType authorizationPromptType) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_create", IntPtr.Zero);
            IntPtr _nativeOut_ =  CoreRT_IAPConfiguration_create(Interop.PassStringToCore(authorizeUrl), Interop.PassStringToCore(tokenUrl), Interop.PassStringToCore(logoutUrl), Interop.PassStringToCore(clientId), Interop.PassStringToCore(clientSecret), Interop.PassStringToCore(redirectUrl), Interop.PassStringToCore(iapClientId), scopes, hostsBehindProxy, authorizationPromptType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _nativeOut_, errorHandle);
            // A zero handle from native code gives null here through PrivateCreateFromHandle, even
            // though the declared return type is non-nullable.
            CoreIAPConfiguration _result_ = PrivateCreateFromHandle(_nativeOut_);
            // Both arrays are passed as raw handles, so their wrappers must stay reachable until
            // the native call returns. There is no `this` to keep alive in a static factory.
            GC.KeepAlive(scopes);
            GC.KeepAlive(hostsBehindProxy);
            Interop.CheckError(errorHandle, true);
            return _result_;
        }

        /// <summary>
        /// Starts asynchronous creation from a path and returns the native task wrapped as a
        /// CoreTask. No array arguments are involved, so no keep-alive is needed.
        /// </summary>
        public static unsafe CoreTask CreateAsync(string path) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_createAsync", IntPtr.Zero);
            IntPtr _nativeOut_ =  CoreRT_IAPConfiguration_createAsync(Interop.PassStringToCore(path), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _nativeOut_, errorHandle);
            // Like the configuration factories, a zero task handle yields whatever
            // CoreTask.PrivateCreateFromHandle returns for it, before the error check runs.
            CoreTask _result_ = CoreTask.PrivateCreateFromHandle(_nativeOut_);
            Interop.CheckError(errorHandle, true);
            return _result_;
        }

        /// <summary>
        /// A shorter factory. It takes a tenant id, client id and redirect URL in place of the
        /// explicit endpoints, secret, IAP client id and scopes that Create needs.
        /// </summary>
        public static unsafe CoreIAPConfiguration CreateForMicrosoft(string tenantId, string clientId, string redirectUrl, CoreArray hostsBehindProxy, CoreIAPAuthorizationPromptType authorizationPromptType) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_createForMicrosoft", IntPtr.Zero);
            IntPtr _nativeOut_ =  CoreRT_IAPConfiguration_createForMicrosoft(Interop.PassStringToCore(tenantId), Interop.PassStringToCore(clientId), Interop.PassStringToCore(redirectUrl), hostsBehindProxy, authorizationPromptType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _nativeOut_, errorHandle);
            CoreIAPConfiguration _result_ = PrivateCreateFromHandle(_nativeOut_);
            // Only hostsBehindProxy is passed as a handle, so it is the only argument kept alive.
            GC.KeepAlive(hostsBehindProxy);
            Interop.CheckError(errorHandle, true);
            return _result_;
        }

        /// <summary>
        /// Counterpart of ToJSON for the ICoreJSONSerializable contract. Invalid input is reported
        /// through the error handle, and a zero handle yields null.
        /// </summary>
        public static unsafe CoreIAPConfiguration FromJSON(string json) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_fromJSON", IntPtr.Zero);
            IntPtr _nativeOut_ =  CoreRT_IAPConfiguration_fromJSON(Interop.PassStringToCore(json), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _nativeOut_, errorHandle);
            CoreIAPConfiguration _result_ = PrivateCreateFromHandle(_nativeOut_);
            Interop.CheckError(errorHandle, true);
            return _result_;
        }

        /// <summary>
        /// Returns the native 64-bit hash unchanged.
        /// </summary>
        public unsafe long Hash() {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_hash", this.Handle);
            long _result_ =  CoreRT_IAPConfiguration_hash(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return _result_;
        }

        /// <summary>
        /// Compares the two native objects through their handles, and the native code decides what
        /// counts as equal. A native result of 0 maps to false and any other value to true.
        /// </summary>
        public unsafe bool IsEqual(CoreIAPConfiguration other) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_isEqual", this.Handle);
            bool _result_ =  CoreRT_IAPConfiguration_isEqual(this, other, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // `other` is passed as a handle as well, so it is also kept alive until the native
            // comparison finishes.
            GC.KeepAlive(other);
            Interop.CheckError(errorHandle, true);
            return _result_;
        }

        /// <summary>
        /// Serializes the whole native object, including the data the obsolete JSON properties
        /// exposed, and converts the interop string into a managed string.
        /// </summary>
        public unsafe string ToJSON() {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPConfiguration_toJSON", this.Handle);
            string _result_ =  Interop.ConvertString(CoreRT_IAPConfiguration_toJSON(this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return _result_;
        }

    }
}
