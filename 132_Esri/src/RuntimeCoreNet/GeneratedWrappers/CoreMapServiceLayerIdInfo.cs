/*
 * Wraps a native layer id record from a map service, built on CoreIdInfo, and exposes its default
 * visibility, scale range, parent layer id, sublayer type and child sublayer ids. Each getter
 * calls a native export with the handle and a pointer to an error slot, traces the call, keeps the
 * wrapper alive, and checks the error before returning. Scalar values are returned as the native
 * side gives them. The sublayer id list comes back as a handle and is wrapped in a CoreArray.
 * Instances are created only through the two static factories from existing handles.
 */
#nullable enable
using System;
using System.Runtime.InteropServices;
using _NS_ = RuntimeCoreNet.GeneratedWrappers;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreMapServiceLayerIdInfo : CoreIdInfo
    {
        /// <summary>
        /// The visibility flag comes back as an sbyte, and the property turns it into a bool by
        /// testing it against zero.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapServiceLayerIdInfo_getDefaultVisibility", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_MapServiceLayerIdInfo_getDefaultVisibility(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Both scale exports return a raw double that the properties pass through without any
        /// range check.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapServiceLayerIdInfo_getMaxScale", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_MapServiceLayerIdInfo_getMaxScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapServiceLayerIdInfo_getMinScale", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_MapServiceLayerIdInfo_getMinScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The parent id comes back as a 64-bit value, and this wrapper gives no special meaning to
        /// any value of it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapServiceLayerIdInfo_getParentLayerId", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_MapServiceLayerIdInfo_getParentLayerId(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The enum is marshalled as its underlying integer, so the managed
        /// CoreArcGISMapServiceSublayerType values must line up with the native ones.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapServiceLayerIdInfo_getServiceType", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreArcGISMapServiceSublayerType CoreRT_MapServiceLayerIdInfo_getServiceType(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// This returns a handle to a native array rather than the data itself, and a zero handle
        /// means there is no array.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapServiceLayerIdInfo_getSublayerIds", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_MapServiceLayerIdInfo_getSublayerIds(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The constructor is private, so instances can only be made through the factory methods
        /// below.
        /// </summary>
        private CoreMapServiceLayerIdInfo(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Returns null when the handle is zero; for example, IntPtr.Zero gives null and a nonzero
        /// handle gives a new wrapper.
        /// </summary>
        internal static CoreMapServiceLayerIdInfo? PrivateCreateFromHandle(IntPtr handle)
        {
            var instance = default(CoreMapServiceLayerIdInfo);
            if (handle != IntPtr.Zero)
            {
                instance = new CoreMapServiceLayerIdInfo(handle);
            }
            return instance;
        }

        /// <summary>
        /// This factory skips the zero check and always builds a wrapper, even around IntPtr.Zero.
        /// </summary>
        internal static CoreMapServiceLayerIdInfo PrivateCreateFromHandleInternal_CoreMapServiceLayerIdInfo(IntPtr handle)
        {
            return new CoreMapServiceLayerIdInfo(handle);
        }

        /// <summary>
        /// Any nonzero sbyte from the native getter makes this true.
        /// </summary>
        public unsafe bool DefaultVisibility
        {
            get
            {
                var _PInv_CoreRT_getDefaultVisibility_56 = default(IntPtr);
                var _PInv_CoreRT_handle_1004 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapServiceLayerIdInfo_getDefaultVisibility", Handle);bool _RV_CoreRT_getDefaultVisibility_56 = CoreRT_MapServiceLayerIdInfo_getDefaultVisibility((IntPtr)this, &_PInv_CoreRT_getDefaultVisibility_56) != 0;
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_CoreRT_handle_1004, IntPtr.Zero, _PInv_CoreRT_getDefaultVisibility_56);
                GC.KeepAlive(this);
                _NS_.Interop.CheckError(_PInv_CoreRT_getDefaultVisibility_56, true);                
                return _RV_CoreRT_getDefaultVisibility_56;
            }
        }

        /// <summary>
        /// The native double is returned unchanged, and nothing here checks that MaxScale and
        /// MinScale are in any particular order.
        /// </summary>
        public unsafe double MaxScale
        {
            get
            {
                var _PInv_CoreRT_getMaxScale_57 = default(IntPtr);
                var _PInv_CoreRT_handle_1005 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapServiceLayerIdInfo_getMaxScale", Handle);double _RV_CoreRT_getMaxScale_57 = CoreRT_MapServiceLayerIdInfo_getMaxScale((IntPtr)this, &_PInv_CoreRT_getMaxScale_57);
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_CoreRT_handle_1005, IntPtr.Zero, _PInv_CoreRT_getMaxScale_57);
                GC.KeepAlive(this);
                _NS_.Interop.CheckError(_PInv_CoreRT_getMaxScale_57, true);                
                return _RV_CoreRT_getMaxScale_57;
            }
        }

        /// <summary>
        /// MinScale follows the same pattern as MaxScale, with no clamping and no conversion.
        /// </summary>
        public unsafe double MinScale
        {
            get
            {
                var _PInv_CoreRT_getMinScale_58 = default(IntPtr);
                var _PInv_CoreRT_handle_1006 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapServiceLayerIdInfo_getMinScale", Handle);double _RV_CoreRT_getMinScale_58 = CoreRT_MapServiceLayerIdInfo_getMinScale((IntPtr)this, &_PInv_CoreRT_getMinScale_58);
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_CoreRT_handle_1006, IntPtr.Zero, _PInv_CoreRT_getMinScale_58);
                GC.KeepAlive(this);
                _NS_.Interop.CheckError(_PInv_CoreRT_getMinScale_58, true);                
                return _RV_CoreRT_getMinScale_58;
            }
        }

        /// <summary>
        /// The native long is returned unchanged, so whatever value the native side uses for "no
        /// parent" reaches callers as is.
        /// </summary>
        public unsafe long ParentLayerId
        {
            get
            {
                var _PInv_CoreRT_getParentLayerId_59 = default(IntPtr);
                var _PInv_CoreRT_handle_1007 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapServiceLayerIdInfo_getParentLayerId", Handle);long _RV_CoreRT_getParentLayerId_59 = CoreRT_MapServiceLayerIdInfo_getParentLayerId((IntPtr)this, &_PInv_CoreRT_getParentLayerId_59);
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_CoreRT_handle_1007, IntPtr.Zero, _PInv_CoreRT_getParentLayerId_59);
                GC.KeepAlive(this);
                _NS_.Interop.CheckError(_PInv_CoreRT_getParentLayerId_59, true);                
                return _RV_CoreRT_getParentLayerId_59;
            }
        }

        /// <summary>
        /// The enum value is returned without checking that it is a defined member of
        /// CoreArcGISMapServiceSublayerType.
        /// </summary>
        public unsafe CoreArcGISMapServiceSublayerType ServiceType
        {
            get
            {
                var _PInv_CoreRT_getServiceType_60 = default(IntPtr);
                var _PInv_CoreRT_handle_1008 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapServiceLayerIdInfo_getServiceType", Handle);CoreArcGISMapServiceSublayerType _RV_CoreRT_getServiceType_60 = CoreRT_MapServiceLayerIdInfo_getServiceType((IntPtr)this, &_PInv_CoreRT_getServiceType_60);
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_CoreRT_handle_1008, IntPtr.Zero, _PInv_CoreRT_getServiceType_60);
                GC.KeepAlive(this);
                _NS_.Interop.CheckError(_PInv_CoreRT_getServiceType_60, true);                
                return _RV_CoreRT_getServiceType_60;
            }
        }

        /// <summary>
        /// The property is nullable because a zero array handle from the native side becomes null
        /// through CoreArray.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreArray? SublayerIds
        {
            get
            {
                var _PInv_CoreRT_getSublayerIds_61 = default(IntPtr);
                var _PInv_CoreRT_handle_1009 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapServiceLayerIdInfo_getSublayerIds", Handle);IntPtr _PInv_RV_CoreRT_getSublayerIds_61 = CoreRT_MapServiceLayerIdInfo_getSublayerIds((IntPtr)this, &_PInv_CoreRT_getSublayerIds_61);
                // Unlike the scalar getters, which pass IntPtr.Zero, this one passes the returned
                // handle to EndNativeCall so the trace records it, and it wraps the handle before
                // the error check.
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_CoreRT_handle_1009, _PInv_RV_CoreRT_getSublayerIds_61, _PInv_CoreRT_getSublayerIds_61);CoreArray? _RV_CoreRT_getSublayerIds_61 = CoreArray.PrivateCreateFromHandle(_PInv_RV_CoreRT_getSublayerIds_61);
                GC.KeepAlive(this);
                _NS_.Interop.CheckError(_PInv_CoreRT_getSublayerIds_61, true);                
                return _RV_CoreRT_getSublayerIds_61;
            }
        }
    }
}
#nullable restore
