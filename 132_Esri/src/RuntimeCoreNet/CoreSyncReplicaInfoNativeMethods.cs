/*
 * Binds creation and disposal of a native sync replica info built from a model number, 64-bit
 * server and client generations, and a SyncDirection.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal static class CoreSyncReplicaInfoNativeMethods
  {
    /// <summary>
    /// model is a plain int rather than an enum.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSyncReplicaInfo_Create(out IntPtr ppNativeSyncReplicaInfo, int model,
      long serverGen, long clientGen, SyncDirection direction);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSyncReplicaInfo_Dispose(IntPtr pNativeSyncReplicaInfo);
  }
}
