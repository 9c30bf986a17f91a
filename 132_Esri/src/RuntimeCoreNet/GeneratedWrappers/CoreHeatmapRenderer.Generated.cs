using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A heat map's density gradient is derived from the relative intensity of individual points in mapping space.
    /// </summary>
    internal sealed class CoreHeatmapRenderer : CoreRenderer
    {
        /// <summary>
        /// Initializes a new instance class 
        /// </summary>
        private CoreHeatmapRenderer(IntPtr handle) : base(handle)
        { }

        private CoreHeatmapRenderer(IntPtr handle, long instanceId) : base(handle, instanceId)
        { }

        /// <summary>
        /// A zero handle gives null. Otherwise an existing wrapper of this type is reused from the
        /// reference table, keyed by handle and instance id, and a new one is made only when none
        /// is found.
        /// </summary>
        internal static CoreHeatmapRenderer? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreHeatmapRenderer? ret = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                if (FromReferenceTable(handle, instanceId) is CoreHeatmapRenderer fromTable)
                {
                    ret = fromTable;
                }
                else
                {
                    ret = new CoreHeatmapRenderer(handle, instanceId);
                }
            }
            return ret;
        }

        // Special constructor to disambiguate it in situations of handle creation. Due to the caching functionality in CreateFromHandle
        // it's too tricky to pass additional parameters via that codepath. It's easier to do it via a separate instanceId property.
        internal static CoreHeatmapRenderer? PrivateCreateFromHandleInternal_CoreHeatmapRenderer(IntPtr handle, long instanceId)
        {
            // This bypasses the reference table and always builds a new wrapper with the supplied
            // instance id, without checking for a zero handle.
            return new CoreHeatmapRenderer(handle, instanceId);
        }
    }
}
