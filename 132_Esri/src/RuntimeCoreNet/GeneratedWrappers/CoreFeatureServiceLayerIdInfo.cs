/*
 * Wraps a native feature service layer id info handle, adding to CoreIdInfo read-only access to
 * default visibility, geometry type, maximum and minimum scale, and service type. Instances come
 * only from the two static factories. Each getter runs the shared sequence: trace start, native
 * call with an error out-pointer, trace end, conversion, keep-alive, then error check. Every
 * access reads afresh.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CallbackId = System.Int32;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Declares no destroy export or PrivateDestroyHandle override of its own, so releasing the
    /// handle is inherited through CoreIdInfo.
    /// </summary>
    internal sealed class CoreFeatureServiceLayerIdInfo : CoreIdInfo
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureServiceLayerIdInfo_getDefaultVisibility(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreGeometryType CoreRT_FeatureServiceLayerIdInfo_getGeometryType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe double CoreRT_FeatureServiceLayerIdInfo_getMaxScale(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe double CoreRT_FeatureServiceLayerIdInfo_getMinScale(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreArcGISFeatureLayerInfoServiceType CoreRT_FeatureServiceLayerIdInfo_getServiceType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The handle is passed straight to CoreIdInfo, and no native call happens at construction.
        /// </summary>
        private CoreFeatureServiceLayerIdInfo(System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// A zero handle yields null, and any other handle yields a new wrapper.
        /// </summary>
        internal static CoreFeatureServiceLayerIdInfo? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreFeatureServiceLayerIdInfo? result = null;
            if (handle != System.IntPtr.Zero)
            {
                result = new CoreFeatureServiceLayerIdInfo(handle);
            }

            return result;
        }

        /// <summary>
        /// Skips the zero test, so it returns a wrapper even for a zero handle.
        /// </summary>
        internal static CoreFeatureServiceLayerIdInfo PrivateCreateFromHandleInternal_CoreFeatureServiceLayerIdInfo(System.IntPtr handle)
        {
            return new CoreFeatureServiceLayerIdInfo(handle);
        }

        public unsafe bool DefaultVisibility
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureServiceLayerIdInfo_getDefaultVisibility", this.Handle);
                var _result = CoreRT_FeatureServiceLayerIdInfo_getDefaultVisibility(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                // Non-zero native values such as 1 read as true, and only 0 reads as false.
                var result_unwrapped = _result != 0;
                // Keeps the wrapper alive past the native call so its handle is not released while
                // native code reads it.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }

        public unsafe CoreGeometryType GeometryType
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureServiceLayerIdInfo_getGeometryType", this.Handle);
                var _result = CoreRT_FeatureServiceLayerIdInfo_getGeometryType(this, &outErrorInfoHandle);
                // Enums and doubles are not handles, so the trace records IntPtr.Zero as the
                // result.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                var result_unwrapped = _result;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }

        public unsafe double MaxScale
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureServiceLayerIdInfo_getMaxScale", this.Handle);
                // The double comes back from native unchanged. No range check or conversion is
                // applied, and it is not compared with MinScale.
                var _result = CoreRT_FeatureServiceLayerIdInfo_getMaxScale(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                var result_unwrapped = _result;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }

        public unsafe double MinScale
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureServiceLayerIdInfo_getMinScale", this.Handle);
                // MinScale is read independently of MaxScale, so the two values come from separate
                // native calls and are not checked against each other.
                var _result = CoreRT_FeatureServiceLayerIdInfo_getMinScale(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                var result_unwrapped = _result;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }

        public unsafe CoreArcGISFeatureLayerInfoServiceType ServiceType
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureServiceLayerIdInfo_getServiceType", this.Handle);
                // Returned as the native enum value without mapping. The error check still comes
                // last, after the wrapper is kept alive.
                var _result = CoreRT_FeatureServiceLayerIdInfo_getServiceType(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                var result_unwrapped = _result;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }
    }
}
