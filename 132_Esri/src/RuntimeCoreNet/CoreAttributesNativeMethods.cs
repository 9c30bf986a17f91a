/*
 * P/Invoke declarations for a native attributes object: create it from a serialized byte array,
 * read its contents back as a buffer, and dispose it.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    internal class CoreAttributesNativeMethods
    {  
        /// <summary>
        /// The byte array is passed as a pointer, with byteCount and attributeCount passed beside
        /// it. The new native handle comes back through the out parameter.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreAttributes_Create")][return: MarshalAs(UnmanagedType.I1)]
          internal static extern bool CoreAttributes_Create(out IntPtr ppNativeAttributes, [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] attributes, uint byteCount, uint attributeCount);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreAttributes_GetBuffer")][return: MarshalAs(UnmanagedType.I1)]
          internal static extern bool CoreAttributes_GetBuffer(IntPtr pNativeAttributes, out NativeByteBuffer attributeBuffer);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreAttributes_Dispose")][return: MarshalAs(UnmanagedType.I1)]
          internal static extern bool CoreAttributes_Dispose(IntPtr pNativeAttributes);
    }
}
