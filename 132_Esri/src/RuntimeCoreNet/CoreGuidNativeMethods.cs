/*
 * P/Invoke entry points into RuntimeCoreNETDesktop.dll that act on a native GUID handle; each uses
 * Cdecl and returns a bool marshalled as one byte.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    internal static class CoreGuidNativeMethods
    {
        /// <summary>
        /// Disposes the native GUID behind the handle.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreGuid_Dispose(IntPtr pNativeGuid);

        /// <summary>
        /// The text form comes back in a NativeByteBuffer filled by the native side.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreGuid_ToString(IntPtr pNativeGuid, out NativeByteBuffer buffer);

        /// <summary>
        /// The raw bytes come back the same way, through an out NativeByteBuffer.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreGuid_GetBytes(IntPtr pNativeGuid, out NativeByteBuffer buffer);
    }
}
