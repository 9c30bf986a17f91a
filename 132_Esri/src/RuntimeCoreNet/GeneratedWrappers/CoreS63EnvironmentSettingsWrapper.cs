/*
 * Exposes process-wide S-63 encryption settings as static calls into the native library. The
 * certificate path can be read and written, and a hardware identifier can be set. No instance or
 * handle exists, so every trace entry is logged against IntPtr.Zero, and no GC.KeepAlive is
 * needed. The static constructor calls ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper
 * before any member of the class runs.
 */
using Esri.ArcGISRuntime;


namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Interface for the Encryption S-63 settings.
    /// </summary>
    internal static partial class CoreS63EnvironmentSettings
    {
        /// <summary>
        /// Takes no object handle, only the new value and an error pointer, because the setting is
        /// global to the native library.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_S63EnvironmentSettings_setCertificatePath", ExactSpelling = true)]
        private static extern unsafe void CoreRT_S63EnvironmentSettings_setCertificatePath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, IntPtr* outErrorHandle); // CoreRT_S63EnvironmentSettings_setCertificatePath

        /// <summary>
        /// The parameter keeps the name hwId5. The runtime marshals it to UTF-8 like every other
        /// string here.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_S63EnvironmentSettings_setHardwareId", ExactSpelling = true)]
        private static extern unsafe void CoreRT_S63EnvironmentSettings_setHardwareId([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string hwId5, IntPtr* outErrorHandle); // CoreRT_S63EnvironmentSettings_setHardwareId

        /// <summary>
        /// Returns a CoreInteropString that the CertificatePath getter converts to a managed
        /// string.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_S63EnvironmentSettings_getCertificatePath(global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// Binds the same set exports a second time with raw byte pointers, for callers that pass
        /// already-encoded UTF-8 data and skip runtime marshaling.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_S63EnvironmentSettings_setCertificatePath", ExactSpelling = true)]
        internal static extern unsafe void S63SetCertificatePathNative(byte* __value_native, global::System.IntPtr* __outErrorHandle_native);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_S63EnvironmentSettings_setHardwareId", ExactSpelling = true)]
        internal static extern unsafe void S63SetHardwareIdNative(byte* __hwId5_native, global::System.IntPtr* __outErrorHandle_native);

        static CoreS63EnvironmentSettings()
        {
            // The C# runtime runs this exactly once, before the first static member is used, so
            // the environment hook always runs ahead of any native call in this class.
            ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        //
        // Property CertificatePath
        //

        public static unsafe string CertificatePath
        {
            get
            {
                global::System.IntPtr __out__errorInfo_native;
                long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_S63EnvironmentSettings_getCertificatePath), global::System.IntPtr.Zero);
                // The string is converted before the error is checked, and CheckError runs after
                // the trace is closed.
                string returnOf__this_native = Esri.ArcGISRuntime.Interop.ConvertString(CoreRT_S63EnvironmentSettings_getCertificatePath(&__out__errorInfo_native));
                global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, global::System.IntPtr.Zero, __out__errorInfo_native);
                Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
                return returnOf__this_native;
            }

            set
            {
                global::System.IntPtr __out__errorInfo_native;
                long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_S63EnvironmentSettings_setCertificatePath), global::System.IntPtr.Zero);
                // PassStringToCore prepares the value before the runtime marshals it for the
                // native setter.
                CoreRT_S63EnvironmentSettings_setCertificatePath(Esri.ArcGISRuntime.Interop.PassStringToCore(value), &__out__errorInfo_native);
                global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, global::System.IntPtr.Zero, __out__errorInfo_native);
                Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
            }
        }

        //
        // Method SetHardwareId
        //

        public static unsafe void SetHardwareId(string hwId5)
        {
            global::System.IntPtr __out__errorInfo_native;
            long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_S63EnvironmentSettings_setHardwareId), global::System.IntPtr.Zero);
            // No value is returned. Failure shows only through the error pointer passed to
            // CheckError.
            CoreRT_S63EnvironmentSettings_setHardwareId(Esri.ArcGISRuntime.Interop.PassStringToCore(hwId5), &__out__errorInfo_native);
            global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, global::System.IntPtr.Zero, __out__errorInfo_native);
            Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
        }
    }
}
