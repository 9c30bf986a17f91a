/*
 * Wraps a native virtual scene-lighting object behind a handle and exposes one setting: whether
 * direct shadows are enabled. The public constructor asks the native library to create the object
 * and stores the returned handle. The property getter and setter pass that handle to native calls.
 * Destroying the handle calls the native destroy entry point. Each native call is logged with a
 * begin record and an end or destroyed record, and the constructor and property accessors pass the
 * error handle filled by the native side to Interop.CheckError.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Management class of virtual 3D scene lighting.
    /// </summary>
    internal sealed class CoreVirtualLighting : CoreWrapperBase, ICoreSceneLighting
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_VirtualLighting_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_VirtualLighting_create(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_VirtualLighting_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_VirtualLighting_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The native getter returns the flag as a signed byte, and the property treats any nonzero
        /// value as true.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_VirtualLighting_getAreDirectShadowsEnabled", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_VirtualLighting_getAreDirectShadowsEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_VirtualLighting_setAreDirectShadowsEnabled", ExactSpelling = true)]
        private static extern unsafe void CoreRT_VirtualLighting_setAreDirectShadowsEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        private CoreVirtualLighting(IntPtr handle) : base(handle) { }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_VirtualLighting_destroy", Handle);
            CoreRT_VirtualLighting_destroy(Handle, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so no wrapper exists when the native side supplied no
        /// object. The Internal variant below wraps any handle, including zero.
        /// </summary>
        internal static new CoreVirtualLighting PrivateCreateFromHandle(IntPtr handle)
        {
            CoreVirtualLighting result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreVirtualLighting(handle);
            }
            return result;
        }

        internal static CoreVirtualLighting PrivateCreateFromHandleInternal_CoreVirtualLighting(IntPtr handle)
        {
            return new CoreVirtualLighting(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle, then stores the real handle once
        /// the native create call returns.
        /// </summary>
        public unsafe CoreVirtualLighting() : this(IntPtr.Zero)
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_VirtualLighting_create", IntPtr.Zero);
            var thisHandle = CoreRT_VirtualLighting_create(&outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, thisHandle, outErrorHandle);
            SetHandle(thisHandle);

            // When the native side reports an error, the handle just stored is disposed before
            // CheckError handles the error.
            if (outErrorHandle != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(outErrorHandle);
        }

        public unsafe bool AreDirectShadowsEnabled
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_VirtualLighting_getAreDirectShadowsEnabled", Handle);
                var returnValue = CoreRT_VirtualLighting_getAreDirectShadowsEnabled(Handle, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                // Keeps this wrapper reachable until the native call has returned, so it is not
                // collected while its handle is in use.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue != 0;
                
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_VirtualLighting_setAreDirectShadowsEnabled", Handle);
                // Encodes true as 1 and false as 0.
                CoreRT_VirtualLighting_setAreDirectShadowsEnabled(Handle, (sbyte)(value ? 1 : 0), &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                
            }
        }
    }
} // RuntimeCoreNet.GeneratedWrappers
