/*
 * Wraps a native reticle tool so managed code can read and replace its reticle through a property.
 * Each accessor logs the start and end of the native call and keeps the managed objects reachable
 * until that call returns. Only then does it raise any error reported through the error handle.
 */
using System;
using System.Runtime.InteropServices;
using RuntimeCoreNet;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal partial class CoreReticleTool : CoreGeometryEditorTool
    {
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::System.IntPtr CoreRT_ReticleTool_getReticle(
            global::System.IntPtr thisHandle,
            global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ReticleTool_setReticle(
            global::System.IntPtr thisHandle,
            global::System.IntPtr value,
            global::System.IntPtr* outErrorHandle);

        protected CoreReticleTool(IntPtr handle) : base(handle) {}

        internal static CoreReticleTool? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            // Uses `as`, so the result is null when the base factory builds an object that is not
            // a CoreReticleTool.
            return CoreGeometryEditorTool.PrivateCreateFromHandle(handle) as CoreReticleTool;
        }

        internal static CoreReticleTool PrivateCreateFromHandleInternal_CoreReticleTool(global::System.IntPtr handle)
        {
            return new CoreReticleTool(handle);
        }

        public unsafe CoreGeometryEditorReticle Reticle
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ReticleTool_getReticle), Handle);
                var returnValue = CoreRT_ReticleTool_getReticle(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                // The returned handle is wrapped before CheckError runs, so any error is thrown
                // only after wrapping.
                var objResult = CoreGeometryEditorReticle.PrivateCreateFromHandle(returnValue);
                // Stops the garbage collector from reclaiming this wrapper while the native call
                // may still use its handle.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return objResult;
            }

            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ReticleTool_setReticle), Handle);
                CoreRT_ReticleTool_setReticle(this, value, &errorHandle);
                // The setter returns nothing, so IntPtr.Zero is logged as its result.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // Likewise keeps the assigned reticle reachable until the native call has
                // finished.
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }
    }
}
