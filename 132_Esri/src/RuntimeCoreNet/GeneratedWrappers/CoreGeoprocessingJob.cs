/*
 * Wraps a native geoprocessing job, a CoreJob subtype, and exposes its parameters and result as
 * wrappers, each produced by one native call. When wrapping a handle, it first reads the handle's
 * native instance id and looks both up in a reference table. It reuses an existing wrapper when
 * one is found, so repeated wrapping of one job can give back the same managed object. Getters
 * follow the trace, call, wrap, keep-alive, check-error sequence.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreGeoprocessingJob : CoreJob
    {
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingJob_getParameters")]
        private static unsafe partial nint CoreRT_GeoprocessingJob_getParameters(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingJob_getResult")]
        private static unsafe partial nint CoreRT_GeoprocessingJob_getResult(nint thisHandle, nint* outErrorHandle);

        private CoreGeoprocessingJob(nint handle) : base(handle) { }
        private CoreGeoprocessingJob(nint handle, long instanceId) : base(handle, instanceId) { }

        /// <summary>
        /// For example, wrapping the same job handle twice returns the first wrapper while it is
        /// still found in the reference table; otherwise a new wrapper is built with the instance
        /// id read from the handle.
        /// </summary>
        internal static CoreGeoprocessingJob? PrivateCreateFromHandle(nint handle)
        {
            CoreGeoprocessingJob? result = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                result = (FromReferenceTable(handle, instanceId) as CoreGeoprocessingJob) ?? new CoreGeoprocessingJob(handle, instanceId);
            }
            return result;
        }

        /// <summary>
        /// Skips both the id read and the table lookup; the caller supplies the instance id, and a
        /// new wrapper is always created.
        /// </summary>
        internal static CoreGeoprocessingJob PrivateCreateFromHandleInternal_CoreGeoprocessingJob(nint handle, long instanceId)
        {
            return new CoreGeoprocessingJob(handle, instanceId);
        }

        /// <summary>
        /// Each read wraps the returned handle as CoreGeoprocessingParameters, or returns null on
        /// zero, and checks the error afterwards.
        /// </summary>
        public unsafe CoreGeoprocessingParameters? Parameters
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingJob_getParameters", Handle);
                nint result = CoreRT_GeoprocessingJob_getParameters(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                CoreGeoprocessingParameters? retval = CoreGeoprocessingParameters.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return retval;
            }
        }

        /// <summary>
        /// The result is fetched anew on every read and wrapped the same way.
        /// </summary>
        public unsafe CoreGeoprocessingResult? Result
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingJob_getResult", Handle);
                nint result = CoreRT_GeoprocessingJob_getResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                CoreGeoprocessingResult? retval = CoreGeoprocessingResult.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return retval;
            }
        }
    }
}
