/*
 * Wraps a native inquiry object, held by handle, that exposes a portal URL and takes a yes/no
 * answer on whether the portal network is secured. Each native call runs the same steps: begin a
 * trace entry, call the entry point with a pointer that receives an error handle, end the trace,
 * keep this wrapper alive, then hand the error handle to Interop.CheckError. Instances come only
 * from the two static factories, because the constructor is private.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CorePortalNetworkSecuredInquiry : CoreWrapperBase
    {
        private CorePortalNetworkSecuredInquiry(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destruction records the handle as destroyed in the trace instead of ending a call entry.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalNetworkSecuredInquiry_destroy", Handle);
            CoreRT_PortalNetworkSecuredInquiry_destroy(this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null and any other handle gives a new wrapper; the Internal variant
        /// below skips the zero check.
        /// </summary>
        internal static CorePortalNetworkSecuredInquiry? PrivateCreateFromHandle(IntPtr handle)
        {
            CorePortalNetworkSecuredInquiry? __retVal = default;
            if (handle != IntPtr.Zero)
            {
            		__retVal = new CorePortalNetworkSecuredInquiry(handle);
            }
            return __retVal;
        }
        internal static CorePortalNetworkSecuredInquiry PrivateCreateFromHandleInternal_CorePortalNetworkSecuredInquiry(IntPtr handle)
        {
            return new CorePortalNetworkSecuredInquiry(handle);
        }

        public unsafe string PortalURL
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalNetworkSecuredInquiry_getPortalURL", Handle);
                IntPtr errorHandle;
                // The native string is converted before the error handle is checked.
                var __retVal = Interop.ConvertString(CoreRT_PortalNetworkSecuredInquiry_getPortalURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so its handle
                // is not destroyed during the call.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        public unsafe void Respond(bool isPortalNetworkSecured)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalNetworkSecuredInquiry_respond", Handle);
            IntPtr errorHandle;
            // The bool crosses as an sbyte: true sends 1 and false sends 0.
            CoreRT_PortalNetworkSecuredInquiry_respond(this, isPortalNetworkSecured ? (sbyte)1 : (sbyte)0, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// ExactSpelling makes the runtime look up only these exact entry point names, with no
        /// suffixed variants.
        /// </summary>
        [DllImport("RuntimeCoreNet200_6.dll", ExactSpelling = true, EntryPoint = "CoreRT_PortalNetworkSecuredInquiry_destroy")]
        private static extern unsafe void CoreRT_PortalNetworkSecuredInquiry_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_6.dll", ExactSpelling = true, EntryPoint = "CoreRT_PortalNetworkSecuredInquiry_getPortalURL")]
        private static extern unsafe CoreInteropString CoreRT_PortalNetworkSecuredInquiry_getPortalURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_6.dll", ExactSpelling = true, EntryPoint = "CoreRT_PortalNetworkSecuredInquiry_respond")]
        private static extern unsafe void CoreRT_PortalNetworkSecuredInquiry_respond(IntPtr thisHandle, sbyte isPortalNetworkSecured, IntPtr* outErrorHandle);
    }
}
