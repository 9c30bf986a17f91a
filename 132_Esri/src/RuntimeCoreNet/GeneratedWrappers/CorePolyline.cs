/*
 * Wraps a native polyline handle as a CoreMultipart and adds only factories: one maps IntPtr.Zero
 * to null, and the other wraps any handle unchecked.
 */
#nullable enable

using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CorePolyline : CoreMultipart
    {

        private CorePolyline(System.IntPtr handle) : base(handle) { }


        internal static CorePolyline? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CorePolyline? newWrapper = null;
            if (handle != IntPtr.Zero) { newWrapper = new CorePolyline(handle); }
            return newWrapper;
        }

        internal static CorePolyline PrivateCreateFromHandleInternal_CorePolyline(System.IntPtr handle)
        {
            return new CorePolyline(handle);
        }
    }
}
