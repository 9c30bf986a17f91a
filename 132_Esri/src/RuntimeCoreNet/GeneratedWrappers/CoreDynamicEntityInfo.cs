/*
 * Wraps a native dynamic entity info object whose one exposed member returns the dynamic entity it
 * refers to, wrapped as a CoreDynamicEntity. The getter traces the native call, wraps the returned
 * handle, keeps this wrapper alive, and then passes the error slot to Interop.CheckError, and a
 * zero handle yields null. The class declares no public constructor, so instances come from the
 * static factories that adopt an existing native handle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreDynamicEntityInfo : CoreWrapperBase
    {
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DynamicEntityInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DynamicEntityInfo_getDynamicEntity(IntPtr thisHandle, IntPtr* outErrorHandle);

        private CoreDynamicEntityInfo(IntPtr handle) : base(handle) { }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityInfo_destroy), Handle);
            // The caller's error slot is passed through unchecked, leaving the caller of this
            // override to inspect it.
            CoreRT_DynamicEntityInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
            // No callbacks are registered, so nothing is released here.
            return;
        }

        /// <summary>
        /// Returns null for a zero handle instead of wrapping it.
        /// </summary>
        internal static new CoreDynamicEntityInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreDynamicEntityInfo instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreDynamicEntityInfo(handle);
            }
            return instance;
        }

        /// <summary>
        /// Wraps the handle unconditionally, including zero.
        /// </summary>
        internal static CoreDynamicEntityInfo PrivateCreateFromHandleInternal_CoreDynamicEntityInfo(IntPtr handle)
        {
            return new CoreDynamicEntityInfo(handle);
        }

        public unsafe CoreDynamicEntity DynamicEntity
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityInfo_getDynamicEntity), Handle);
                var __retOSI = CoreRT_DynamicEntityInfo_getDynamicEntity(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retOSI, errorHandle);
                // The handle is wrapped before the error check, and if native code returns no
                // entity the property yields null.
                var marCAO = CoreDynamicEntity.PrivateCreateFromHandle(__retOSI);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return marCAO;
            }
        }
    }
}
