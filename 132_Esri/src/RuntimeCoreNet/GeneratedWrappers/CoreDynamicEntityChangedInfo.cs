using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

#nullable enable

#pragma warning disable CS1591

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreDynamicEntityChangedInfo : CoreWrapperBase
    {
        #region interop methods

        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntityChangedInfo_destroy", ExactSpelling=true)]
        private static unsafe extern void CoreRT_DynamicEntityChangedInfo_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntityChangedInfo_getDynamicEntityPurged", ExactSpelling=true)]
        private static unsafe extern sbyte CoreRT_DynamicEntityChangedInfo_getDynamicEntityPurged(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntityChangedInfo_getPurgedObservation", ExactSpelling=true)]
        private static unsafe extern global::System.IntPtr CoreRT_DynamicEntityChangedInfo_getPurgedObservation(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntityChangedInfo_getReceivedObservation", ExactSpelling=true)]
        private static unsafe extern global::System.IntPtr CoreRT_DynamicEntityChangedInfo_getReceivedObservation(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        #endregion

        #region constructor / destructor
        /// <summary>
        /// Private, so instances come only from the creator methods. One such path is the
        /// changed-event callback, which disposes the notice when no listener takes it.
        /// </summary>
        private CoreDynamicEntityChangedInfo(global::System.IntPtr handle)
            : base(handle) {
        }

        // Called from base class Dispose(boolean).
        protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle)
        {
            // There is no instance table here, so every wrapper owns its own handle. Two wrappers
            // for the same notice each destroy their own.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityChangedInfo_destroy", this.Handle);
            CoreRT_DynamicEntityChangedInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        // Called from base class Dispose(boolean).
        protected override void DisposeCallbacks() {
        }
        #endregion

        #region "Static Creator Method"
        /// <summary>
        /// Returns null for a zero handle. Each call builds a new wrapper, so two reads never give
        /// the same object.
        /// </summary>
        internal static CoreDynamicEntityChangedInfo? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreDynamicEntityChangedInfo? newCoreDynamicEntityChangedInfo = null;
            if (handle != IntPtr.Zero)
            {
                newCoreDynamicEntityChangedInfo = new CoreDynamicEntityChangedInfo(handle);
            }
            return newCoreDynamicEntityChangedInfo;
        }

        /// <summary>
        /// The caller must make sure the handle is nonzero.
        /// </summary>
        internal static CoreDynamicEntityChangedInfo PrivateCreateFromHandleInternal_CoreDynamicEntityChangedInfo(global::System.IntPtr handle)
        {
            return new CoreDynamicEntityChangedInfo(handle);
        }
        #endregion

        #region properties
        /// <summary>
        /// Indicates whether the calling tracking feed has ended for the relevant track.
        /// </summary>
        /// <remarks>
        /// Indicates whether the calling tracking feed has ended for the relevant track.
        /// </remarks>
        /// <since>100.7.0</since>
        public unsafe bool DynamicEntityPurged
        {
            get
            {
                global::System.IntPtr interopError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityChangedInfo_getDynamicEntityPurged", this.Handle);
                var result = CoreRT_DynamicEntityChangedInfo_getDynamicEntityPurged(this, &interopError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, interopError);
                // Any nonzero byte reads as true.
                var __csResult = result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(interopError, true);
                return __csResult;
            }
        }

        /// <summary>
        /// A dynamic entity observation representing the observation being purged from the dynamic entity.
        /// </summary>
        /// <remarks>
        /// A dynamic entity observation representing the observation being purged from the dynamic entity.
        /// </remarks>
        /// <since>100.7.0</since>
        public unsafe CoreDynamicEntityObservation? PurgedObservation
        {
            get
            {
                global::System.IntPtr interopError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityChangedInfo_getPurgedObservation", this.Handle);
                var result = CoreRT_DynamicEntityChangedInfo_getPurgedObservation(this, &interopError);
                InteropTrace.Log.EndNativeCall(callId, result, interopError);
                // A zero result becomes null, so callers must check before use. Each read wraps
                // the returned handle in a new object.
                var __csResult = CoreDynamicEntityObservation.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(interopError, true);
                return __csResult;
            }
        }

        /// <summary>
        /// A dynamic entity observation representing the observation being received.
        /// </summary>
        /// <remarks>
        /// A dynamic entity observation representing the observation being received. If the `hasBeenCached` property of the active Dynamic entity observation is `false` then you can use this event to update any user interface based on the key-value pairs contained in the observations `attributes` dictionary.
        /// </remarks>
        /// <since>100.7.0</since>
        public unsafe CoreDynamicEntityObservation? ReceivedObservation
        {
            get
            {
                global::System.IntPtr interopError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityChangedInfo_getReceivedObservation", this.Handle);
                var result = CoreRT_DynamicEntityChangedInfo_getReceivedObservation(this, &interopError);
                InteropTrace.Log.EndNativeCall(callId, result, interopError);
                // As with PurgedObservation, a zero result becomes null and each read builds a new
                // wrapper.
                var __csResult = CoreDynamicEntityObservation.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(interopError, true);
                return __csResult;
            }
        }
        #endregion
    }
}
