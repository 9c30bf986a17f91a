// Stand-in for the mobile GIS SDK (previous generation): MobileCacheSyncAgent (ESRI.ArcGIS.Mobile.MobileServices).
using System;
using System.Threading;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.MobileServices
{
    /// <summary>
    /// Downloads the service's features within an extent into every layer of a cache, in the
    /// background; State is Downloading meanwhile.
    /// </summary>
    public class MobileCacheSyncAgent : SyncAgent
    {
        public MobileCacheSyncAgent(FeatureCaching.MobileCache mobileCache)
        {
            if (mobileCache == null)
                throw new ArgumentNullException("mobileCache");
            MobileCache = mobileCache;
        }

        public FeatureCaching.MobileCache MobileCache { get; private set; }

        /// <summary>
        /// Starts the download of the features within the extent; without a connection nothing
        /// is downloaded. The callback, if any, is called with the state object when it ends.
        /// </summary>
        public void BeginDownloadExtent(Geometry extent, double minScale, double maxScale, AsyncCallback callback, object asyncState)
        {
            if (MapDocumentConnection == null)
                return;
            m_cancelPending = false;
            State = SyncState.Downloading;
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    foreach (FeatureSource source in MobileCache.FeatureSources)
                    {
                        if (m_cancelPending)
                            break;
                        FeatureSyncAgent agent = new FeatureSyncAgent(source, MapDocumentConnection);
                        agent.SynchronizationDirection = SyncDirection.DownloadOnly;
                        if (extent != null && !extent.IsEmpty)
                            agent.DownloadFilter = new QueryFilter(extent, GeometricRelationshipType.Intersect);
                        agent.Synchronize();
                    }
                }
                catch (Exception)
                {
                    // A failed download leaves the cache as it was.
                }
                finally
                {
                    State = SyncState.Ready;
                    if (callback != null)
                        callback(new DownloadResult(asyncState));
                }
            });
        }

        private sealed class DownloadResult : IAsyncResult
        {
            private readonly object m_state;

            public DownloadResult(object state)
            {
                m_state = state;
            }

            public object AsyncState { get { return m_state; } }
            public WaitHandle AsyncWaitHandle { get { return new ManualResetEvent(true); } }
            public bool CompletedSynchronously { get { return false; } }
            public bool IsCompleted { get { return true; } }
        }
    }
}
