/*
 * Wraps a native description of one geoprocessing parameter. It holds the name, display name,
 * description, category, data type, direction and required flag, plus the allowed choices, the
 * default value and the element type for multi-value parameters. Every property makes a fresh
 * native call instead of caching, always in the same order. Each call begins an InteropTrace
 * record, calls the native getter with the wrapper's handle, converts the result and ends the
 * trace, then keeps the wrapper alive and lets Interop.CheckError inspect the error handle.
 * Strings arrive as CoreInteropString and go through Interop.ConvertString, flags arrive as signed
 * bytes, and object results are wrapped by their own types' factories. There are no setters or
 * public constructors, so instances come only from handles that native code already created.
 */
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    ///<summary>
    /// Contains information about a geoprocessing parameter.
    ///</summary>
    internal sealed class CoreGeoprocessingParameterInfo : CoreWrapperBase
    {
        /// <summary>
        /// Destroys the underlying Core object's handle and frees any unmanaged resources.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern void CoreRT_GeoprocessingParameterInfo_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets the parameter's category.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_GeoprocessingParameterInfo_getCategory(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets the list containing the string values that are allowed for this parameter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern System.IntPtr CoreRT_GeoprocessingParameterInfo_getChoiceList(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets the data type of the parameter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType CoreRT_GeoprocessingParameterInfo_getDataType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets the default value of the parameter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern System.IntPtr CoreRT_GeoprocessingParameterInfo_getDefaultParameter(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets a description for the parameter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_GeoprocessingParameterInfo_getDescription(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets the direction of the parameter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterDirection CoreRT_GeoprocessingParameterInfo_getDirection(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets a more informative display name for the parameter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_GeoprocessingParameterInfo_getDisplayName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a signed-byte flag that FeaturesRequireGeometry converts to bool.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern System.SByte CoreRT_GeoprocessingParameterInfo_getFeaturesRequireGeometry(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets a bool value indicating whether the parameter is required to run the tool.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern System.SByte CoreRT_GeoprocessingParameterInfo_getIsRequired(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets the expected data type of each Value of a &lt;see cref="MultiValueParameter"/&gt;
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType CoreRT_GeoprocessingParameterInfo_getMultiValueDataType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets the name of the parameter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_GeoprocessingParameterInfo_getName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Private, so instances are made only through the two static factories from existing
        /// native handles.
        /// </summary>
        private CoreGeoprocessingParameterInfo(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Releases the native object through this type's own destroy function, passes the caller's
        /// error pointer through, and records the release in InteropTrace.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameterInfo_destroy", Handle);
            CoreRT_GeoprocessingParameterInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This type holds no callbacks, so the override does nothing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        internal static CoreGeoprocessingParameterInfo PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreGeoprocessingParameterInfo returnValue = null;
            // A zero handle means there is no native object, so null is returned instead of an
            // empty wrapper.
            if (handle != (System.IntPtr)0)
            {
                returnValue = new CoreGeoprocessingParameterInfo(handle);
            }
            return returnValue;
        }

        /// <summary>
        /// Wraps the handle without a zero check, so the caller must already know the handle is
        /// nonzero.
        /// </summary>
        internal static CoreGeoprocessingParameterInfo PrivateCreateFromHandleInternal_CoreGeoprocessingParameterInfo(System.IntPtr handle)
        {
            return new CoreGeoprocessingParameterInfo(handle);
        }

        public unsafe string Category
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameterInfo_getCategory", Handle);
                // The native string is converted to a managed string before the trace ends, so the
                // conversion runs before CheckError sees the error handle.
                string returnValue = Interop.ConvertString(CoreRT_GeoprocessingParameterInfo_getCategory(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                // Keeps the wrapper reachable until the native getter has returned, so it cannot
                // be collected while native code uses its handle.
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreArray ChoiceList
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameterInfo_getChoiceList", Handle);
                System.IntPtr tempResult = CoreRT_GeoprocessingParameterInfo_getChoiceList(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, tempResult, errorHandle);
                // The raw handle of the choice list is traced first and then wrapped by
                // CoreArray.PrivateCreateFromHandle.
                RuntimeCoreNet.GeneratedWrappers.CoreArray returnValue = RuntimeCoreNet.GeneratedWrappers.CoreArray.PrivateCreateFromHandle(tempResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType DataType
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameterInfo_getDataType", Handle);
                // Returns a CoreGeoprocessingParameterType, the same enum that
                // CoreGeoprocessingParameter.PrivateCreateFromHandle switches on to choose a
                // subclass.
                RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType returnValue = CoreRT_GeoprocessingParameterInfo_getDataType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameter DefaultParameter
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameterInfo_getDefaultParameter", Handle);
                System.IntPtr tempResult = CoreRT_GeoprocessingParameterInfo_getDefaultParameter(this, &errorHandle);
                // The raw default-value handle is recorded in the trace before it is wrapped, so
                // the log shows the native pointer even when it is zero.
                InteropTrace.Log.EndNativeCall(callId, tempResult, errorHandle);
                // Uses the base parameter factory, so the default comes back as its concrete
                // subclass. For example, a native GeoprocessingLong yields a
                // CoreGeoprocessingLong, and a zero handle yields null. A type the factory does
                // not list throws NotSupportedException from inside this getter.
                RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameter returnValue = RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameter.PrivateCreateFromHandle(tempResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe string Description
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameterInfo_getDescription", Handle);
                // Uses the same string conversion path as Category, converting before the error
                // check.
                string returnValue = Interop.ConvertString(CoreRT_GeoprocessingParameterInfo_getDescription(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterDirection Direction
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameterInfo_getDirection", Handle);
                // The direction comes back directly as a CoreGeoprocessingParameterDirection enum
                // value, with no conversion step.
                RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterDirection returnValue = CoreRT_GeoprocessingParameterInfo_getDirection(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe string DisplayName
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameterInfo_getDisplayName", Handle);
                // Converted from CoreInteropString in the same way as Name and Description.
                string returnValue = Interop.ConvertString(CoreRT_GeoprocessingParameterInfo_getDisplayName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe bool FeaturesRequireGeometry
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameterInfo_getFeaturesRequireGeometry", Handle);
                // Any nonzero byte counts as true, so 1 and -1 both give true and only 0 gives
                // false.
                bool returnValue = CoreRT_GeoprocessingParameterInfo_getFeaturesRequireGeometry(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe bool IsRequired
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameterInfo_getIsRequired", Handle);
                // Uses the same byte-to-bool rule as FeaturesRequireGeometry: nonzero means
                // required.
                bool returnValue = CoreRT_GeoprocessingParameterInfo_getIsRequired(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType MultiValueDataType
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameterInfo_getMultiValueDataType", Handle);
                // Returns a CoreGeoprocessingParameterType, the same enum a
                // CoreGeoprocessingMultiValue takes as its element type when it is constructed.
                RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType returnValue = CoreRT_GeoprocessingParameterInfo_getMultiValueDataType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe string Name
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameterInfo_getName", Handle);
                // Goes through Interop.ConvertString like the other string properties, and is read
                // from native code on every access.
                string returnValue = Interop.ConvertString(CoreRT_GeoprocessingParameterInfo_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }
    }
}
