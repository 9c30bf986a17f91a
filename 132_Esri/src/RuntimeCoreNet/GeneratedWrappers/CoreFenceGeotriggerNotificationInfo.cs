/*
 * Exposes the details of a fence geotrigger notification: the geo-element and geometry of the
 * fence involved, its id as a string and the notification type. It extends
 * CoreGeotriggerNotificationInfo and defines no destroy or callback overrides, so releasing the
 * native handle is left to that base class. Handle results are logged raw and wrapped through
 * CoreElement or CoreGeometry PrivateCreateFromHandle. The id arrives as a CoreInteropString and
 * is converted, and the type is returned by value. All getters are read-only and check for errors
 * only after building their result.
 */
using System;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed and without instance-id tracking: unlike CoreFenceGeotrigger, nothing here consults a
    /// reference table, so each wrap creates a new object.
    /// </summary>
    internal sealed class CoreFenceGeotriggerNotificationInfo : CoreGeotriggerNotificationInfo
    {
        //
        // Generated wrapper implementation for CoreFenceGeotriggerNotificationInfo_getFenceGeoElement
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FenceGeotriggerNotificationInfo_getFenceGeoElement", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_FenceGeotriggerNotificationInfo_getFenceGeoElement(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFenceGeotriggerNotificationInfo_getFenceGeometry
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FenceGeotriggerNotificationInfo_getFenceGeometry", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_FenceGeotriggerNotificationInfo_getFenceGeometry(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFenceGeotriggerNotificationInfo_getFenceId
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FenceGeotriggerNotificationInfo_getFenceId", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_FenceGeotriggerNotificationInfo_getFenceId(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFenceGeotriggerNotificationInfo_getFenceNotificationType
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FenceGeotriggerNotificationInfo_getFenceNotificationType", ExactSpelling = true)]
        private static extern unsafe CoreFenceNotificationType CoreRT_FenceGeotriggerNotificationInfo_getFenceNotificationType(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated native wrapper constructor for CoreFenceGeotriggerNotificationInfo
        //
        // Private constructor that copies the native handle.
        private CoreFenceGeotriggerNotificationInfo(IntPtr handle) : base(handle)
        {
        }

        //
        // Creates a CoreFenceGeotriggerNotificationInfo from the backing Core handle.
        //
        internal static CoreFenceGeotriggerNotificationInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreFenceGeotriggerNotificationInfo coreObject = null;
            // A zero handle maps to null; otherwise a new wrapper is built each time, even for a
            // handle seen before.
            if (handle != IntPtr.Zero) {
                coreObject = new CoreFenceGeotriggerNotificationInfo(handle);
            }

            return coreObject;
        }

        /// <summary>
        /// Constructs unconditionally, so a zero handle gives a wrapper around zero instead of
        /// null.
        /// </summary>
        internal new static CoreFenceGeotriggerNotificationInfo PrivateCreateFromHandleInternal_CoreFenceGeotriggerNotificationInfo(IntPtr handle)
        {
            return new CoreFenceGeotriggerNotificationInfo(handle);
        }

        public unsafe CoreElement FenceGeoElement
        {
            get
            {
                IntPtr errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceGeotriggerNotificationInfo_getFenceGeoElement", Handle);
                // The wrapper is passed as its handle together with the address of the local error
                // slot.
                var returnValue_native = CoreRT_FenceGeotriggerNotificationInfo_getFenceGeoElement((CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue_native, errorHandle);
                // The fence's geo-element is wrapped as a CoreElement; a zero handle becomes null.
                var returnValue = CoreElement.PrivateCreateFromHandle(returnValue_native);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe CoreGeometry FenceGeometry
        {
            get
            {
                IntPtr errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceGeotriggerNotificationInfo_getFenceGeometry", Handle);
                var returnValue_native = CoreRT_FenceGeotriggerNotificationInfo_getFenceGeometry((CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue_native, errorHandle);
                // The geometry handle is wrapped through CoreGeometry.PrivateCreateFromHandle
                // after being logged; a zero handle becomes null.
                var returnValue = CoreGeometry.PrivateCreateFromHandle(returnValue_native);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe string FenceId
        {
            get
            {
                IntPtr errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceGeotriggerNotificationInfo_getFenceId", Handle);
                var returnValue_native = CoreRT_FenceGeotriggerNotificationInfo_getFenceId((CoreWrapperBase)this, &errorHandle);
                // The id is a CoreInteropString, converted to a managed string before the trace
                // entry closes.
                var returnValue = Interop.ConvertString(returnValue_native);
                // Zero is logged in place of a result handle because the id is a string.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe CoreFenceNotificationType FenceNotificationType
        {
            get
            {
                IntPtr errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceGeotriggerNotificationInfo_getFenceNotificationType", Handle);
                var returnValue_native = CoreRT_FenceGeotriggerNotificationInfo_getFenceNotificationType((CoreWrapperBase)this, &errorHandle);
                // The notification type is the native function's own return type and is returned
                // without conversion.
                var returnValue = returnValue_native;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this notification info reachable until its native call has returned.
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }
    }
}
