/*
 * Wraps a native tiled sublayer handle in a managed object and offers only the factory paths the
 * core's return values use. PrivateCreateFromHandle gives null for a zero handle, reuses a wrapper
 * already in the reference table for the same instance id, and otherwise builds a new one.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreArcGISTiledSublayer : CoreArcGISSublayer
    {

        private CoreArcGISTiledSublayer(IntPtr handle) : base(handle)
        {}

        private CoreArcGISTiledSublayer(IntPtr handle, long instanceId) : base(handle, instanceId)
        {}

        internal static new CoreArcGISTiledSublayer PrivateCreateFromHandle(IntPtr handle)
        {
            CoreArcGISTiledSublayer result = null;
            if (handle != IntPtr.Zero)
            {
                
                long instanceId = CoreArcGISSublayer.GetCoreInstanceId(handle);
                
                // The as-cast gives null when no entry exists or the entry has another type, so a
                // new wrapper is built below.
                result = CoreArcGISSublayer.FromReferenceTable(handle,instanceId) as CoreArcGISTiledSublayer;

                if (result == null)
                {
                    // new references come as owned; no need to AddRef for owned.
                    result = new CoreArcGISTiledSublayer(handle, instanceId);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds a wrapper without looking in the reference table.
        /// </summary>
        internal static new CoreArcGISTiledSublayer PrivateCreateFromHandleInternal_CoreArcGISTiledSublayer(IntPtr handle, long instanceId)
        {
            return new CoreArcGISTiledSublayer(handle, instanceId);
        }
    }
}
