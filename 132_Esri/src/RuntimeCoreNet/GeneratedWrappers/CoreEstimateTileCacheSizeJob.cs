/*
 * Wraps a native tile-cache size estimation job and reads its outcome. The Result getter fetches
 * the result handle from native code and wraps it as a CoreEstimateTileCacheSizeResult, giving
 * null while no result handle exists.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Job responsible for estimating a tile cache size.
    /// </summary>
    /// <since>100.15.0</since>
    internal sealed class CoreEstimateTileCacheSizeJob : CoreJob
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EstimateTileCacheSizeJob_getResult", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_EstimateTileCacheSizeJob_getResult(IntPtr thisHandle, IntPtr* outErrorHandle);

        private CoreEstimateTileCacheSizeJob(IntPtr handle) : base(handle)
        {
        }

        private CoreEstimateTileCacheSizeJob(IntPtr handle, Int64 instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Zero maps to null; otherwise the instance id is read and the object from
        /// FromReferenceTable is reused when it is this type, and a new wrapper with that id is
        /// built when it is null or another type.
        /// </summary>
        internal static new CoreEstimateTileCacheSizeJob? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreEstimateTileCacheSizeJob? result = null;
            if (handle != IntPtr.Zero)
            {
                var instanceId = CoreJob.GetCoreInstanceId(handle);
                result = CoreJob.FromReferenceTable(handle, instanceId) as CoreEstimateTileCacheSizeJob
    					?? new CoreEstimateTileCacheSizeJob(handle, instanceId);
            }

            return result;
        }
        
        /// <summary>
        /// No zero check and no table lookup: always builds a fresh wrapper with the given id.
        /// </summary>
        internal static CoreEstimateTileCacheSizeJob PrivateCreateFromHandleInternal_CoreEstimateTileCacheSizeJob(IntPtr handle, Int64 instanceId)
        {
            return new CoreEstimateTileCacheSizeJob(handle, instanceId);
        }

        /// <summary>
        /// Returns the result, if any, of the task.
        /// </summary>
        /// <since>100.15.0</since>
        public unsafe CoreEstimateTileCacheSizeResult? Result
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EstimateTileCacheSizeJob_getResult", this.Handle);
                var tempReturnValue = CoreRT_EstimateTileCacheSizeJob_getResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, tempReturnValue, errorHandle);
                // A zero handle, for example before the job has produced a result, gives null
                // despite the !.
                var result = CoreEstimateTileCacheSizeResult.PrivateCreateFromHandle(tempReturnValue)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
    }
}
