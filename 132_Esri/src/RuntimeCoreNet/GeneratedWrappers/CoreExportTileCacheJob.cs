/*
 * Wraps a native tile-cache export job and exposes its result as a CoreTileCache.
 * PrivateCreateFromHandle reuses a wrapper found in the job reference table for the handle and its
 * instance id, and the Result getter wraps the returned handle, yielding null while none exists.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Job responsible for exporting a tile cache.
    /// </summary>
    /// <since>100.15.0</since>
    internal sealed class CoreExportTileCacheJob : CoreJob
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportTileCacheJob_getResult", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ExportTileCacheJob_getResult(IntPtr thisHandle, IntPtr* outErrorHandle);

        private CoreExportTileCacheJob(IntPtr handle) : base(handle)
        {
        }

        private CoreExportTileCacheJob(IntPtr handle, Int64 instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Zero gives null; otherwise the instance id is read and a table entry of this type is
        /// reused, while a missing entry or one of another type leads to a new wrapper with that
        /// id.
        /// </summary>
        internal static new CoreExportTileCacheJob? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreExportTileCacheJob? result = null;
            if (handle != IntPtr.Zero)
            {
                var instanceId = CoreJob.GetCoreInstanceId(handle);
                result = CoreJob.FromReferenceTable(handle, instanceId) as CoreExportTileCacheJob
    					?? new CoreExportTileCacheJob(handle, instanceId);
            }

            return result;
        }
        
        /// <summary>
        /// Always creates a new wrapper, without the zero check or the table lookup.
        /// </summary>
        internal static CoreExportTileCacheJob PrivateCreateFromHandleInternal_CoreExportTileCacheJob(IntPtr handle, Int64 instanceId)
        {
            return new CoreExportTileCacheJob(handle, instanceId);
        }

        /// <summary>
        /// Returns the result, if any, of the task.
        /// </summary>
        /// <since>100.15.0</since>
        public unsafe CoreTileCache? Result
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportTileCacheJob_getResult", this.Handle);
                var tempReturnValue = CoreRT_ExportTileCacheJob_getResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, tempReturnValue, errorHandle);
                // A zero handle, such as when no result exists yet, gives null despite the !.
                var result = CoreTileCache.PrivateCreateFromHandle(tempReturnValue)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
    }
}
