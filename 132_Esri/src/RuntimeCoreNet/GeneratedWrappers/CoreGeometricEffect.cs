/*
 * Wraps a native geometric-effect handle in a managed object and forwards type, hash and equality
 * queries to the native library. PrivateCreateFromHandle turns a raw handle into the matching
 * subclass by first asking the native side for its object type. Every call follows the same order:
 * begin a trace entry, call the export, end the trace entry, keep the wrapper alive, then check
 * the error handle. Because of that order, a failure is traced before Interop.CheckError turns it
 * into an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
#pragma warning disable 1591

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Abstract, so instances are only the subclasses chosen in PrivateCreateFromHandle; `this` is
    /// passed where the native signatures expect an IntPtr, which relies on an implicit conversion
    /// from the wrapper to its handle.
    /// </summary>
    internal abstract class CoreGeometricEffect : CoreWrapperBase
    {
        protected CoreGeometricEffect(IntPtr handle) : base(handle) {}

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometricEffect_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GeometricEffect_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Releases the native object behind Handle. The error pointer belongs to the caller, so
        /// this method does not check it. The handle is logged as destroyed after the call.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometricEffect_destroy", this.Handle);
            CoreRT_GeometricEffect_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }
        protected override void DisposeCallbacks() {}

        /// <summary>
        /// A zero handle returns null instead of throwing. Otherwise the native object type picks
        /// the wrapper: DashGeometricEffect yields a CoreDashGeometricEffect, and any other type
        /// throws NotSupportedException.
        /// </summary>
        internal static unsafe CoreGeometricEffect PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) { return null; }

            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometricEffect_getObjectType", ptr);
            var objectType = CoreRT_GeometricEffect_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            // The error check comes before the switch, so a failed type query throws instead of
            // dispatching on an unreliable value.
            Interop.CheckError(errorHandle);

            CoreGeometricEffect result;
            switch (objectType)
            {
                case CoreGeometricEffectType.DashGeometricEffect:
                    result = CoreDashGeometricEffect.PrivateCreateFromHandleInternal_CoreDashGeometricEffect(ptr);
                    break;
                default:
                    throw new NotSupportedException("Unable to create instance of CoreGeometricEffect for ObjectType " + objectType.ToString());
            }
            return result;
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometricEffect_getObjectType", ExactSpelling = true)]
        private static extern unsafe CoreGeometricEffectType CoreRT_GeometricEffect_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);
        internal unsafe CoreGeometricEffectType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometricEffect_getObjectType", this.Handle);
                var __result = CoreRT_GeometricEffect_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected while its handle is still in use.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometricEffect_getHash", ExactSpelling = true)]
        private static extern unsafe long CoreRT_GeometricEffect_getHash(IntPtr thisHandle, IntPtr* outErrorHandle);
        public unsafe long GetHash()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometricEffect_getHash", this.Handle);
            var __result = CoreRT_GeometricEffect_getHash(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __result;
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometricEffect_isEqual", ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern unsafe bool CoreRT_GeometricEffect_isEqual(IntPtr thisHandle, IntPtr geometricEffect2, IntPtr* outErrorHandle);
        /// <summary>
        /// geometricEffect2 is passed as a handle and kept alive with this one. Whether the two are
        /// equal is decided by the native side, not by reference identity.
        /// </summary>
        public unsafe bool IsEqual(CoreGeometricEffect geometricEffect2)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometricEffect_isEqual", this.Handle);
            var __result = CoreRT_GeometricEffect_isEqual(this, geometricEffect2, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(geometricEffect2);
            Interop.CheckError(errorHandle);
            return __result;
        }
    }
}
