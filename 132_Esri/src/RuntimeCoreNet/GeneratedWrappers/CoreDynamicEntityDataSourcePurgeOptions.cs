/*
 * Exposes the three limits of a native purge-options object as read-write properties: a maximum
 * duration as a double, a maximum number of observations as a 64-bit count, and a maximum number
 * of observations per track as a 32-bit count. Each getter and setter traces the native call and
 * passes a slot for an error handle. It then keeps the wrapper alive with GC.KeepAlive and hands
 * that slot to Interop.CheckError. The class declares no public constructor, so the only means of
 * obtaining an instance here are the static factories that adopt a handle produced by native code.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreDynamicEntityDataSourcePurgeOptions : CoreWrapperBase
    {
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DynamicEntityDataSourcePurgeOptions_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// These getters return plain values rather than handles, so nothing needs wrapping, and
        /// EndNativeCall logs zero in place of a result handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_DynamicEntityDataSourcePurgeOptions_getMaximumDuration(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_DynamicEntityDataSourcePurgeOptions_getMaximumObservations(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial int CoreRT_DynamicEntityDataSourcePurgeOptions_getMaximumObservationsPerTrack(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The setters pass the value as is, with no range check on the managed side, so negative
        /// or out-of-range limits reach native code unchanged.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DynamicEntityDataSourcePurgeOptions_setMaximumDuration(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DynamicEntityDataSourcePurgeOptions_setMaximumObservations(IntPtr thisHandle, long value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DynamicEntityDataSourcePurgeOptions_setMaximumObservationsPerTrack(IntPtr thisHandle, int value, IntPtr* outErrorHandle);

        /// <summary>
        /// Private, so callers obtain instances only through the static factories in this class.
        /// </summary>
        private CoreDynamicEntityDataSourcePurgeOptions(IntPtr handle) : base(handle) { }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The error slot comes from the caller and is not checked here, and the trace logs the
            // handle both when the call starts and once destruction is recorded.
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourcePurgeOptions_destroy), Handle);
            CoreRT_DynamicEntityDataSourcePurgeOptions_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
            // No native callbacks are registered by this wrapper, so there is nothing to release.
            return;
        }

        /// <summary>
        /// A zero handle yields null rather than a wrapper around zero.
        /// </summary>
        internal static new CoreDynamicEntityDataSourcePurgeOptions PrivateCreateFromHandle(IntPtr handle)
        {
            CoreDynamicEntityDataSourcePurgeOptions instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreDynamicEntityDataSourcePurgeOptions(handle);
            }
            return instance;
        }

        /// <summary>
        /// Wraps even a zero handle, unlike PrivateCreateFromHandle.
        /// </summary>
        internal static CoreDynamicEntityDataSourcePurgeOptions PrivateCreateFromHandleInternal_CoreDynamicEntityDataSourcePurgeOptions(IntPtr handle)
        {
            return new CoreDynamicEntityDataSourcePurgeOptions(handle);
        }

        public unsafe double MaximumDuration
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourcePurgeOptions_getMaximumDuration), Handle);
                var __retOSR = CoreRT_DynamicEntityDataSourcePurgeOptions_getMaximumDuration(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call returns, so the collector
                // cannot reclaim it, or trigger any cleanup of its handle, mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retOSR;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourcePurgeOptions_setMaximumDuration), Handle);
                CoreRT_DynamicEntityDataSourcePurgeOptions_setMaximumDuration(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Typed as long to match the 64-bit native signature, while the per-track limit is an int.
        /// </summary>
        public unsafe long MaximumObservations
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourcePurgeOptions_getMaximumObservations), Handle);
                var __retOSS = CoreRT_DynamicEntityDataSourcePurgeOptions_getMaximumObservations(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retOSS;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourcePurgeOptions_setMaximumObservations), Handle);
                CoreRT_DynamicEntityDataSourcePurgeOptions_setMaximumObservations(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// A 32-bit value, so calling code that holds a 64-bit count must narrow it explicitly
        /// before assigning.
        /// </summary>
        public unsafe int MaximumObservationsPerTrack
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourcePurgeOptions_getMaximumObservationsPerTrack), Handle);
                var __retOST = CoreRT_DynamicEntityDataSourcePurgeOptions_getMaximumObservationsPerTrack(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retOST;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourcePurgeOptions_setMaximumObservationsPerTrack), Handle);
                CoreRT_DynamicEntityDataSourcePurgeOptions_setMaximumObservationsPerTrack(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }
    }
}
