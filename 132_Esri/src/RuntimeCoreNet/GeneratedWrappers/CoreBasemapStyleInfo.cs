/*
 * Wraps a native basemap style info object behind read-only properties. Each getter calls one
 * exported function on the object's handle, traces the call, turns the native return into a
 * managed value or a new wrapper, keeps this wrapper reachable until the call has returned, and
 * only then checks the native error handle. Native objects handed back (the arrays and the
 * thumbnail image) are wrapped through their own PrivateCreateFromHandle, so a zero handle becomes
 * null. Instances are made only from existing handles through the two static factories, and
 * destruction goes through PrivateDestroyHandle.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// wrapper for class Esri::ArcGISRuntime::BasemapStyleInfo
    internal sealed class CoreBasemapStyleInfo : CoreWrapperBase
    {
        [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleInfo_destroy")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_BasemapStyleInfo_destroy(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The caller supplies the error slot and the native destroy writes into it; this method
        /// does not inspect it. The trace records the handle at the start and again as destroyed,
        /// tied together by the BeginNativeCall id.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleInfo_destroy), Handle);
            CoreRT_BasemapStyleInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This wrapper registers no native callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        private CoreBasemapStyleInfo(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Returns null for a zero handle instead of a wrapper, so callers can map an absent native
        /// object to null.
        /// </summary>
        internal static CoreBasemapStyleInfo PrivateCreateFromHandle(nint handle)
        {
            CoreBasemapStyleInfo result = null;
            if (handle != System.IntPtr.Zero)
            {
                result = new CoreBasemapStyleInfo(handle);
            }

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this always constructs a wrapper, even for a zero
        /// handle.
        /// </summary>
        internal static CoreBasemapStyleInfo PrivateCreateFromHandleInternal_CoreBasemapStyleInfo(nint handle) => new CoreBasemapStyleInfo(handle);

        [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleInfo_getLanguageStrategies")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_BasemapStyleInfo_getLanguageStrategies(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Each read returns a new CoreArray wrapper for the handle the native getter returns, or
        /// null if that handle is zero.
        /// </summary>
        public unsafe CoreArray LanguageStrategies
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleInfo_getLanguageStrategies), Handle);
                // The wrapper is passed where the native export expects its handle, and the native
                // side fills the error slot.
                var __result = CoreRT_BasemapStyleInfo_getLanguageStrategies(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var ____result = CoreArray.PrivateCreateFromHandle(__result);
                // Holds this wrapper reachable until after the native call has returned, so it
                // cannot be collected while native code still works on its handle.
                System.GC.KeepAlive(this);

                // The error is checked only after the result is wrapped; if this raises, the
                // wrapper built above is simply dropped.
                Interop.CheckError(errorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return ____result;
            }
        }

        [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleInfo_getLanguages")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_BasemapStyleInfo_getLanguages(nint thisHandle, nint* outErrorHandle);
        public unsafe CoreArray Languages
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleInfo_getLanguages), Handle);
                var __result = CoreRT_BasemapStyleInfo_getLanguages(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var ____result = CoreArray.PrivateCreateFromHandle(__result);
                System.GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return ____result;
            }
        }

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleInfo_getStyle")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreBasemapStyle CoreRT_BasemapStyleInfo_getStyle(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// The native export returns the enum value directly, so no wrapper is built and the end
        /// trace logs a zero result handle.
        /// </summary>
        public unsafe CoreBasemapStyle Style
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleInfo_getStyle), Handle);
                var __result = CoreRT_BasemapStyleInfo_getStyle(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                var ____result = (__result);
                System.GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return ____result;
            }
        }

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleInfo_getStyleName")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_BasemapStyleInfo_getStyleName(nint thisHandle, nint* outErrorHandle);
        public unsafe string StyleName
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleInfo_getStyleName), Handle);
                // The returned native string is converted to a managed string inside the same
                // expression, before the end of the call is traced.
                var ____result = (Interop.ConvertString(CoreRT_BasemapStyleInfo_getStyleName(this, &errorHandle)));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return ____result;
            }
        }

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleInfo_getThumbnail")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_BasemapStyleInfo_getThumbnail(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Returns a new image wrapper on each read, or null when the native thumbnail handle is
        /// zero.
        /// </summary>
        public unsafe CoreLoadableImage Thumbnail
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleInfo_getThumbnail), Handle);
                var __result = CoreRT_BasemapStyleInfo_getThumbnail(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var ____result = CoreLoadableImage.PrivateCreateFromHandle(__result);
                System.GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return ____result;
            }
        }

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleInfo_getWorldviews")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_BasemapStyleInfo_getWorldviews(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Follows the same steps as Languages: a new CoreArray on each read, or null for a zero
        /// handle.
        /// </summary>
        public unsafe CoreArray Worldviews
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleInfo_getWorldviews), Handle);
                var __result = CoreRT_BasemapStyleInfo_getWorldviews(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var ____result = CoreArray.PrivateCreateFromHandle(__result);
                System.GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return ____result;
            }
        }
    }
}
