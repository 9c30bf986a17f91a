using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Releases buffers the native renderer hands out.
    /// </summary>
    internal static class NativeBufferMethods
    {
        private const string Dll = "RuntimeCoreNET.dll";

        [DllImport(Dll, EntryPoint = "BufferRelease")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool ReleaseBuffer(IntPtr buffer);
    }
}
