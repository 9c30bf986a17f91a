/*
 * Wraps a native feature cache handle. It can be created from a database path plus a temp path,
 * list its feature sources, create and apply delta databases, and read or write replica sync
 * state. Each method forwards the handle to CoreFeatureCacheNativeMethods and checks the bool
 * result with Interop.HandleException. Results are decoded from NativeByteBuffer objects with a
 * BinaryReader in a fixed field order, so these readers must match the native layout exactly. The
 * handle is released only by the finalizer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
namespace RuntimeCoreNet
{
    internal class CoreFeatureCache
    {
        /// <summary>
        /// Native handle. It stays IntPtr.Zero after the parameterless constructor, and the
        /// finalizer treats zero as nothing to dispose.
        /// </summary>
        private IntPtr _pNativeFeatureCache;

        internal CoreFeatureCache()
        {
        }

        internal CoreFeatureCache(IntPtr pNativeFeatureCache)
        {
            this._pNativeFeatureCache = pNativeFeatureCache;
        }

        internal CoreFeatureCache(string databasePath)
        {
            // The native create call receives the path from FileUtils.GetTempPath() together with
            // databasePath, and fills the handle through the out parameter.
            Interop.HandleException(CoreFeatureCacheNativeMethods.CoreFeatureCache_Create(
                out _pNativeFeatureCache,
                FileUtils.GetTempPath(),
                databasePath));
        }

        internal IReadOnlyList<CoreFeatureSource> GetFeatureSources()
        {
            NativeByteBuffer byteBuffer = new NativeByteBuffer();
            Interop.HandleException(CoreFeatureCacheNativeMethods.CoreFeatureCache_GetFeatureSources(_pNativeFeatureCache, out byteBuffer));

            // The buffer layout is an Int32 count followed by that many native pointers. Zero
            // pointers are skipped, so the list can be shorter than the count. For example, count
            // 3 with pointers (p, 0, q) gives two sources.
            if (byteBuffer.Buffer != IntPtr.Zero && byteBuffer.BufferLength > 0)
            {
                BinaryReader reader = byteBuffer.GetReader();
                Int32 length = reader.ReadInt32();
                IList<CoreFeatureSource> featureSources = null;
                for (int i = 0; i < length; i++)
                {
                    // The list is created inside the loop, so a count of zero never creates it and
                    // the method returns null instead of an empty list.
                    if(featureSources == null)
                        featureSources = new List<CoreFeatureSource>();
                    IntPtr db = reader.ReadIntPtr();
                    if (db != IntPtr.Zero)
                    {
                        featureSources.Add(new CoreFeatureSource(db));
                    }
                }

                if(featureSources != null)
                    return new System.Collections.ObjectModel.ReadOnlyCollection<CoreFeatureSource>(featureSources);
            }
            return null;
        }
        
        internal void SyncReplicaDatabase(string deltaDatabasePath)
        {
            Interop.HandleException(CoreFeatureCacheNativeMethods.CoreFeatureCache_SyncReplicaDatabase(_pNativeFeatureCache, deltaDatabasePath));
        }

        internal void CreateDeltaDatabase(string deltaDatabasePath)
        {
            Interop.HandleException(CoreFeatureCacheNativeMethods.CoreFeatureCache_CreateDeltaDatabase(_pNativeFeatureCache, deltaDatabasePath));
        }

        internal void AcknowledgeUpload()
        {
            Interop.HandleException(CoreFeatureCacheNativeMethods.CoreFeatureCache_AcknowledgeUpload(_pNativeFeatureCache));
        }

        internal void UpdateSyncReplica(Int64 serverGen)
        {
            Interop.HandleException(CoreFeatureCacheNativeMethods.CoreFeatureCache_UpdateSyncReplica(_pNativeFeatureCache, serverGen));
        }

        ~CoreFeatureCache()
        {
            if (_pNativeFeatureCache != IntPtr.Zero)
                CoreFeatureCacheNativeMethods.CoreFeatureCache_Dispose(_pNativeFeatureCache);
            _pNativeFeatureCache = IntPtr.Zero;
        }



        internal bool HasChanges()
        {
            bool tf;
            // tf is filled by the native call through the out parameter. The call's return status
            // goes to HandleException separately.
            Interop.HandleException(CoreFeatureCacheNativeMethods.CoreFeatureCache_GetHasChanges(_pNativeFeatureCache, out tf));
          return tf;
        }

        /// <summary>
        /// Appends dataset entries to the caller's SyncDatasets list and returns the replica-level
        /// info. SyncDatasets must be non-null whenever the dataset buffer is non-empty. An empty
        /// replica buffer leaves syncInfo at its defaults.
        /// </summary>
        internal SyncInfo GetSyncInfo(IList<SyncDatasetInfo> SyncDatasets)
        {
            SyncInfo syncInfo = new SyncInfo();
            NativeByteBuffer replicaInfoBuffer = new NativeByteBuffer();
            NativeByteBuffer datasetInfoBuffer = new NativeByteBuffer();

            Interop.HandleException(CoreFeatureCacheNativeMethods.CoreFeatureCache_GetSyncReplicaInfo(
                _pNativeFeatureCache, 
                out replicaInfoBuffer, 
                out datasetInfoBuffer));
            // The replica buffer is read in this order: UTF-8 GUID string, Int32 model, Int64
            // client generation, Int64 server generation, and Int32 direction cast to
            // SyncDirection.
            if (replicaInfoBuffer.Buffer != IntPtr.Zero && replicaInfoBuffer.BufferLength > 0)
            {
                BinaryReader reader = replicaInfoBuffer.GetReader();
                syncInfo.ReplicaGuid = reader.ReadUTF8String();
                syncInfo.Model = reader.ReadInt32();
                syncInfo.ClientGeneration = reader.ReadInt64();
                syncInfo.ServerGeneration = reader.ReadInt64();
                syncInfo.Direction = (SyncDirection)reader.ReadInt32();
            }

            if (datasetInfoBuffer.Buffer != IntPtr.Zero && datasetInfoBuffer.BufferLength > 0)
            {
                BinaryReader reader = datasetInfoBuffer.GetReader();
                int datasetCount = reader.ReadInt32();

                // Each dataset record is read in this order: Int64 client generation, Int64 server
                // generation, Int32 direction, Int64 layer id, and UTF-8 name. Entries are added
                // to whatever the list already holds.
                for (int i = 0; i < datasetCount; ++i)
                {
                    SyncDatasetInfo info = new SyncDatasetInfo();
                    info.ClientGeneration = reader.ReadInt64();
                    info.ServerGeneration = reader.ReadInt64();
                    info.Direction = (SyncDirection)reader.ReadInt32();
                    info.LayerId = reader.ReadInt64();
                    info.Name = reader.ReadUTF8String();
                    SyncDatasets.Add(info);
                }
            }
            return syncInfo;
        }

        internal void SetSyncInfo(SyncInfo info, IList<SyncDatasetInfo> syncDatasets)
        {
            // A null dataset list returns before any native call, so the replica info is not
            // written either.
            if (syncDatasets == null)
                return;

            //create a native info object
            CoreSyncReplicaInfo cinfo = new CoreSyncReplicaInfo(info); 
            IntPtr pinfo = cinfo.GetPtr();

            //create an array of native dataset info objects
            int count = syncDatasets.Count;
            // One native wrapper is created per dataset and held in coreDatasets. This keeps their
            // native objects alive until after the call that uses their raw pointers.
            CoreSyncDatasetInfo[] coreDatasets = syncDatasets
                .Select(d => new CoreSyncDatasetInfo(d))
                .ToArray();

            //create a corresponding array of pointers
            //so we can pass all dataset infos in one p/invoke
            IntPtr[] dDatasets = coreDatasets
                .Select(d => d.GetPtr())
                .ToArray();

            // count is taken from syncDatasets.Count, which equals dDatasets.Length because both
            // arrays are projected from the same list.
            Interop.HandleException(CoreFeatureCacheNativeMethods.CoreFeatureCache_SetSyncReplicaInfo(
                _pNativeFeatureCache,
                pinfo,
                dDatasets,
                count));

            GC.KeepAlive(coreDatasets); //prevent GC finalization while pointers are in use
            GC.KeepAlive(cinfo);
        }
    }
}
