/*
 * Wraps a native geodetic distance result as a read-only object that exposes two azimuths, a
 * distance and the unit objects for each. Each property calls native code on every read and wraps
 * any returned unit handle in its own managed wrapper. The wrapper owns its native handle and
 * releases it through PrivateDestroyHandle, which the base class invokes. No wrapper is looked up
 * or reused, so each factory call that gets a non-zero handle builds a new wrapper.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary> Wrapper class for GeodeticDistanceResult objects in the native API.
    /// This class should never be directly instantiated or used in application code. </summary>
    internal sealed partial class CoreGeodeticDistanceResult: CoreWrapperBase
    {
#pragma warning disable IDE1006
        /// <summary>
        /// Native destructor for the result. It is called only from PrivateDestroyHandle below.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodeticDistanceResult_destroy")]
        private static unsafe partial void CoreRT_GeodeticDistanceResult_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The azimuth and distance getters return plain doubles. Their units come from separate
        /// native calls.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodeticDistanceResult_getAzimuth1")]
        private static unsafe partial double CoreRT_GeodeticDistanceResult_getAzimuth1(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodeticDistanceResult_getAzimuth2")]
        private static unsafe partial double CoreRT_GeodeticDistanceResult_getAzimuth2(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodeticDistanceResult_getAzimuthUnit")]
        private static unsafe partial IntPtr CoreRT_GeodeticDistanceResult_getAzimuthUnit(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodeticDistanceResult_getDistance")]
        private static unsafe partial double CoreRT_GeodeticDistanceResult_getDistance(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodeticDistanceResult_getDistanceUnit")]
        private static unsafe partial IntPtr CoreRT_GeodeticDistanceResult_getDistanceUnit(IntPtr thisHandle, IntPtr* outErrorHandle);
#pragma warning restore IDE1006

        /// <summary>
        /// The only constructor takes an existing handle, because this class never creates the
        /// native result itself.
        /// </summary>
        private CoreGeodeticDistanceResult(IntPtr handle) : base(handle)
        {
        }

        // Called to destroy instance when appropriate.
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The error pointer belongs to the caller, so any destroy error is left for the base
            // class to inspect. The trace records a destroyed handle instead of ending a normal
            // call.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodeticDistanceResult_destroy", Handle);
            CoreRT_GeodeticDistanceResult_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        // Called to dispose nested callback delegates.
        // Must not throw exceptions.
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle. For any other handle it always creates a new wrapper,
        /// with no reference-table lookup and no instance id.
        /// </summary>
        internal static CoreGeodeticDistanceResult? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeodeticDistanceResult? instance = null;
            if (handle != IntPtr.Zero)
            {
#pragma warning disable CS0618
                instance = new CoreGeodeticDistanceResult(handle);
#pragma warning restore CS0618
            }
            return instance;
        }

        /// <summary>
        /// Skips the zero check, so a zero handle still produces a wrapper here.
        /// </summary>
        internal static CoreGeodeticDistanceResult PrivateCreateFromHandleInternal_CoreGeodeticDistanceResult(IntPtr handle)
        {
            return new CoreGeodeticDistanceResult(handle);
        }

        /// <summary>
        /// Read on demand from native code. Its unit is whatever AzimuthUnit reports.
        /// </summary>
        public unsafe double Azimuth1
        {
            get
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodeticDistanceResult_getAzimuth1", Handle);
                var _result = CoreRT_GeodeticDistanceResult_getAzimuth1(this, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
                return _result;
            }
        }

        public unsafe double Azimuth2
        {
            get
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodeticDistanceResult_getAzimuth2", Handle);
                var _result = CoreRT_GeodeticDistanceResult_getAzimuth2(this, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
                return _result;
            }
        }

        /// <summary>
        /// The unit handle from native code is wrapped by CoreAngularUnit.PrivateCreateFromHandle
        /// before the error check runs.
        /// </summary>
        public unsafe CoreAngularUnit AzimuthUnit
        {
            get
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodeticDistanceResult_getAzimuthUnit", Handle);
                var _result = CoreRT_GeodeticDistanceResult_getAzimuthUnit(this, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _result, _errorInfoHandle);
                var returnValue = CoreAngularUnit.PrivateCreateFromHandle(_result);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Returns the raw number only. A caller that needs its unit must also read DistanceUnit,
        /// which makes its own native call.
        /// </summary>
        public unsafe double Distance
        {
            get
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodeticDistanceResult_getDistance", Handle);
                var _result = CoreRT_GeodeticDistanceResult_getDistance(this, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
                return _result;
            }
        }

        /// <summary>
        /// Same sequence as AzimuthUnit: wrap the returned handle, keep this wrapper alive, then
        /// check the error.
        /// </summary>
        public unsafe CoreLinearUnit DistanceUnit
        {
            get
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodeticDistanceResult_getDistanceUnit", Handle);
                var _result = CoreRT_GeodeticDistanceResult_getDistanceUnit(this, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _result, _errorInfoHandle);
                var returnValue = CoreLinearUnit.PrivateCreateFromHandle(_result);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
                return returnValue;
            }
        }
    }
}
