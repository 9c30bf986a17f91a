/*
 * Declares P/Invoke entry points for a native table held as an IntPtr handle, covering reading its
 * extent, its definition and its row count, and disposing of it. Each one returns a one-byte
 * success flag. The extent arrives as a CoreEnvelope2D struct filled in place, and the definition
 * arrives as a NativeByteBuffer.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    internal class CoreTableNativeMethods
    {
        #region Table

        [DllImport(DllNames.dll, EntryPoint = "CoreTable_GetExtent")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreTable_GetExtent(IntPtr pNativeCoreTable, out CoreEnvelope2D extent);

        [DllImport(DllNames.dll, EntryPoint = "CoreTable_GetDefinition")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreTable_GetDefinition(IntPtr pNativeCoreTable, out NativeByteBuffer tableByteBuffer);

        [DllImport(DllNames.dll, EntryPoint = "CoreTable_GetRowCount")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreTable_GetRowCount(IntPtr pNativeCoreTable, out long rowCount);

        [DllImport(DllNames.dll, EntryPoint = "CoreTable_Dispose")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreTable_Dispose(IntPtr pNativeCoreTable);
        #endregion
    }
}
