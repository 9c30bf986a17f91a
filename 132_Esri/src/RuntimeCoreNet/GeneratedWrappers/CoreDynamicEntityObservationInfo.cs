/*
 * Wraps a native object whose one readable member is the observation it carries, returned as a
 * CoreDynamicEntityObservation wrapper. Instances come only from the static factory methods, and
 * PrivateDestroyHandle releases the native object.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
    #nullable enable
    using System;
    using System.Runtime.InteropServices;

    internal sealed class CoreDynamicEntityObservationInfo : CoreWrapperBase {
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityObservationInfo_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_DynamicEntityObservationInfo_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityObservationInfo_getObservation", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_DynamicEntityObservationInfo_getObservation(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Stores the handle without checking it; the factory methods make that choice.
        /// </summary>
        private CoreDynamicEntityObservationInfo(IntPtr handle) : base(handle) {}

        /// <summary>
        /// Native destroy errors land in the supplied errorInfoHandle rather than being checked
        /// here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityObservationInfo_destroy", Handle);
            CoreRT_DynamicEntityObservationInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        
        protected override void DisposeCallbacks() {}
        
        /// <summary>
        /// A zero handle returns null; any other handle gets a new wrapper.
        /// </summary>
        internal static CoreDynamicEntityObservationInfo? PrivateCreateFromHandle(IntPtr handle) {
            CoreDynamicEntityObservationInfo? returnValue = null;
            if (handle != IntPtr.Zero) {
                returnValue = new CoreDynamicEntityObservationInfo(handle);
            }
            return returnValue;
        }
        
        /// <summary>
        /// Makes no zero check, so a zero handle still becomes a wrapper.
        /// </summary>
        internal static CoreDynamicEntityObservationInfo PrivateCreateFromHandleInternal_CoreDynamicEntityObservationInfo(IntPtr handle) {
            return new CoreDynamicEntityObservationInfo(handle);
        }

        public unsafe CoreDynamicEntityObservation Observation {
            get {
                IntPtr errorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityObservationInfo_getObservation", Handle);
                // Each read goes back to native code; the observation is not cached on the managed
                // side.
                var __returnValue = CoreRT_DynamicEntityObservationInfo_getObservation((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __returnValue, errorHandle);
                // Wrapping goes through CoreDynamicEntityObservation.PrivateCreateFromHandle, so a
                // zero handle yields null despite the non-nullable type. This wrapper is kept
                // alive until wrapping is done, and the error check follows.
                CoreDynamicEntityObservation returnValue = CoreDynamicEntityObservation.PrivateCreateFromHandle(__returnValue)!; GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }
    }
}
