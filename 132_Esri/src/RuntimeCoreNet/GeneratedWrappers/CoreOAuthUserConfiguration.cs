/*
 * Wraps a native OAuth user configuration object. A public constructor packs ten settings into one
 * native create call, FromJSON builds an instance from JSON text, and read-only properties fetch
 * each setting back through its own native getter. Every instance member follows one pattern: open
 * a trace entry, call the native export with the handle and an error out-parameter, convert the
 * result, close the trace, keep the wrapper alive, then check the error. Other wrappers come from
 * the PrivateCreateFromHandle helpers, which take ownership of an existing handle. Hash, IsEqual,
 * CanBeUsedForURL and ToJSON leave all their work to native code.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Declares ICoreJSONSerializable. ToJSON and the static FromJSON carry the JSON round trip,
    /// and both do all parsing and formatting in native code.
    /// </summary>
    internal sealed class CoreOAuthUserConfiguration : CoreWrapperBase, ICoreJSONSerializable
    {
#pragma warning disable CS8502
#pragma warning disable CS8500
        // C++ interop, not possible/needed to use unmanaged constraints
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_destroy")]
        private extern static unsafe void
        CoreRT_OAuthUserConfiguration_destroy (
                nint thisHandle,
                nint* outErrorHandle);

        /// <summary>
        /// String getters such as this one return the interop string form, which
        /// Interop.ConvertString turns into a managed string.
        /// </summary>
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_getClientId")]
        private extern static unsafe CoreInteropString
        CoreRT_OAuthUserConfiguration_getClientId (
                nint thisHandle,
                nint* outErrorHandle);

        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_getCulture")]
        private extern static unsafe CoreInteropString
        CoreRT_OAuthUserConfiguration_getCulture (
                nint thisHandle,
                nint* outErrorHandle);

        /// <summary>
        /// The interval getters return plain ints, which the properties pass through unchanged with
        /// no unit conversion in managed code.
        /// </summary>
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_getFederatedTokenExpirationInterval")]
        private extern static unsafe int
        CoreRT_OAuthUserConfiguration_getFederatedTokenExpirationInterval (
                nint thisHandle,
                nint* outErrorHandle);

        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_getPortalURL")]
        private extern static unsafe CoreInteropString
        CoreRT_OAuthUserConfiguration_getPortalURL (
                nint thisHandle,
                nint* outErrorHandle);

        /// <summary>
        /// Boolean settings cross the boundary as signed bytes, and the matching property maps any
        /// nonzero value to true.
        /// </summary>
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_getPreferPrivateWebBrowserSession")]
        private extern static unsafe sbyte
        CoreRT_OAuthUserConfiguration_getPreferPrivateWebBrowserSession (
                nint thisHandle,
                nint* outErrorHandle);

        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_getRedirectURL")]
        private extern static unsafe CoreInteropString
        CoreRT_OAuthUserConfiguration_getRedirectURL (
                nint thisHandle,
                nint* outErrorHandle);

        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_getRefreshTokenExchangeInterval")]
        private extern static unsafe int
        CoreRT_OAuthUserConfiguration_getRefreshTokenExchangeInterval (
                nint thisHandle,
                nint* outErrorHandle);

        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_getRefreshTokenExpirationInterval")]
        private extern static unsafe int
        CoreRT_OAuthUserConfiguration_getRefreshTokenExpirationInterval (
                nint thisHandle,
                nint* outErrorHandle);

        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_getShowCancelButton")]
        private extern static unsafe sbyte
        CoreRT_OAuthUserConfiguration_getShowCancelButton (
                nint thisHandle,
                nint* outErrorHandle);

        /// <summary>
        /// Returns a handle to a native dictionary, which UnknownJSON wraps. A zero handle becomes
        /// null there.
        /// </summary>
        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data", false)]
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_getUnknownJSON")]
        private extern static unsafe nint
        CoreRT_OAuthUserConfiguration_getUnknownJSON (
                nint thisHandle,
                nint* outErrorHandle);

        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data", false)]
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_getUnsupportedJSON")]
        private extern static unsafe nint
        CoreRT_OAuthUserConfiguration_getUnsupportedJSON (
                nint thisHandle,
                nint* outErrorHandle);

        /// <summary>
        /// Returns the CoreUserInterfaceStyle enum directly, so the property needs only a cast and
        /// no lookup.
        /// </summary>
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_getUserInterfaceStyle")]
        private extern static unsafe CoreUserInterfaceStyle
        CoreRT_OAuthUserConfiguration_getUserInterfaceStyle (
                nint thisHandle,
                nint* outErrorHandle);

        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_hash")]
        private extern static unsafe long
        CoreRT_OAuthUserConfiguration_hash (
                nint thisHandle,
                nint* outErrorHandle);

        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_isEqual")]
        private extern static unsafe sbyte
        CoreRT_OAuthUserConfiguration_isEqual (
                nint thisHandle,
                nint other,
                nint* outErrorHandle);

        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_toJSON")]
        private extern static unsafe CoreInteropString
        CoreRT_OAuthUserConfiguration_toJSON (
                nint thisHandle,
                nint* outErrorHandle);

        /// <summary>
        /// Unlike the getters above, this import is internal and marshals url as a UTF-8 string.
        /// </summary>
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_canBeUsedForURL")]
        internal extern static unsafe sbyte
        CoreRT_OAuthUserConfiguration_canBeUsedForURL (
                nint thisHandle,
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url,
                nint* outErrorHandle);

        /// <summary>
        /// Takes the ten settings in the same order as the public constructor, with both booleans
        /// as signed bytes. It returns the new handle and reports failure through outErrorHandle.
        /// </summary>
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_create")]
        internal extern static unsafe nint
        CoreRT_OAuthUserConfiguration_create (
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string portalUrl,
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string clientId,
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string redirectUrl,
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string culture,
                int refreshTokenExpirationInterval,
                int refreshTokenExchangeInterval,
                int federatedTokenExpirationInterval,
                sbyte showCancelButton,
                CoreUserInterfaceStyle userInterfaceStyle,
                sbyte preferPrivateWebBrowserSession,
                nint* outErrorHandle);

        /// <summary>
        /// Parses JSON text marshalled as UTF-8 and returns a handle to a new native configuration.
        /// </summary>
        [DllImport ("RuntimeCoreNet200_8_2.dll",
                     ExactSpelling=true,
                     EntryPoint="CoreRT_OAuthUserConfiguration_fromJSON")]
        internal extern static unsafe nint
        CoreRT_OAuthUserConfiguration_fromJSON (
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json,
                nint* outErrorHandle);
#pragma warning restore CS8500
#pragma warning restore CS8502

        // Private constructor called from static "CreateFromHandle" constructor
        // Own a reference
        private CoreOAuthUserConfiguration (nint handle) : base(handle) {
        }

        // Destroy the corresponding CoreRT object
        protected override unsafe void PrivateDestroyHandle (nint* errorInfoHandle)
        {
            // Copied before the destroy call so the trace can still name the handle once the
            // native object is gone.
            nint nativeHandle = Handle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_destroy", nativeHandle);
            CoreRT_OAuthUserConfiguration_destroy (Handle, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, nativeHandle);
        }

        /// <summary>
        /// This class holds no callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks() {
        }

        internal static CoreOAuthUserConfiguration PrivateCreateFromHandle (nint handle)
        {
            CoreOAuthUserConfiguration result = null;
            // A zero handle gives null. This is how FromJSON turns a missing native object into a
            // null result.
            if (handle != IntPtr.Zero)
                result = new CoreOAuthUserConfiguration (handle);
            return result;
        }

        // Internal method for generic template methods
        internal static CoreOAuthUserConfiguration PrivateCreateFromHandleInternal_CoreOAuthUserConfiguration(nint handle)
        {
            // No zero check here, so a zero handle still produces a wrapper instead of null.
            var result = new CoreOAuthUserConfiguration (handle);
            return result;
        }

        /// <summary>
        /// Starts from a zero handle through the private constructor, then installs the real handle
        /// with SetHandle once the native create call returns. Settings are fixed at creation,
        /// since the properties below have getters only.
        /// </summary>
        public unsafe CoreOAuthUserConfiguration (String portalUrl, String clientId, String redirectUrl, String culture, int refreshTokenExpirationInterval, int refreshTokenExchangeInterval, int federatedTokenExpirationInterval, bool showCancelButton, CoreUserInterfaceStyle userInterfaceStyle, bool preferPrivateWebBrowserSession) : this(IntPtr.Zero)
        {
            nint outError_handle;
            {
                // Conversion code
                var __portalUrl_native = Interop.PassStringToCore(portalUrl);
                var __clientId_native = Interop.PassStringToCore(clientId);
                var __redirectUrl_native = Interop.PassStringToCore(redirectUrl);
                var __culture_native = Interop.PassStringToCore(culture);
                // The three intervals are copied unchanged, with no range check in managed code.
                // Negative or zero values reach native code as given.
                int __refreshTokenExpirationInterval_native = refreshTokenExpirationInterval;
                int __refreshTokenExchangeInterval_native = refreshTokenExchangeInterval;
                int __federatedTokenExpirationInterval_native = federatedTokenExpirationInterval;
                // Booleans become bytes: true gives 1 and false gives 0, so showCancelButton true
                // is sent as 1.
                sbyte __showCancelButton_native = (sbyte)(showCancelButton ? 1 : 0);
                CoreUserInterfaceStyle __userInterfaceStyle_native = userInterfaceStyle;
                sbyte __preferPrivateWebBrowserSession_native = (sbyte)(preferPrivateWebBrowserSession ? 1 : 0);

                // Native call.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_create", IntPtr.Zero);
                // The trace opens with IntPtr.Zero because no native object exists before create
                // returns. The new handle is then logged at EndNativeCall.
                var thisHandle = CoreRT_OAuthUserConfiguration_create(__portalUrl_native, __clientId_native, __redirectUrl_native, __culture_native, __refreshTokenExpirationInterval_native, __refreshTokenExchangeInterval_native, __federatedTokenExpirationInterval_native, __showCancelButton_native, __userInterfaceStyle_native, __preferPrivateWebBrowserSession_native, &outError_handle);
                InteropTrace.Log.EndNativeCall(callId, thisHandle, outError_handle);
                // SetHandle runs even when create reported an error, so the wrapper owns whatever
                // handle came back.
                SetHandle(thisHandle);
            }
            // On error the partly built wrapper is disposed before CheckError, so the handle it
            // holds is released before the error is handled.
            if (outError_handle != IntPtr.Zero)
                Dispose();
            Interop.CheckError(outError_handle, true);
        }

        /// <summary>
        /// Each access makes a fresh native call, because the wrapper caches none of its settings.
        /// </summary>
        public unsafe string ClientId {
            get
            {
                nint outError_handle;
                string __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_getClientId", Handle);
                    var __result_native = CoreRT_OAuthUserConfiguration_getClientId(Handle, &outError_handle);
                    // Conversion code
                    __result = Interop.ConvertString(__result_native);
                    // Conversion happens before the trace closes, so the logged span covers both
                    // the native call and the string conversion.
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);
                }
                // Keeps the wrapper reachable until the native call and the conversion finish, so
                // its handle stays valid during them.
                GC.KeepAlive(this);
                // The error is checked only after the result is built, so the conversion runs even
                // when the native call failed.
                Interop.CheckError(outError_handle, true);
                return __result;
            }
        }

        public unsafe string Culture {
            get
            {
                nint outError_handle;
                string __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_getCulture", Handle);
                    var __result_native = CoreRT_OAuthUserConfiguration_getCulture(Handle, &outError_handle);
                    // Conversion code
                    __result = Interop.ConvertString(__result_native);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);
                }
                GC.KeepAlive(this);
                Interop.CheckError(outError_handle, true);
                return __result;
            }
        }

        /// <summary>
        /// Returns the native int as is. The same pass-through applies to both refresh-token
        /// intervals below.
        /// </summary>
        public unsafe int FederatedTokenExpirationInterval {
            get
            {
                nint outError_handle;
                int __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_getFederatedTokenExpirationInterval", Handle);
                    var __result_native = CoreRT_OAuthUserConfiguration_getFederatedTokenExpirationInterval(Handle, &outError_handle);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);

                    // Conversion code
                    __result = (int)(__result_native);
                }
                GC.KeepAlive(this);
                Interop.CheckError(outError_handle, true);
                return __result;
            }
        }

        public unsafe string PortalURL {
            get
            {
                nint outError_handle;
                string __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_getPortalURL", Handle);
                    var __result_native = CoreRT_OAuthUserConfiguration_getPortalURL(Handle, &outError_handle);
                    // Conversion code
                    __result = Interop.ConvertString(__result_native);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);
                }
                GC.KeepAlive(this);
                Interop.CheckError(outError_handle, true);
                return __result;
            }
        }

        /// <summary>
        /// Reads a native byte and maps it to a bool.
        /// </summary>
        public unsafe bool PreferPrivateWebBrowserSession {
            get
            {
                nint outError_handle;
                bool __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_getPreferPrivateWebBrowserSession", Handle);
                    var __result_native = CoreRT_OAuthUserConfiguration_getPreferPrivateWebBrowserSession(Handle, &outError_handle);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);

                    // Conversion code
                    __result = (__result_native != 0);
                }
                GC.KeepAlive(this);
                Interop.CheckError(outError_handle, true);
                return __result;
            }
        }

        /// <summary>
        /// Same string pattern as ClientId: native interop string, then ConvertString, then trace
        /// end, KeepAlive and error check.
        /// </summary>
        public unsafe string RedirectURL {
            get
            {
                nint outError_handle;
                string __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_getRedirectURL", Handle);
                    var __result_native = CoreRT_OAuthUserConfiguration_getRedirectURL(Handle, &outError_handle);
                    // Conversion code
                    __result = Interop.ConvertString(__result_native);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);
                }
                GC.KeepAlive(this);
                Interop.CheckError(outError_handle, true);
                return __result;
            }
        }

        public unsafe int RefreshTokenExchangeInterval {
            get
            {
                nint outError_handle;
                int __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_getRefreshTokenExchangeInterval", Handle);
                    var __result_native = CoreRT_OAuthUserConfiguration_getRefreshTokenExchangeInterval(Handle, &outError_handle);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);

                    // Conversion code
                    __result = (int)(__result_native);
                }
                GC.KeepAlive(this);
                Interop.CheckError(outError_handle, true);
                return __result;
            }
        }

        public unsafe int RefreshTokenExpirationInterval {
            get
            {
                nint outError_handle;
                int __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_getRefreshTokenExpirationInterval", Handle);
                    var __result_native = CoreRT_OAuthUserConfiguration_getRefreshTokenExpirationInterval(Handle, &outError_handle);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);

                    // Conversion code
                    __result = (int)(__result_native);
                }
                GC.KeepAlive(this);
                Interop.CheckError(outError_handle, true);
                return __result;
            }
        }

        /// <summary>
        /// Same byte-to-bool mapping as PreferPrivateWebBrowserSession.
        /// </summary>
        public unsafe bool ShowCancelButton {
            get
            {
                nint outError_handle;
                bool __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_getShowCancelButton", Handle);
                    var __result_native = CoreRT_OAuthUserConfiguration_getShowCancelButton(Handle, &outError_handle);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);

                    // Conversion code
                    __result = (__result_native != 0);
                }
                GC.KeepAlive(this);
                Interop.CheckError(outError_handle, true);
                return __result;
            }
        }


        /// <summary>
        /// Marked obsolete in favour of ToJSON, which returns the object's full JSON.
        /// </summary>
        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data", false)]
        public unsafe CoreDictionary UnknownJSON {
            get
            {
                nint outError_handle;
                CoreDictionary __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_getUnknownJSON", Handle);
                    var __result_native = CoreRT_OAuthUserConfiguration_getUnknownJSON(Handle, &outError_handle);
                    // The trace logs the returned dictionary handle before it is wrapped, so a
                    // zero handle shows up in the log as well as becoming null.
                    InteropTrace.Log.EndNativeCall(callId, __result_native, outError_handle);
                    // Conversion code
                    __result = CoreDictionary.PrivateCreateFromHandle(__result_native);
                }
                GC.KeepAlive(this);
                Interop.CheckError(outError_handle, true);
                return __result;
            }
        }

        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data", false)]
        public unsafe CoreDictionary UnsupportedJSON {
            get
            {
                nint outError_handle;
                CoreDictionary __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_getUnsupportedJSON", Handle);
                    var __result_native = CoreRT_OAuthUserConfiguration_getUnsupportedJSON(Handle, &outError_handle);
                    // Same as UnknownJSON: the returned handle is logged, then wrapped, with zero
                    // giving null.
                    InteropTrace.Log.EndNativeCall(callId, __result_native, outError_handle);
                    // Conversion code
                    __result = CoreDictionary.PrivateCreateFromHandle(__result_native);
                }
                GC.KeepAlive(this);
                Interop.CheckError(outError_handle, true);
                return __result;
            }
        }

        /// <summary>
        /// The native enum value is only cast, so any value native code returns is passed through
        /// as it stands.
        /// </summary>
        public unsafe CoreUserInterfaceStyle UserInterfaceStyle {
            get
            {
                nint outError_handle;
                CoreUserInterfaceStyle __result;
                {
                    // Native call
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_getUserInterfaceStyle", Handle);
                    var __result_native = CoreRT_OAuthUserConfiguration_getUserInterfaceStyle(Handle, &outError_handle);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);

                    // Conversion code
                    __result = (CoreUserInterfaceStyle)(__result_native);
                }
                GC.KeepAlive(this);
                Interop.CheckError(outError_handle, true);
                return __result;
            }
        }

        /// <summary>
        /// Asks native code whether this configuration applies to url. The managed side only
        /// converts the string and maps the returned byte to a bool.
        /// </summary>
        public unsafe bool CanBeUsedForURL (string url)
        {
            nint outError_handle;
            bool __result;
            {
                // Conversion code
                var __url_native = Interop.PassStringToCore(url);

                // Native call
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_canBeUsedForURL", Handle);
                // The url is marshalled as UTF-8 by the import, after PassStringToCore has handled
                // it.
                var __result_native = CoreRT_OAuthUserConfiguration_canBeUsedForURL(Handle, __url_native, &outError_handle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);

                // Conversion code
                __result = (__result_native != 0);
            }
            GC.KeepAlive (this);
            Interop.CheckError(outError_handle, true);
            return __result;
        }

        /// <summary>
        /// Static, so there is no instance handle: the trace opens with zero, and no KeepAlive is
        /// needed on this path.
        /// </summary>
        public static unsafe CoreOAuthUserConfiguration FromJSON (string json)
        {
            nint outError_handle;
            CoreOAuthUserConfiguration __result;
            {
                // Conversion code
                var __json_native = Interop.PassStringToCore(json);

                // Native call
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_fromJSON", IntPtr.Zero);
                var __result_native = CoreRT_OAuthUserConfiguration_fromJSON(__json_native, &outError_handle);
                // Logs the new handle before it is wrapped.
                InteropTrace.Log.EndNativeCall(callId, __result_native, outError_handle);
                // Conversion code
                __result = PrivateCreateFromHandle(__result_native);
            }
            // Checked after wrapping, so __result is already either null or a wrapper when the
            // error is handled.
            Interop.CheckError(outError_handle, true);
            return __result;
        }

        /// <summary>
        /// The hash is computed entirely in native code and returned as a long without change.
        /// </summary>
        public unsafe long Hash ()
        {
            nint outError_handle;
            long __result;
            {
                // Native call
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_hash", Handle);
                var __result_native = CoreRT_OAuthUserConfiguration_hash(Handle, &outError_handle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);

                // Conversion code
                __result = (long)(__result_native);
            }
            GC.KeepAlive (this);
            Interop.CheckError(outError_handle, true);
            return __result;
        }

        public unsafe bool IsEqual (CoreOAuthUserConfiguration other)
        {
            nint outError_handle;
            bool __result;
            {
                // Native call
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_isEqual", Handle);
                // other.Handle is read directly, so a null argument fails with a
                // NullReferenceException before native code is reached.
                var __result_native = CoreRT_OAuthUserConfiguration_isEqual(Handle, other.Handle, &outError_handle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);

                // Conversion code
                __result = (__result_native != 0);
            }
            GC.KeepAlive (this);
            // other is kept alive too, since its handle was passed to native code.
            GC.KeepAlive (other);
            Interop.CheckError(outError_handle, true);
            return __result;
        }

        /// <summary>
        /// Serializes through native code and returns the text as a managed string. FromJSON is the
        /// reverse path.
        /// </summary>
        public unsafe string ToJSON ()
        {
            nint outError_handle;
            string __result;
            {
                // Native call
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserConfiguration_toJSON", Handle);
                var __result_native = CoreRT_OAuthUserConfiguration_toJSON(Handle, &outError_handle);
                // Conversion code
                __result = Interop.ConvertString(__result_native);
                // Closed after conversion, matching the string getters, so the span covers the
                // string copy.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError_handle);
            }
            GC.KeepAlive (this);
            Interop.CheckError(outError_handle, true);
            return __result;
        }
    }
}
