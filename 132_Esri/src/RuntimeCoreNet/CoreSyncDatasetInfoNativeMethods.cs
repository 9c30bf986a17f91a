/*
 * Binds the create, read-back and dispose calls for a native sync dataset info. It holds a layer
 * id, server and client generations as 64-bit numbers, a name and a SyncDirection.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal static class CoreSyncDatasetInfoNativeMethods
  {
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSyncDatasetInfo_Create(out IntPtr ppNativeSyncDatasetInfo, long layerId, 
      long serverGen, long clientGen, [MarshalAs(UnmanagedType.LPWStr)] string name, SyncDirection direction);

    /// <summary>
    /// Returns the same fields that Create takes, except that the name comes back in a
    /// NativeByteBuffer.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSyncDatasetInfo_GetInfo(IntPtr pNativeSyncDatasetInfo, out long layerId, out long serverGen,
      out long clientGen, out NativeByteBuffer nameBuffer, out SyncDirection direction);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSyncDatasetInfo_Dispose(IntPtr pNativeSyncDatasetInfo);
  }
}
