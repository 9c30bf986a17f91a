using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The job that generates a geodatabase, held by the native core.
    /// </summary>
    /// <remarks>
    /// Written from its caller (CoreJob's factory, which picks the subclass by the native type): the
    /// handle constructors and the factory method, in the shape of its siblings; everything else
    /// comes from CoreJob.
    /// </remarks>
    internal sealed class CoreGenerateGeodatabaseJob : CoreJob
    {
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
    }
}
