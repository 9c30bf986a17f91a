/*
 * Converts between a managed SyncDatasetInfo and a native dataset info object whose handle this
 * class owns. One constructor creates the native object from the managed fields, and the other
 * adopts an existing pointer. GetInfo copies the values back into a new SyncDatasetInfo, and the
 * finalizer disposes the handle.
 */
using System;

namespace RuntimeCoreNet
{
  internal class CoreSyncDatasetInfo
  {
    private IntPtr m_NativeSyncDatasetInfo;

      #region Constructor/Destructor

    public CoreSyncDatasetInfo(SyncDatasetInfo info)
    {
      var retval = CoreSyncDatasetInfoNativeMethods.CoreSyncDatasetInfo_Create(out m_NativeSyncDatasetInfo,
        info.LayerId, info.ServerGeneration, info.ClientGeneration, info.Name, info.Direction);
      Interop.HandleException(retval);
    }

      internal CoreSyncDatasetInfo(IntPtr pNativeSyncDatasetInfo)
      {
          m_NativeSyncDatasetInfo = pNativeSyncDatasetInfo;
      }

      public IntPtr GetPtr()
      {
        return m_NativeSyncDatasetInfo;
      }

      internal SyncDatasetInfo GetInfo()
      {
        var info = new SyncDatasetInfo();
        var nameBuffer = new NativeByteBuffer();
        // The native call writes layer id, generations and direction straight into the new info's
        // members through out parameters, while the name arrives separately in a buffer.
        var retval = CoreSyncDatasetInfoNativeMethods.CoreSyncDatasetInfo_GetInfo(m_NativeSyncDatasetInfo,
                                                                  out info.LayerId,
                                                                  out info.ServerGeneration,
                                                                  out info.ClientGeneration,
                                                                  out nameBuffer,
                                                                  out info.Direction);

        Interop.HandleException(retval);
        var reader = nameBuffer.GetReader();
        // The name is decoded as UTF-8 only after the status check has run.
        info.Name = reader.ReadUTF8String();

        return info;
      }

      ~CoreSyncDatasetInfo()
      {
          if (m_NativeSyncDatasetInfo != IntPtr.Zero)
              CoreSyncDatasetInfoNativeMethods.CoreSyncDatasetInfo_Dispose(m_NativeSyncDatasetInfo);

          m_NativeSyncDatasetInfo = IntPtr.Zero;
      }

    #endregion Constructor/Destructor
  }
}
