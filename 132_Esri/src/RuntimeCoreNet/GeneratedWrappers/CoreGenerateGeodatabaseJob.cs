using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The job that generates a geodatabase, held by the native core.
    /// </summary>
    /// <remarks>
    /// Written from its caller (CoreJob's factory, which picks the subclass by the native type): the
    /// handle constructors and the factory method, in the shape of its siblings, and the result its
    /// managed job reads (as CoreExportTileCacheJob's); everything else comes from CoreJob.
    /// </remarks>
    internal sealed class CoreGenerateGeodatabaseJob : CoreJob
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateGeodatabaseJob_getResult", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GenerateGeodatabaseJob_getResult(IntPtr thisHandle, IntPtr* outErrorHandle);

        private CoreGenerateGeodatabaseJob(nint handle) : base(handle)
        {
        }

        private CoreGenerateGeodatabaseJob(nint handle, long instanceId) : base(handle, instanceId)
        {
        }

        internal static CoreGenerateGeodatabaseJob? PrivateCreateFromHandle(nint handle)
        {
            return handle == IntPtr.Zero ? null : new CoreGenerateGeodatabaseJob(handle);
        }

        internal static CoreGenerateGeodatabaseJob? PrivateCreateFromHandleInternal_CoreGenerateGeodatabaseJob(nint handle, long instanceId)
        {
            return new CoreGenerateGeodatabaseJob(handle, instanceId);
        }

        /// <summary>
        /// Returns the result, if any, of the job: the generated geodatabase.
        /// </summary>
        public unsafe CoreGeodatabase? Result
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseJob_getResult", this.Handle);
                var tempReturnValue = CoreRT_GenerateGeodatabaseJob_getResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, tempReturnValue, errorHandle);
                var result = CoreGeodatabase.PrivateCreateFromHandle(tempReturnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return result;
            }
        }
    }
}
