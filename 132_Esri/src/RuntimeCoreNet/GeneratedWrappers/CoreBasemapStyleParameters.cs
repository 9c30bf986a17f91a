/*
 * Wraps a native basemap style parameters object. Unlike the info wrappers, it can be created from
 * managed code and changed through three read-write properties: a language strategy enum, a
 * specific language string and a worldview object. Every accessor follows one sequence: trace the
 * start, call the native getter or setter on the handle, trace the end, keep this wrapper (and any
 * passed worldview) reachable, then check the native error handle. The public constructor creates
 * a fresh native object, while the static factories wrap handles that already exist.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// wrapper for class Esri::ArcGISRuntime::BasemapStyleParameters
    internal sealed class CoreBasemapStyleParameters : CoreWrapperBase
    {
        [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleParameters_create")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_BasemapStyleParameters_create(nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleParameters_destroy")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_BasemapStyleParameters_destroy(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Passes the caller's error slot straight to the native destroy; checking it is left to
        /// the caller.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleParameters_destroy), Handle);
            CoreRT_BasemapStyleParameters_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// No native callbacks are registered, so nothing needs releasing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        private CoreBasemapStyleParameters(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// A zero handle gives null rather than a wrapper.
        /// </summary>
        internal static CoreBasemapStyleParameters PrivateCreateFromHandle(nint handle)
        {
            CoreBasemapStyleParameters result = null;
            if (handle != System.IntPtr.Zero)
            {
                result = new CoreBasemapStyleParameters(handle);
            }

            return result;
        }

        /// <summary>
        /// Builds a wrapper even for a zero handle.
        /// </summary>
        internal static CoreBasemapStyleParameters PrivateCreateFromHandleInternal_CoreBasemapStyleParameters(nint handle) => new CoreBasemapStyleParameters(handle);
        /// create new instance of CoreBasemapStyleParameters
        public unsafe CoreBasemapStyleParameters() : this(System.IntPtr.Zero)
        {
            // Chains to the private constructor with a zero handle so the base starts empty, then
            // asks the native side for a new object and attaches it with SetHandle.
            nint __error, __native;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleParameters_create), System.IntPtr.Zero);
            __native = CoreRT_BasemapStyleParameters_create(&__error);
            InteropTrace.Log.EndNativeCall(callId, __native, __error);
            // The returned handle is stored before the error is looked at, so on failure the
            // Dispose call below runs on a wrapper that already holds it.
            SetHandle(__native);

            // A nonzero error handle signals a failed create; disposing first means the partly
            // made wrapper is released before CheckError reports the error.
            if (__error != System.IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__error, true, default(System.Runtime.InteropServices.GCHandle));
        }

        [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleParameters_getLanguageStrategy")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreBasemapStyleLanguageStrategy CoreRT_BasemapStyleParameters_getLanguageStrategy(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleParameters_setLanguageStrategy")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_BasemapStyleParameters_setLanguageStrategy(nint thisHandle, CoreBasemapStyleLanguageStrategy value, nint* outErrorHandle);
        /// <summary>
        /// The enum value crosses the boundary as is in both directions, so no wrapper is built and
        /// the trace logs a zero result handle.
        /// </summary>
        public unsafe CoreBasemapStyleLanguageStrategy LanguageStrategy
        {
            get
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleParameters_getLanguageStrategy), Handle);
                var __result = CoreRT_BasemapStyleParameters_getLanguageStrategy(this, &__error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __error);
                var ____result = (__result);
                // Keeps this wrapper reachable until the native getter has returned, so it cannot
                // be collected mid-call.
                System.GC.KeepAlive(this);

                // The error is checked after the value is read and the end of the call traced, so
                // a failing read still appears fully in the trace.
                Interop.CheckError(__error, true, default(System.Runtime.InteropServices.GCHandle));
                return ____result;
            }

            set
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleParameters_setLanguageStrategy), Handle);
                // The value is handed to native code without checks here; any rejection comes back
                // only through the error handle.
                CoreRT_BasemapStyleParameters_setLanguageStrategy(this, value, &__error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __error);
                System.GC.KeepAlive(this);

                Interop.CheckError(__error, true, default(System.Runtime.InteropServices.GCHandle));
            }
        }

        [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleParameters_getSpecificLanguage")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_BasemapStyleParameters_getSpecificLanguage(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleParameters_setSpecificLanguage")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_BasemapStyleParameters_setSpecificLanguage(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        public unsafe string SpecificLanguage
        {
            get
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleParameters_getSpecificLanguage), Handle);
                // The returned native string is converted to a managed string within the call
                // expression.
                var ____result = (Interop.ConvertString(CoreRT_BasemapStyleParameters_getSpecificLanguage(this, &__error)));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __error);
                System.GC.KeepAlive(this);

                Interop.CheckError(__error, true, default(System.Runtime.InteropServices.GCHandle));
                return ____result;
            }

            set
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleParameters_setSpecificLanguage), Handle);
                // The managed string goes through Interop.PassStringToCore and is then marshaled
                // as UTF-8 to the native setter.
                CoreRT_BasemapStyleParameters_setSpecificLanguage(this, Interop.PassStringToCore(value), &__error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __error);
                System.GC.KeepAlive(this);

                Interop.CheckError(__error, true, default(System.Runtime.InteropServices.GCHandle));
            }
        }

        [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleParameters_getWorldview")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_BasemapStyleParameters_getWorldview(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BasemapStyleParameters_setWorldview")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_BasemapStyleParameters_setWorldview(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// Each read wraps the native worldview handle in a new CoreWorldview, or gives null if the
        /// handle is zero.
        /// </summary>
        public unsafe CoreWorldview Worldview
        {
            get
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleParameters_getWorldview), Handle);
                var __result = CoreRT_BasemapStyleParameters_getWorldview(this, &__error);
                InteropTrace.Log.EndNativeCall(callId, __result, __error);
                var ____result = CoreWorldview.PrivateCreateFromHandle(__result);
                System.GC.KeepAlive(this);

                Interop.CheckError(__error, true, default(System.Runtime.InteropServices.GCHandle));
                return ____result;
            }

            set
            {
                nint __error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BasemapStyleParameters_setWorldview), Handle);
                // The CoreWorldview wrapper is passed where the native setter expects a handle.
                CoreRT_BasemapStyleParameters_setWorldview(this, value, &__error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __error);
                System.GC.KeepAlive(this);
                // Also keeps the passed worldview reachable until the native call has returned,
                // since only its handle went to native code.
                System.GC.KeepAlive(value);

                Interop.CheckError(__error, true, default(System.Runtime.InteropServices.GCHandle));
            }
        }
    }
}
