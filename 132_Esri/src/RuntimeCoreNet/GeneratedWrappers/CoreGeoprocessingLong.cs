/*
 * Wraps a native geoprocessing parameter that holds one 32-bit integer and exposes it to managed
 * code as a CoreGeoprocessingParameter subclass. Both public constructors first chain to the
 * private handle constructor with a zero handle. They then call a native create function, store
 * the returned handle with SetHandle, and dispose the wrapper if the native side reported an
 * error, all before Interop.CheckError inspects that error. The Value property reads and writes
 * the integer through the native getter and setter, traces each call with InteropTrace and keeps
 * the wrapper reachable across the call. The two static factories let other wrappers adopt a
 * handle that native code already created.
 */
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A parameter to handle Long parameters and outputs.
    /// </summary>
    internal sealed class CoreGeoprocessingLong : CoreGeoprocessingParameter
    {
        /// <summary>
        /// Constructs a null instance of this type.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern System.IntPtr CoreRT_GeoprocessingLong_create(System.IntPtr* outErrorHandle);

        /// <summary>
        /// Constructs an instance of this type containing a default value.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern System.IntPtr CoreRT_GeoprocessingLong_createWithValue(System.Int32 value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets the value of the long field.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern System.Int32 CoreRT_GeoprocessingLong_getValue(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Sets the value of the long field.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern void CoreRT_GeoprocessingLong_setValue(System.IntPtr thisHandle, System.Int32 value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Adopts a native handle without calling native code; the public constructors pass zero
        /// here and set the real handle only after the native create call returns.
        /// </summary>
        private CoreGeoprocessingLong(System.IntPtr handle) : base(handle)
        {
        }

        internal static CoreGeoprocessingLong PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreGeoprocessingLong returnValue = null;
            // A zero handle means there is no native object, so callers get null instead of a
            // wrapper around nothing.
            if (handle != (System.IntPtr)0)
            {
                returnValue = new CoreGeoprocessingLong(handle);
            }
            return returnValue;
        }

        /// <summary>
        /// Wraps the handle with no zero check; CoreGeoprocessingParameter.PrivateCreateFromHandle
        /// calls this only after it has rejected zero and read the native type as
        /// GeoprocessingLong.
        /// </summary>
        internal static CoreGeoprocessingLong PrivateCreateFromHandleInternal_CoreGeoprocessingLong(System.IntPtr handle)
        {
            return new CoreGeoprocessingLong(handle);
        }

        public unsafe CoreGeoprocessingLong() : this(System.IntPtr.Zero)
        {
            System.IntPtr tempResult;
            System.IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLong_create", System.IntPtr.Zero);
            tempResult = CoreRT_GeoprocessingLong_create(&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, tempResult, errorHandle);
            // The handle is stored even when the call failed, so that the Dispose below acts on
            // whatever the native create call returned.
            SetHandle(tempResult);
            // Dispose runs before CheckError, so on failure the wrapper has already been disposed
            // by the time the error is examined.
            if (errorHandle != (System.IntPtr)0)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle, true);
        }

        public unsafe CoreGeoprocessingLong(System.Int32 value) : this(System.IntPtr.Zero)
        {
            System.IntPtr tempResult;
            System.IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLong_createWithValue", System.IntPtr.Zero);
            // The value crosses to native code as a 32-bit integer, so it must lie between
            // Int32.MinValue and Int32.MaxValue.
            tempResult = CoreRT_GeoprocessingLong_createWithValue(value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, tempResult, errorHandle);
            SetHandle(tempResult);
            if (errorHandle != (System.IntPtr)0)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle, true);
        }

        public unsafe System.Int32 Value
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLong_getValue", Handle);
                // The wrapper is passed where the native function expects an IntPtr, so it
                // converts implicitly to its handle.
                System.Int32 returnValue = CoreRT_GeoprocessingLong_getValue(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                // GC.KeepAlive keeps this wrapper reachable until the native call has returned, so
                // it cannot be collected while native code still uses its handle.
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
            set
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLong_setValue", Handle);
                // The setter follows the getter's order: trace, native call, trace end, keep
                // alive, then the error check.
                CoreRT_GeoprocessingLong_setValue(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
    }
}
