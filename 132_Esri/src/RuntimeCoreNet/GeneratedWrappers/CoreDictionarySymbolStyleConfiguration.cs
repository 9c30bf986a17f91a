/*
 * Wraps a native object reached through a handle and exposes its domain, info, name and value as
 * properties, each of which calls one exported native function. Every accessor runs the same
 * sequence: open a trace entry, call the export with an out error handle, convert the result,
 * close the trace, keep the wrapper alive past the call, then pass the error handle to
 * Interop.CheckError. The constructor is private, so instances come only from the two static
 * factories. The native object is released through PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreDictionarySymbolStyleConfiguration : CoreWrapperBase
    {
        /// <summary>
        /// Private, so wrappers are built only through the two static factories below; the handle
        /// goes straight to the base constructor.
        /// </summary>
        private CoreDictionarySymbolStyleConfiguration(IntPtr handle) : base(handle)
        {}

        /// <summary>
        /// Logs the call, destroys the native object through the export below, then records the
        /// handle as destroyed under the same call id. The error out-pointer comes from the caller,
        /// not from this method.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyleConfiguration_destroy", Handle);
            CoreRT_DictionarySymbolStyleConfiguration_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because this wrapper subscribes to no native callbacks, so there is nothing
        /// to detach on dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {}

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DictionarySymbolStyleConfiguration_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Maps a zero handle to null, so a native getter that returns nothing yields null instead
        /// of a wrapper around an empty handle. Any other handle gets a new wrapper on every call,
        /// with no lookup of an existing one.
        /// </summary>
        internal static CoreDictionarySymbolStyleConfiguration PrivateCreateFromHandle(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }

            return new CoreDictionarySymbolStyleConfiguration(handle);
        }

        /// <summary>
        /// Skips the zero check, so a zero handle here still produces a wrapper; callers must pass
        /// a handle they know is non-zero.
        /// </summary>
        internal static CoreDictionarySymbolStyleConfiguration PrivateCreateFromHandleInternal_CoreDictionarySymbolStyleConfiguration(IntPtr handle)
        {
            return new CoreDictionarySymbolStyleConfiguration(handle);
        }

        public unsafe CoreArray Domain
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyleConfiguration_getDomain", Handle);
                // The wrapper converts implicitly to the IntPtr parameter. The trace receives the
                // returned handle, while the string getters pass IntPtr.Zero instead.
                IntPtr __retVal_native = CoreRT_DictionarySymbolStyleConfiguration_getDomain(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
                var __retVal = CoreArray.PrivateCreateFromHandle(__retVal_native);
                // Keeps this wrapper reachable until the native call has returned, so finalization
                // cannot release the native handle while the export is still using it.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        public unsafe string Info
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyleConfiguration_getInfo", Handle);
                var __retVal_native = CoreRT_DictionarySymbolStyleConfiguration_getInfo(this, &errorHandle);
                // The native string is converted to a managed string right after the call, before
                // the trace is closed and before the error is checked.
                string __retVal = Interop.ConvertString(__retVal_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        public unsafe string Name
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyleConfiguration_getName", Handle);
                var __retVal_native = CoreRT_DictionarySymbolStyleConfiguration_getName(this, &errorHandle);
                string __retVal = Interop.ConvertString(__retVal_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        public unsafe CoreElement Value
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyleConfiguration_getValue", Handle);
                IntPtr __retVal_native = CoreRT_DictionarySymbolStyleConfiguration_getValue(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
                var __retVal = CoreElement.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyleConfiguration_setValue", Handle);
                CoreRT_DictionarySymbolStyleConfiguration_setValue(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // Also keeps the assigned element alive until the native setter returns, since
                // only its handle crosses into native code.
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DictionarySymbolStyleConfiguration_getDomain(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_DictionarySymbolStyleConfiguration_getInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_DictionarySymbolStyleConfiguration_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DictionarySymbolStyleConfiguration_getValue(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DictionarySymbolStyleConfiguration_setValue(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
    }
}
