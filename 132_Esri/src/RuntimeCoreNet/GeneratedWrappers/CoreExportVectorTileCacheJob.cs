/*
 * Wraps a native export-vector-tile-cache job handle as a CoreJob subclass. The two factories
 * differ only in how they treat a zero handle.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal class CoreExportVectorTileCacheJob : CoreJob
    {
        protected CoreExportVectorTileCacheJob(IntPtr handle) : base(handle) { }

        internal static CoreExportVectorTileCacheJob PrivateCreateFromHandle(IntPtr handle)
        {
            CoreExportVectorTileCacheJob toReturn = null;
            // A zero handle gives null rather than a wrapper around nothing; the Internal factory
            // below skips this check.
            if (handle != IntPtr.Zero)
                toReturn = new CoreExportVectorTileCacheJob(handle);
            return toReturn;
        }

        internal static CoreExportVectorTileCacheJob PrivateCreateFromHandleInternal_CoreExportVectorTileCacheJob(IntPtr handle)
        {
            return new CoreExportVectorTileCacheJob(handle);
        }
    }
}
