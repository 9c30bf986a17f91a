/*
 * Wraps a native KML photo overlay node and adds only construction on top of CoreKMLNode.
 * PrivateCreateFromHandle returns null for a zero handle. Otherwise it reads the core instance id
 * and reuses a CoreKMLPhotoOverlay already recorded for that handle and id, creating a new one
 * only when the lookup finds none of this type.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreKMLPhotoOverlay : CoreKMLNode
    {
        private CoreKMLPhotoOverlay(IntPtr handle) : base(handle)
        {
        }

        private CoreKMLPhotoOverlay(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        internal static CoreKMLPhotoOverlay PrivateCreateFromHandle(IntPtr handle)
        {
            CoreKMLPhotoOverlay result = null;
            if (handle != System.IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId) as CoreKMLPhotoOverlay ?? new CoreKMLPhotoOverlay(handle, instanceId);
            }
            return result;
        }

         internal static CoreKMLPhotoOverlay PrivateCreateFromHandleInternal_CoreKMLPhotoOverlay(IntPtr handle, long instanceId)
         {
            return new CoreKMLPhotoOverlay(handle, instanceId);
         }
    }
}
