/*
 * Downloads the feature data of a project's operational map layers into local caches on a
 * background thread and reports progress through the PackageItemStatus event. BeginDownloadData
 * queues one thread-pool job that walks the layers in order, handing mobile-service layers to
 * DownloadMobileServiceCache and feature-service layers to DownloadFeatureServiceCache; each
 * writes into a folder named after the layer under the document's TemporaryLocation\mobilecaches.
 * CancelDownloadData, called from another thread, shares _cancel, _waitEvent and
 * _featureServiceConnection with the running job to stop the current replica request or sync.
 * After a cancel the job deletes the cache folders of those two layer types.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    using ESRI.ArcGIS.Mobile.CatalogServices;
    using ESRI.ArcGIS.Mobile.Client;
    using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
    using ESRI.ArcGIS.Mobile.ClientManager.Properties;
    using ESRI.ArcGIS.Mobile.FeatureCaching;
    using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;
    using ESRI.ArcGIS.Mobile.Geometries;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Threading;

    public class PrePackageData
    {
        /// <summary>
        /// Set by CancelDownloadData and read by the worker threads between steps; cleared again at
        /// each BeginDownloadData.
        /// </summary>
        private bool _cancel;
        /// <summary>
        /// Becomes true when the queued job finishes; with _cancel it makes CancelDownloadData do
        /// nothing after the end or on a second call.
        /// </summary>
        private bool _completed;
        /// <summary>
        /// Backing delegate for PackageItemStatus; add and remove lock on this instance so
        /// subscribing from another thread does not lose handlers.
        /// </summary>
        private EventHandler<PackageDataEventArgs> _packageItemStatus;
        /// <summary>
        /// Holds the replica manager of the feature-service layer being downloaded so
        /// CancelDownloadData can cancel its pending request; it is null until the first
        /// feature-service layer starts.
        /// </summary>
        private FeatureServiceReplicaManager _featureServiceConnection;
        /// <summary>
        /// DownloadData blocks on this until the sync agent reports Ready or a cancel arrives.
        /// </summary>
        private AutoResetEvent _waitEvent = new AutoResetEvent(false);

        /// <summary>
        /// Handlers run on thread-pool threads, not on the thread that called BeginDownloadData.
        /// </summary>
        public event EventHandler<PackageDataEventArgs> PackageItemStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add
            {
                this._packageItemStatus = (EventHandler<PackageDataEventArgs>) Delegate.Combine(this._packageItemStatus, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)] remove
            {
                this._packageItemStatus = (EventHandler<PackageDataEventArgs>) Delegate.Remove(this._packageItemStatus, value);
            }
        }

        /// <summary>
        /// Returns at once; with no area of interest it starts nothing and raises no event.
        /// </summary>
        public void BeginDownloadData(ProjectDocument document)
        {
            if (document.AreaOfInterests.Count >= 1)
            {
                this._completed = false;
                this._cancel = false;
                // The whole download runs on one pool thread, so layers are processed one after
                // another.
                ThreadPool.QueueUserWorkItem(delegate (object d) {
                    foreach (OperationalMapLayerModel model in document.OperationMapLayerModels)
                    {
                        if (model.SourceType == MapLayerModelType.MobileServer)
                        {
                            this.DownloadMobileServiceCache(document, model as MobileCacheMapLayerModel);
                        }
                        else if (model.SourceType == MapLayerModelType.FeatureService)
                        {
                            this.DownloadFeatureServiceCache(document, model as FeatureServiceMapLayerModel);
                        }
                    }
                    // The cancel message carries Completed true, marking the end of the whole job
                    // for listeners.
                    if (this._cancel)
                    {
                        this.RaiseStatusMessage(new PackageDataEventArgs { 
                            Name = document.Name,
                            Message = Resources.Download_Cancelled,
                            Completed = true
                        });
                        foreach (OperationalMapLayerModel model2 in document.OperationMapLayerModels)
                        {
                            if ((model2.SourceType == MapLayerModelType.MobileServer) || (model2.SourceType == MapLayerModelType.FeatureService))
                            {
                                // For TemporaryLocation "C:\Temp\proj" and layer "Roads" this is
                                // "C:\Temp\proj\mobilecaches\Roads", the same folder the download
                                // methods fill.
                                string path = System.IO.Path.Combine(System.IO.Path.Combine(document.TemporaryLocation, "mobilecaches"), model2.Name);
                                if (Directory.Exists(path))
                                {
                                    Directory.Delete(path, true);
                                }
                            }
                        }
                    }
                    // Set last, so CancelDownloadData still acts while the cleanup above runs.
                    this._completed = true;
                });
            }
        }

        public void CancelDownloadData()
        {
            if (!this._cancel && !this._completed)
            {
                if (this._featureServiceConnection != null)
                {
                    this._featureServiceConnection.CreateReplicaAsyncCancel();
                }
                // _cancel is set before the event is signalled, so a DownloadData woken by the
                // signal already sees the flag and cancels its agent.
                this._cancel = true;
                this._waitEvent.Set();
            }
        }

        /// <summary>
        /// Syncs one feature source from the service into its cache once per area of interest, each
        /// pass downloading only features whose geometry intersects that area's extent.
        /// </summary>
        private void DownloadData(MobileServiceConnection connection, FeatureSource fsSource, IList<AreaOfInterest> areas, bool syncAttachments)
        {
            using (FeatureSyncAgent agent = new FeatureSyncAgent(fsSource, connection))
            {
                foreach (AreaOfInterest interest in areas)
                {
                    Envelope envelope = new Envelope(interest.Extent);
                    // An area outside the cache's full extent reports Layer_Extent_Outside and
                    // returns, so later areas of this source are not synced and no exception
                    // reaches the caller.
                    if (!fsSource.MobileCache.FullExtent.Intersects(envelope))
                    {
                        this.RaiseStatusMessage(new PackageDataEventArgs { 
                            Name = fsSource.Name,
                            Message = Resources.Layer_Extent_Outside
                        });
                        return;
                    }
                    agent.DownloadFilter = new QueryFilter(envelope, GeometricRelationshipType.Intersect);
                    agent.SynchronizationDirection = SyncDirection.DownloadOnly;
                    agent.StateChanged += new EventHandler(this.agent_StateChanged);
                    agent.SynchronizeAttachments = syncAttachments;
                    FeatureSyncResults results = null;
                    ManualResetEvent syncDone = new ManualResetEvent(false);
                    // Synchronize runs on a second pool thread so this thread can wait on
                    // _waitEvent and call agent.Cancel while it runs; the finally signals syncDone
                    // even if Synchronize throws.
                    ThreadPool.QueueUserWorkItem(delegate (object d) {
                        try
                        {
                            results = agent.Synchronize() as FeatureSyncResults;
                        }
                        finally
                        {
                            syncDone.Set();
                        }
                    });
                    // When a cancel has already happened the wait is skipped and the agent is
                    // cancelled straight away.
                    if (!this._cancel)
                    {
                        this._waitEvent.WaitOne();
                    }
                    if (this._cancel)
                    {
                        agent.Cancel();
                    }
                    // Waiting for syncDone makes sure results is written and the agent is idle
                    // before the handler is removed and the agent disposed.
                    syncDone.WaitOne();
                    syncDone.Close();
                    agent.StateChanged -= new EventHandler(this.agent_StateChanged);
                    // Clears any signal left from this pass, so the next area waits afresh for its
                    // own Ready state.
                    this._waitEvent.Reset();
                    // results is null when Synchronize returned no FeatureSyncResults; then no
                    // error is raised.
                    if ((results != null) && (results.Exception != null))
                    {
                        // A sync error is rethrown to DownloadMobileServiceCache, which reports it
                        // and stops that layer.
                        throw results.Exception;
                    }
                }
            }
        }

        /// <summary>
        /// Only the Ready state releases the wait in DownloadData; other state changes are ignored.
        /// </summary>
        private void agent_StateChanged(object sender, EventArgs e)
        {
            if (((FeatureSyncAgent) sender).State == SyncState.Ready)
            {
                this._waitEvent.Set();
            }
        }

        /// <summary>
        /// Creates a fresh cache folder for the layer and requests one replica covering all enabled
        /// feature sources, blocking the pool thread until the asynchronous completion handler
        /// signals resetEvent.
        /// </summary>
        private void DownloadFeatureServiceCache(ProjectDocument document, FeatureServiceMapLayerModel mapLayer)
        {
            EventHandler<AsyncRequestCompletedEventArgs<IDictionary<int, FeatureServiceReplicaResults>>> handler = null;
            if ((mapLayer.ServiceInfo != null) && mapLayer.ServiceInfo.HasService)
            {
                this.RaiseStatusMessage(new PackageDataEventArgs { 
                    Name = mapLayer.Name,
                    Message = Resources.Download_CreateSchema
                });
                ManualResetEvent resetEvent = new ManualResetEvent(false);
                try
                {
                    // Any earlier cache for the layer is removed so the replica starts from an
                    // empty folder.
                    string mobilePath = System.IO.Path.Combine(System.IO.Path.Combine(document.TemporaryLocation, "mobilecaches"), mapLayer.Name);
                    if (Directory.Exists(mobilePath))
                    {
                        Directory.Delete(mobilePath, true);
                    }
                    // The manager is also stored in the field so CancelDownloadData can reach it;
                    // both manager and cache are disposed when the block ends.
                    using (FeatureServiceReplicaManager manager = this._featureServiceConnection = new FeatureServiceReplicaManager())
                    using (MobileCache cache = new MobileCache(mobilePath))
                    {
                        FeatureServiceMapLayerInfo serviceInfo = mapLayer.ServiceInfo as FeatureServiceMapLayerInfo;
                        this._featureServiceConnection.Url = serviceInfo.FeatureServiceConnection.Url;
                        this._featureServiceConnection.TokenCredential = serviceInfo.FeatureServiceConnection.TokenCredential;
                        this._featureServiceConnection.Credentials = serviceInfo.FeatureServiceConnection.Credentials;
                        this._featureServiceConnection.MobileCache = cache;
                        // Maps feature source id to its replica option; a repeated id makes Add
                        // throw, which the catch below reports as PreCache_Error.
                        Dictionary<int, CreateReplicaOption> areas = new Dictionary<int, CreateReplicaOption>();
                        List<string> list = new List<string>();
                        foreach (FeatureSourceModel model2 in mapLayer.FeatureSourceModels)
                        {
                            if (model2.OperationId == FeatureSourceOperationIds.Disabled)
                            {
                                this.RaiseStatusMessage(new PackageDataEventArgs { 
                                    Name = model2.FeatureSourceInfo.Name,
                                    Message = Resources.Download_Skipped_Hidden
                                });
                            }
                            else
                            {
                                list.Add(model2.FeatureSource.Name);
                                areas.Add(model2.FeatureSource.Id, new CreateReplicaOption { IncludeAttachments = model2.AllowAttachments });
                            }
                        }
                        this.RaiseStatusMessage(new PackageDataEventArgs { 
                            Name = mapLayer.Name,
                            Message = Resources.DownloadingMessage
                        });
                        // When every source is disabled no request is made and no completion
                        // message is raised for the layer.
                        if (areas.Count > 0)
                        {
                            FeatureServiceReplicaManager manager2 = this._featureServiceConnection;
                            if (handler == null)
                            {
                                // Runs when the replica request ends, reporting either the error
                                // or completion, and then releases the wait below.
                                handler = delegate (object sender, AsyncRequestCompletedEventArgs<IDictionary<int, FeatureServiceReplicaResults>> args) {
                                    if (args.Error != null)
                                    {
                                        this.RaiseStatusMessage(new PackageDataEventArgs { 
                                            Name = mapLayer.Name,
                                            Message = Resources.PreCache_Error,
                                            Error = args.Error
                                        });
                                    }
                                    else
                                    {
                                        this.RaiseStatusMessage(new PackageDataEventArgs { 
                                            Name = mapLayer.Name,
                                            Message = Resources.Download_Complete,
                                            Completed = true
                                        });
                                    }
                                    resetEvent.Set();
                                };
                            }
                            manager2.CreateReplicaAsyncCompleted += handler;
                            // Only the first area of interest's extent is sent; BeginDownloadData
                            // ensures at least one exists.
                            this._featureServiceConnection.CreateReplicaAsync(document.AreaOfInterests[0].Extent, areas);
                            resetEvent.WaitOne();
                        }
                    }
                }
                catch (Exception exception)
                {
                    this.RaiseStatusMessage(new PackageDataEventArgs { 
                        Name = mapLayer.Name,
                        Message = Resources.PreCache_Error,
                        Error = exception
                    });
                }
                finally
                {
                    // Runs whether the download succeeded, failed or was cancelled.
                    mapLayer.CacheStatus = CacheStatus.New;
                    resetEvent.Close();
                }
            }
        }

        /// <summary>
        /// Builds an empty cache from the mobile service's schema, then syncs each eligible feature
        /// source through DownloadData, reporting each source's outcome and the layer's final
        /// status.
        /// </summary>
        private void DownloadMobileServiceCache(ProjectDocument document, MobileCacheMapLayerModel mapLayer)
        {
            if ((mapLayer.ServiceInfo != null) && mapLayer.ServiceInfo.HasService)
            {
                this.RaiseStatusMessage(new PackageDataEventArgs { 
                    Name = mapLayer.Name,
                    Message = Resources.Download_CreateSchema
                });
                try
                {
                    string mobilePath = System.IO.Path.Combine(System.IO.Path.Combine(document.TemporaryLocation, "mobilecaches"), mapLayer.Name);
                    if (Directory.Exists(mobilePath))
                    {
                        Directory.Delete(mobilePath, true);
                    }
                    using (MobileServiceConnection connection = new MobileServiceConnection())
                    {
                        using (MobileCache cache = new MobileCache(mobilePath))
                        {
                            MobileCacheMapLayerInfo serviceInfo = mapLayer.ServiceInfo as MobileCacheMapLayerInfo;
                            connection.Url = serviceInfo.MobileServiceConnection.Url;
                            connection.TokenCredential = serviceInfo.MobileServiceConnection.TokenCredential;
                            connection.WebClientProtocol.Credentials = serviceInfo.MobileServiceConnection.WebClientProtocol.Credentials;
                            connection.WebClientProtocol.Timeout = 0xc350;
                            this.RaiseStatusMessage(new PackageDataEventArgs { 
                                Name = mapLayer.Name,
                                Message = Resources.DownloadingMessage
                            });
                            // CreateCache writes the service's schema into the folder; the cache
                            // must then be opened before its feature sources can be synced.
                            connection.CreateCache(mobilePath);
                            cache.Open();
                            try
                            {
                                foreach (FeatureSourceModel model2 in mapLayer.FeatureSourceModels)
                                {
                                    try
                                    {
                                        if (model2.OperationId == FeatureSourceOperationIds.Disabled)
                                        {
                                            this.RaiseStatusMessage(new PackageDataEventArgs { 
                                                Name = model2.FeatureSourceInfo.Name,
                                                Message = Resources.Download_Skipped_Hidden
                                            });
                                        }
                                        else
                                        {
                                            // Effectively true when DownloadUpdates is set or the
                                            // source is ReadOnly: DownloadUpdates false with
                                            // ReadOnly downloads, while DownloadUpdates false with
                                            // any other enabled operation is skipped as read-only.
                                            if (model2.DownloadUpdates || ((model2.OperationId == FeatureSourceOperationIds.ReadOnly) && !model2.DownloadUpdates))
                                            {
                                                this.RaiseStatusMessage(new PackageDataEventArgs { 
                                                    Name = model2.FeatureSourceInfo.Name,
                                                    Message = Resources.DownloadingMessage
                                                });
                                                // GetFeatureSource yields null when the cache has no
                                                // source with this id.
                                                this.DownloadData(connection, this.GetFeatureSource(cache, model2.FeatureSource.Id), document.AreaOfInterests, model2.AllowAttachments);
                                            }
                                            else
                                            {
                                                this.RaiseStatusMessage(new PackageDataEventArgs { 
                                                    Name = model2.FeatureSourceInfo.Name,
                                                    Message = Resources.Download_Skipped_Readonly
                                                });
                                            }
                                            // A cancel takes effect after the current source; the
                                            // remaining sources are not visited.
                                            if (this._cancel)
                                            {
                                                break;
                                            }
                                        }
                                        continue;
                                    }
                                    catch (Exception exception)
                                    {
                                        this.RaiseStatusMessage(new PackageDataEventArgs { 
                                            Name = model2.FeatureSourceInfo.Name,
                                            Message = Resources.PreCache_Error,
                                            Error = exception
                                        });
                                        return;
                                    }
                                }
                            }
                            finally
                            {
                                if (cache.IsOpen)
                                {
                                    cache.Close();
                                }
                            }
                        }
                    }
                    // Here the cancel message carries Completed false, unlike the job-level cancel
                    // message in BeginDownloadData.
                    if (this._cancel)
                    {
                        this.RaiseStatusMessage(new PackageDataEventArgs { 
                            Name = mapLayer.Name,
                            Message = Resources.Download_Cancelled,
                            Completed = false
                        });
                    }
                    else
                    {
                        this.RaiseStatusMessage(new PackageDataEventArgs { 
                            Name = mapLayer.Name,
                            Message = Resources.Download_Complete,
                            Completed = true
                        });
                    }
                }
                catch (Exception exception2)
                {
                    this.RaiseStatusMessage(new PackageDataEventArgs { 
                        Name = mapLayer.Name,
                        Message = Resources.PreCache_Error,
                        Error = exception2
                    });
                }
                finally
                {
                    mapLayer.CacheStatus = CacheStatus.New;
                }
            }
        }

        /// <summary>
        /// Linear search by id; returns null when no feature source matches.
        /// </summary>
        private FeatureSource GetFeatureSource(MobileCache mobileCache, int id)
        {
            foreach (FeatureSource source in mobileCache.FeatureSources)
            {
                if (source.Id == id)
                {
                    return source;
                }
            }
            return null;
        }

        /// <summary>
        /// Invokes the handlers synchronously on the current worker thread, so a slow handler
        /// delays the download.
        /// </summary>
        private void RaiseStatusMessage(PackageDataEventArgs eventArgs)
        {
            if (this._packageItemStatus != null)
            {
                this._packageItemStatus(this, eventArgs);
            }
        }
    }
}
