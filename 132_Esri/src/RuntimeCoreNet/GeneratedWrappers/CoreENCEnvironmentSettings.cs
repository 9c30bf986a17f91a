/*
 * Wraps a native ENC environment settings object holding two directory paths, a resource path and
 * a SENC data path, both readable and writable as strings. It also exposes a read-only link to the
 * display settings. Reads convert the CoreInteropString returned by a native getter with
 * Interop.ConvertString. Writes hand the value through Interop.PassStringToCore to a native setter
 * that marshals it as UTF-8. Each access traces the native call, keeps the wrapper alive until the
 * call returns and then checks the native error output.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreENCEnvironmentSettings : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCEnvironmentSettings_destroy")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ENCEnvironmentSettings_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCEnvironmentSettings_getDisplaySettings")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ENCEnvironmentSettings_getDisplaySettings(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCEnvironmentSettings_getResourcePath")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_ENCEnvironmentSettings_getResourcePath(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCEnvironmentSettings_getSENCDataPath")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_ENCEnvironmentSettings_getSENCDataPath(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The string is marshalled as a null-terminated UTF-8 buffer, so non-ASCII characters in a
        /// path reach native code as UTF-8 bytes. These two setter imports are internal, while the
        /// getters are private.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCEnvironmentSettings_setResourcePath")]
        internal static extern unsafe void CoreRT_ENCEnvironmentSettings_setResourcePath(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCEnvironmentSettings_setSENCDataPath")]
        internal static extern unsafe void CoreRT_ENCEnvironmentSettings_setSENCDataPath(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Private; instances come from the static factory methods, which wrap an existing native
        /// handle.
        /// </summary>
        private CoreENCEnvironmentSettings(IntPtr handle) : base(handle) { }

        /// <summary>
        /// Destroys the native object between a start trace entry and a HandleDestroyed entry,
        /// leaving error checking to the caller that supplies the pointer.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCEnvironmentSettings_destroy", Handle);
            CoreRT_ENCEnvironmentSettings_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because no native callbacks are registered by this type.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null instead of a wrapper, which is how DisplaySettings-style
        /// getters report that no native object came back.
        /// </summary>
        internal static new CoreENCEnvironmentSettings PrivateCreateFromHandle(IntPtr handle) 
        {
            CoreENCEnvironmentSettings returnedValue = null;
            if (handle != IntPtr.Zero)
            {
                returnedValue = new CoreENCEnvironmentSettings(handle); 
            }
            return returnedValue;
        }
        /// <summary>
        /// Wraps any handle, including zero, with no null mapping.
        /// </summary>
        internal static new CoreENCEnvironmentSettings PrivateCreateFromHandleInternal_CoreENCEnvironmentSettings(IntPtr handle)
        {
            return new CoreENCEnvironmentSettings(handle);
        }

        /// <summary>
        /// <para>Paths to directories </para>
        /// </summary>
        public unsafe string SENCDataPath
        {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCEnvironmentSettings_getSENCDataPath", Handle);
                // The native getter returns a CoreInteropString, which Interop.ConvertString turns
                // into a managed string before the trace entry is closed.
                var returnedValue = Interop.ConvertString(CoreRT_ENCEnvironmentSettings_getSENCDataPath(this, &errorHandle));
                // Zero is traced as the result because a string, not a native object handle, is
                // returned.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return returnedValue;
            }
            set {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCEnvironmentSettings_setSENCDataPath", Handle);
                // The value passes through Interop.PassStringToCore before the UTF-8 marshalling
                // declared on the import. The setter returns nothing, so only the error output is
                // checked.
                CoreRT_ENCEnvironmentSettings_setSENCDataPath(this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper alive until the native setter has returned, so its handle
                // cannot be destroyed mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
            }
        }

        public unsafe CoreENCDisplaySettings DisplaySettings
        {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCEnvironmentSettings_getDisplaySettings", Handle);
                // A zero handle gives null. Otherwise a new CoreENCDisplaySettings wrapper is
                // created on every read, so repeated reads never return the same object.
                var returnedValue = CoreENCDisplaySettings.PrivateCreateFromHandle(CoreRT_ENCEnvironmentSettings_getDisplaySettings(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, returnedValue?.Handle ?? IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return returnedValue;
            }
        }

        /// <summary>
        /// <para>Paths to directories </para>
        /// </summary>
        public unsafe string ResourcePath
        {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCEnvironmentSettings_getResourcePath", Handle);
                // Same read path as SENCDataPath, against the resource path export.
                var returnedValue = Interop.ConvertString(CoreRT_ENCEnvironmentSettings_getResourcePath(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return returnedValue;
            }
            set {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCEnvironmentSettings_setResourcePath", Handle);
                // Same write path as SENCDataPath: PassStringToCore, UTF-8 marshalling, trace,
                // keep-alive, error check.
                CoreRT_ENCEnvironmentSettings_setResourcePath(this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
            }
        }
    }
}
