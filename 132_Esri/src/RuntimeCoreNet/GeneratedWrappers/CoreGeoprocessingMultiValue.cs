/*
 * Wraps a native multi-value geoprocessing parameter, a list of values whose element type is fixed
 * by a CoreGeoprocessingParameterType. One constructor creates the parameter from the element type
 * alone. The other also supplies an initial CoreVector of values. Both chain to the private handle
 * constructor with zero, set the handle returned by the native create call, and dispose on error
 * before Interop.CheckError runs. ValueParameterType reads the element type back from native code,
 * and Values gets or replaces the whole list as a CoreVector. Every native call is bracketed by
 * InteropTrace begin and end records, and the managed objects it uses are kept reachable until it
 * returns.
 */
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A parameter to handle multi-value parameters and outputs.
    /// </summary>
    internal sealed class CoreGeoprocessingMultiValue : CoreGeoprocessingParameter
    {
        /// <summary>
        /// Constructs an instance of &lt;see cref="MultiValueParameter"/&gt; with the given inner ParameterType.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern System.IntPtr CoreRT_GeoprocessingMultiValue_createWithType(RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType parameterType, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Constructs an instance of CoreGeoprocessingParameter with the given initial InnerType and Values
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern System.IntPtr CoreRT_GeoprocessingMultiValue_createWithValues(RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType parameterType, System.IntPtr values, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets the InnerType of this CoreGeoprocessingParameter
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType CoreRT_GeoprocessingMultiValue_getValueParameterType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets the values of the Parameter list.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern System.IntPtr CoreRT_GeoprocessingMultiValue_getValues(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Sets the values of the Parameter list.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern void CoreRT_GeoprocessingMultiValue_setValues(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Adopts a native handle as it is; the public constructors pass zero and set the real
        /// handle after the native create call.
        /// </summary>
        private CoreGeoprocessingMultiValue(System.IntPtr handle) : base(handle)
        {
        }

        internal static CoreGeoprocessingMultiValue PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreGeoprocessingMultiValue returnValue = null;
            // Zero means the native side has no object, so the result is null.
            if (handle != (System.IntPtr)0)
            {
                returnValue = new CoreGeoprocessingMultiValue(handle);
            }
            return returnValue;
        }

        /// <summary>
        /// No zero check here; CoreGeoprocessingParameter.PrivateCreateFromHandle uses this after
        /// it has rejected zero and read the native type as GeoprocessingMultiValue.
        /// </summary>
        internal static CoreGeoprocessingMultiValue PrivateCreateFromHandleInternal_CoreGeoprocessingMultiValue(System.IntPtr handle)
        {
            return new CoreGeoprocessingMultiValue(handle);
        }

        public unsafe CoreGeoprocessingMultiValue(RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType parameterType) : this(System.IntPtr.Zero)
        {
            System.IntPtr tempResult;
            System.IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingMultiValue_createWithType", System.IntPtr.Zero);
            // The enum value passed here becomes the element type that ValueParameterType later
            // reads back from the native object.
            tempResult = CoreRT_GeoprocessingMultiValue_createWithType(parameterType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, tempResult, errorHandle);
            SetHandle(tempResult);
            if (errorHandle != (System.IntPtr)0)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle, true);
        }

        public unsafe CoreGeoprocessingMultiValue(RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType parameterType, RuntimeCoreNet.GeneratedWrappers.CoreVector values) : this(System.IntPtr.Zero)
        {
            System.IntPtr tempResult;
            System.IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingMultiValue_createWithValues", System.IntPtr.Zero);
            // The CoreVector is passed where the native function expects an IntPtr, so it converts
            // implicitly to its native handle.
            tempResult = CoreRT_GeoprocessingMultiValue_createWithValues(parameterType, values, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, tempResult, errorHandle);
            // Keeps the vector wrapper reachable until after the native call, so it cannot be
            // collected while native code reads its handle.
            System.GC.KeepAlive(values);
            SetHandle(tempResult);
            // Dispose runs before CheckError, so a failed construction leaves an already disposed
            // wrapper when the error is examined.
            if (errorHandle != (System.IntPtr)0)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle, true);
        }

        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType ValueParameterType
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingMultiValue_getValueParameterType", Handle);
                // Reads the element type from the native object on each access instead of caching
                // it.
                RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType returnValue = CoreRT_GeoprocessingMultiValue_getValueParameterType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreVector Values
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingMultiValue_getValues", Handle);
                System.IntPtr tempResult = CoreRT_GeoprocessingMultiValue_getValues(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, tempResult, errorHandle);
                // The raw handle is traced first and then wrapped; PrivateCreateFromHandle gives
                // null when native code returns a zero handle.
                RuntimeCoreNet.GeneratedWrappers.CoreVector returnValue = RuntimeCoreNet.GeneratedWrappers.CoreVector.PrivateCreateFromHandle(tempResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
            set
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingMultiValue_setValues", Handle);
                // Replaces the whole list in one native call; both the wrapper and the vector
                // convert implicitly to their handles.
                CoreRT_GeoprocessingMultiValue_setValues(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                System.GC.KeepAlive(this);
                // Both the parameter and the new vector stay reachable until the native setter has
                // returned.
                System.GC.KeepAlive(value);
                Interop.CheckError(errorHandle, true);
            }
        }
    }
}
