/*
 * Owns a native replica info handle, created from a managed SyncInfo's model, generations and
 * direction or adopted from a pointer, and disposed in the finalizer.
 */
using System;

namespace RuntimeCoreNet
{
  internal class CoreSyncReplicaInfo
  {
    private IntPtr m_NativeSyncReplicaInfo;

    #region Constructor/Destructor

    public CoreSyncReplicaInfo(SyncInfo info)
    {
      m_NativeSyncReplicaInfo = IntPtr.Zero;
      // The handle is cleared first, and the out parameter then receives the created object.
      var retval = CoreSyncReplicaInfoNativeMethods.CoreSyncReplicaInfo_Create(out m_NativeSyncReplicaInfo, info.Model,
        info.ServerGeneration, info.ClientGeneration, info.Direction);
      Interop.HandleException(retval);
    }

    internal CoreSyncReplicaInfo(IntPtr pNativeSyncReplicaInfo)
    {
      m_NativeSyncReplicaInfo = pNativeSyncReplicaInfo;
    }

    public IntPtr GetPtr()
    {
      return m_NativeSyncReplicaInfo;
    }

    ~CoreSyncReplicaInfo()
    {
      if (m_NativeSyncReplicaInfo != IntPtr.Zero)
        CoreSyncReplicaInfoNativeMethods.CoreSyncReplicaInfo_Dispose(m_NativeSyncReplicaInfo);

      m_NativeSyncReplicaInfo = IntPtr.Zero;
    }

    #endregion Constructor/Destructor
  }
}
