/*
 * Wraps a native ArcGIS token-info object in a managed class. Each property or method follows the
 * same path: it logs the start of a native call, passes the wrapper's handle and the address of an
 * error slot to the matching entry point, logs the end, keeps the wrapper alive, and lets
 * Interop.CheckError inspect the error slot before returning. Strings and flags are converted on
 * the spot. The two expiration dates come back as handles and are wrapped by CoreDateTime's
 * factory. Wrappers are built only through the static factories, and the native object is released
 * through the PrivateDestroyHandle override.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using CLHC = System.Runtime.CompilerServices.CallerArgumentExpressionAttribute;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Holds no fields of its own; all state lives in the native object behind the handle kept by
    /// CoreWrapperBase.
    /// </summary>
    internal sealed class CoreArcGISTokenInfo : CoreWrapperBase
    {
        /// <summary>
        /// Every import below takes the native handle as its first argument. Each one also takes a
        /// pointer to an IntPtr that the native side fills with error information, which callers
        /// hand to Interop.CheckError.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTokenInfo_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ArcGISTokenInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString rather than a managed string, so each caller passes the
        /// result through Interop.ConvertString.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTokenInfo_getAccessToken", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISTokenInfo_getAccessToken(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a raw handle to a native date object rather than a value.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTokenInfo_getExpirationDate", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISTokenInfo_getExpirationDate(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTokenInfo_getIdToken", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISTokenInfo_getIdToken(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTokenInfo_getIdTokenExpirationDate", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISTokenInfo_getIdTokenExpirationDate(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The flag crosses the boundary as a signed byte, not a bool; callers treat any nonzero
        /// value as true.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTokenInfo_getIsSSLRequired", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_ArcGISTokenInfo_getIsSSLRequired(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The hash is computed on the native side and returned as a 64-bit value.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTokenInfo_hash", ExactSpelling = true)]
        private static extern unsafe long CoreRT_ArcGISTokenInfo_hash(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Takes two native handles, so equality is decided natively rather than by comparing the
        /// wrapper references.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTokenInfo_isEqual", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_ArcGISTokenInfo_isEqual(IntPtr thisHandle, IntPtr other, IntPtr* outErrorHandle);

        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTokenInfo_isExpired", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_ArcGISTokenInfo_isExpired(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Private so that wrappers can only be built through PrivateCreateFromHandle or
        /// PrivateCreateFromHandleInternal_CoreArcGISTokenInfo.
        /// </summary>
        private CoreArcGISTokenInfo(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The error pointer comes from the caller, so any failure during destruction is reported
        /// to whoever invoked this override rather than checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The callId from this begin entry links it to the HandleDestroyed entry written after
            // the native call.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTokenInfo_destroy), Handle);
            CoreRT_ArcGISTokenInfo_destroy((this as IDisposeAccess).Get(), errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This wrapper registers no native callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Creates a <c>CoreArcGISTokenInfo</c> from a handle safely and returns null if handle is <c>IntPtr.Zero</c>.
        /// </summary>
        /// <param name="handle">Handle to use to create the wrapper.</param>
        /// <returns>New wrapper from the specified handle.</returns>
        internal static CoreArcGISTokenInfo PrivateCreateFromHandle(IntPtr handle)
        {
            // Stays null for a zero handle, so a native call that returns no object gives the
            // caller null rather than an empty wrapper.
            CoreArcGISTokenInfo result = null;
            if (handle != IntPtr.Zero)
            {
                // Each call makes a new wrapper; nothing looks for an existing wrapper of the same
                // handle.
                result = new CoreArcGISTokenInfo(handle);
            }

            return result;
        }

        /// <summary>
        /// Creates a <c>CoreArcGISTokenInfo</c> from a handle without performing an additional check.
        /// </summary>
        /// <param name="handle">Handle to use to create the wrapper.</param>
        /// <returns>New wrapper from the specified handle.</returns>
        internal static CoreArcGISTokenInfo PrivateCreateFromHandleInternal_CoreArcGISTokenInfo(IntPtr handle)
        {
            // Skips the zero check, so the caller must already know the handle is nonzero.
            return new CoreArcGISTokenInfo(handle);
        }

        public unsafe string AccessToken
        {
            get
            {
                // Left unassigned here because the native call writes it through the pointer.
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTokenInfo_getAccessToken), Handle);
                // The native string is converted before the error check, so conversion happens
                // even on a failed call.
                string __returnValue_managed = Interop.ConvertString(CoreRT_ArcGISTokenInfo_getAccessToken((this as IDisposeAccess).Get(), &errorHandle));
                // IntPtr.Zero goes to the trace as the return value because the result is a
                // string, not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected and its handle released while native code is still using it.
                GC.KeepAlive(this);
                // The error is checked only after the trace and KeepAlive, so both happen whether
                // or not the call failed.
                Interop.CheckError(errorHandle, true);
                return __returnValue_managed;
            }
        }

        public unsafe CoreDateTime ExpirationDate
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTokenInfo_getExpirationDate), Handle);
                IntPtr __returnValue_native = CoreRT_ArcGISTokenInfo_getExpirationDate((this as IDisposeAccess).Get(), &errorHandle);
                // Unlike the string getters, this one passes the returned date handle to the
                // trace.
                InteropTrace.Log.EndNativeCall(callId, __returnValue_native, errorHandle);

                // The handle is wrapped before the error check, using CoreDateTime's own factory.
                CoreDateTime __returnValue_managed = CoreDateTime.PrivateCreateFromHandle(__returnValue_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __returnValue_managed;
            }
        }

        /// <summary>
        /// Follows the same steps as AccessToken, reading the ID token through its own entry point.
        /// </summary>
        public unsafe string IdToken
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTokenInfo_getIdToken), Handle);
                string __returnValue_managed = Interop.ConvertString(CoreRT_ArcGISTokenInfo_getIdToken((this as IDisposeAccess).Get(), &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __returnValue_managed;
            }
        }

        /// <summary>
        /// Follows the same steps as ExpirationDate, but reads the ID token's expiry.
        /// </summary>
        public unsafe CoreDateTime IdTokenExpirationDate
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTokenInfo_getIdTokenExpirationDate), Handle);
                IntPtr __returnValue_native = CoreRT_ArcGISTokenInfo_getIdTokenExpirationDate((this as IDisposeAccess).Get(), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __returnValue_native, errorHandle);

                CoreDateTime __returnValue_managed = CoreDateTime.PrivateCreateFromHandle(__returnValue_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __returnValue_managed;
            }
        }

        public unsafe bool IsSSLRequired
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTokenInfo_getIsSSLRequired), Handle);
                // Compares the byte with zero: 1 gives true, 0 gives false, and any other nonzero
                // value such as -1 also gives true.
                bool __returnValue_managed = CoreRT_ArcGISTokenInfo_getIsSSLRequired((this as IDisposeAccess).Get(), &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __returnValue_managed;
            }
        }

        public unsafe long Hash()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTokenInfo_hash), Handle);
            // The native value is returned unchanged, with no managed mixing.
            long __returnValue_managed = CoreRT_ArcGISTokenInfo_hash((this as IDisposeAccess).Get(), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return __returnValue_managed;
        }

        public unsafe bool IsEqual(CoreArcGISTokenInfo other)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTokenInfo_isEqual), Handle);
            // Both wrappers are unwrapped to their handles for the native comparison.
            bool __returnValue_managed = CoreRT_ArcGISTokenInfo_isEqual((this as IDisposeAccess).Get(), (other as IDisposeAccess).Get(), &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

            GC.KeepAlive(this);
            // The other wrapper is also kept alive, since its handle was in use during the call.
            GC.KeepAlive(other);
            Interop.CheckError(errorHandle, true);
            return __returnValue_managed;
        }

        public unsafe bool IsExpired()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTokenInfo_isExpired), Handle);
            // Expiry is judged by the native call; no date is compared on the managed side.
            bool __returnValue_managed = CoreRT_ArcGISTokenInfo_isExpired((this as IDisposeAccess).Get(), &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return __returnValue_managed;
        }
    }
}
