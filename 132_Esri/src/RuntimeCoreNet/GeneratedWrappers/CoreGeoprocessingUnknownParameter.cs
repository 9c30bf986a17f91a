/*
 * Wraps a native geoprocessing parameter handle as a CoreGeoprocessingParameter subtype that adds
 * no members of its own, only two factories: one returns null for a zero handle and one wraps any
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using GCHandle = System.Runtime.InteropServices.GCHandle;

using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreGeoprocessingUnknownParameter : CoreGeoprocessingParameter
    {
        private CoreGeoprocessingUnknownParameter(IntPtr handle) : base(handle)
        {
            // NOP
        }

        internal static new CoreGeoprocessingUnknownParameter PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeoprocessingUnknownParameter instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreGeoprocessingUnknownParameter(handle);
            }

            return instance;
        }

        /// <summary>
        /// Wraps even a zero handle.
        /// </summary>
        internal static CoreGeoprocessingUnknownParameter PrivateCreateFromHandleInternal_CoreGeoprocessingUnknownParameter(IntPtr handle)
        {
            return new CoreGeoprocessingUnknownParameter(handle);
        }
    }
}
