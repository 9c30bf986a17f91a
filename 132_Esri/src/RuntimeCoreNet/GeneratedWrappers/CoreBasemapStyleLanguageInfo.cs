/*
 * Wraps a native basemap style language info object and exposes its display name and language code
 * as read-only strings. Each getter calls one native export on the handle and converts the
 * returned native string to a managed one straight away. It then traces the call, keeps the
 * wrapper reachable until the call is done, and checks the error handle. Wrappers are created only
 * from existing handles through the static factories, and PrivateCreateFromHandle yields null for
 * a zero handle.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// wrapper for class Esri::ArcGISRuntime::BasemapStyleLanguageInfo
    internal sealed class CoreBasemapStyleLanguageInfo : CoreWrapperBase
    {
        [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleLanguageInfo_destroy")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_BasemapStyleLanguageInfo_destroy(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The caller owns the error slot passed through here; the destroy export writes into it,
        /// and checking it is left to the caller.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleLanguageInfo_destroy), Handle);
            CoreRT_BasemapStyleLanguageInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// No native callbacks are registered by this wrapper, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        private CoreBasemapStyleLanguageInfo(nint handle) : base(handle)
        {
        }

        internal static CoreBasemapStyleLanguageInfo PrivateCreateFromHandle(nint handle)
        {
            CoreBasemapStyleLanguageInfo result = null;
            if (handle != System.IntPtr.Zero)
            {
                result = new CoreBasemapStyleLanguageInfo(handle);
            }

            return result;
        }

        /// <summary>
        /// Always builds a wrapper, even for a zero handle, unlike PrivateCreateFromHandle.
        /// </summary>
        internal static CoreBasemapStyleLanguageInfo PrivateCreateFromHandleInternal_CoreBasemapStyleLanguageInfo(nint handle) => new CoreBasemapStyleLanguageInfo(handle);

        [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleLanguageInfo_getDisplayName")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_BasemapStyleLanguageInfo_getDisplayName(nint thisHandle, nint* outErrorHandle);
        public unsafe string DisplayName
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleLanguageInfo_getDisplayName), Handle);
                // The native string is converted inside the call expression, so the end trace
                // records a zero result handle rather than the string.
                var ____result = (Interop.ConvertString(CoreRT_BasemapStyleLanguageInfo_getDisplayName(this, &errorHandle)));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned.
                System.GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return ____result;
            }
        }

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleLanguageInfo_getLanguageCode")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_BasemapStyleLanguageInfo_getLanguageCode(nint thisHandle, nint* outErrorHandle);
        public unsafe string LanguageCode
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleLanguageInfo_getLanguageCode), Handle);
                // Same conversion as DisplayName; the code is returned as the native side gives
                // it, with no checks here.
                var ____result = (Interop.ConvertString(CoreRT_BasemapStyleLanguageInfo_getLanguageCode(this, &errorHandle)));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return ____result;
            }
        }
    }
}
