/*
 * Wraps a native voice-guidance object and exposes two read-only values, its text and its type.
 * Each getter traces the native call, keeps the wrapper alive, and checks the error handle before
 * returning. The wrapper's lifetime ends in PrivateDestroyHandle, which calls the native destroy
 * entry point and records the handle as destroyed in the trace. There are no callbacks to release.
 */
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreVoiceGuidance : CoreWrapperBase
    {
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_VoiceGuidance_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_VoiceGuidance_destroy(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_VoiceGuidance_getText", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_VoiceGuidance_getText(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_VoiceGuidance_getType", ExactSpelling = true)]
        private static extern unsafe CoreVoiceGuidanceType CoreRT_VoiceGuidance_getType(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Private constructor, so the two static factories are the only way to obtain an instance.
        /// </summary>
        private CoreVoiceGuidance(nint handle) : base(handle)
        {
        }


        /// <summary>
        /// Writes any error into the caller's pointer instead of checking it here, so reacting to a
        /// failed destroy is left to the caller. It logs HandleDestroyed rather than EndNativeCall,
        /// marking the handle as no longer live.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorHandle)
        {
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_VoiceGuidance_destroy", Handle);
            CoreRT_VoiceGuidance_destroy(Handle, errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
        }


        /// <summary>
        /// Holds no managed callbacks, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // empty
        }

        /// <summary>
        /// Returns null for a zero handle and a new wrapper otherwise.
        /// </summary>
        internal static CoreVoiceGuidance PrivateCreateFromHandle(nint handle)
        {
            CoreVoiceGuidance ret = null;
            if (handle != System.IntPtr.Zero)
            {
                ret = new CoreVoiceGuidance(handle);
            }

            return ret;
        }


        /// <summary>
        /// Wraps the handle unconditionally, without the zero check PrivateCreateFromHandle
        /// performs.
        /// </summary>
        internal static CoreVoiceGuidance PrivateCreateFromHandleInternal_CoreVoiceGuidance(nint handle)
        {
            return new CoreVoiceGuidance(handle);
        }

        public unsafe string Text
        {
            get
            {
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_VoiceGuidance_getText", Handle);
                // Interop.ConvertString turns the native string into a managed string before the
                // error check runs.
                var __retval = Interop.ConvertString(CoreRT_VoiceGuidance_getText(Handle, &errorHandle));
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __retval;
            }
        }


        public unsafe CoreVoiceGuidanceType Type
        {
            get
            {
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_VoiceGuidance_getType", Handle);
                // The native call returns the CoreVoiceGuidance enum value directly, so no
                // conversion is needed.
                var __retval = CoreRT_VoiceGuidance_getType(Handle, &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __retval;
            }
        }


    }
}
