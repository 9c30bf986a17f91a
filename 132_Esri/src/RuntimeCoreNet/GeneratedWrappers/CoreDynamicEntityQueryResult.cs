/*
 * Wraps the native result of a dynamic-entity query, whose only operation hands out a CoreIterator
 * over that result. The remaining members create and destroy the wrapper around the handle in the
 * same way as the other wrappers here.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
    #nullable enable
    using System;
    using System.Runtime.InteropServices;

    internal sealed class CoreDynamicEntityQueryResult : CoreWrapperBase {
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityQueryResult_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_DynamicEntityQueryResult_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Returns an iterator handle that Iterator() wraps as a CoreIterator.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityQueryResult_iterator", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_DynamicEntityQueryResult_iterator(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Stores the handle without checking it.
        /// </summary>
        private CoreDynamicEntityQueryResult(IntPtr handle) : base(handle) {}

        /// <summary>
        /// Native destroy errors are left in errorInfoHandle for the caller of this override.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityQueryResult_destroy", Handle);
            CoreRT_DynamicEntityQueryResult_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        
        protected override void DisposeCallbacks() {}
        
        /// <summary>
        /// A zero handle gives null; any other handle gets a new wrapper.
        /// </summary>
        internal static CoreDynamicEntityQueryResult? PrivateCreateFromHandle(IntPtr handle) {
            CoreDynamicEntityQueryResult? returnValue = null;
            if (handle != IntPtr.Zero) {
                returnValue = new CoreDynamicEntityQueryResult(handle);
            }
            return returnValue;
        }
        
        /// <summary>
        /// No zero check, so a zero handle still becomes a wrapper.
        /// </summary>
        internal static CoreDynamicEntityQueryResult PrivateCreateFromHandleInternal_CoreDynamicEntityQueryResult(IntPtr handle) {
            return new CoreDynamicEntityQueryResult(handle);
        }

        /// <summary>
        /// Each call goes to native code for an iterator handle and wraps it. This result is kept
        /// alive until the iterator wrapper exists. A zero handle yields null despite the
        /// non-nullable return type, and the error check comes last.
        /// </summary>
        public unsafe CoreIterator Iterator() {
            IntPtr errorHandle;
            System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityQueryResult_iterator", Handle);
            var __returnValue = CoreRT_DynamicEntityQueryResult_iterator((IntPtr)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __returnValue, errorHandle);
            CoreIterator returnValue = CoreIterator.PrivateCreateFromHandle(__returnValue)!; GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnValue;
        }
    }
}
