/*
 * Connects a mobile cache to a map, using either a local cache directory or a mobile service whose
 * content is downloaded into a temporary cache. AddToMap creates and opens the cache. The Opened
 * handler then inserts one map layer per cache layer and builds or checks the feature layer list
 * against a stored checksum. For a service it also starts a sync agent, and the agent downloads
 * again whenever the map extent changes. ServiceInfo holds the persisted settings that ReadXml,
 * WriteXml and Clone move around, while FeatureLayers mirrors its feature layer infos and forwards
 * their property changes as a FeatureLayers change. RemoveFromMap cancels syncing, removes the
 * layers and deletes a temporary cache.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using ESRI.ArcGIS.Mobile.Exceptions;
using ESRI.ArcGIS.Mobile.MobileServices;
using Geometries = ESRI.ArcGIS.Mobile.Geometries;
using FeatureLayer = ESRI.ArcGIS.Mobile.MobileServices.FeatureLayer;
using MapDocumentConnection = ESRI.ArcGIS.Mobile.MobileServices.MapDocumentConnection;
using MobileCacheLayer = ESRI.ArcGIS.Mobile.MobileServices.MobileCacheLayer;
using SyncAgent = ESRI.ArcGIS.Mobile.MobileServices.SyncAgent;
using SyncState = ESRI.ArcGIS.Mobile.MobileServices.SyncState;
using FeatureLayerInfo = ESRI.ArcGIS.Mobile.Client.FeatureLayerInfo;
using MobileCacheMapLayer = ESRI.ArcGIS.Mobile.MobileServices.MobileCacheMapLayer;
using MobileCache = ESRI.ArcGIS.Mobile.FeatureCaching.MobileCache;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources
{
    public class MobileCacheDataSource : MapDataSource
    {
        /// <summary>
        /// The cache created by AddToMap; it is null before that, so the extent and visibility
        /// getters check it first.
        /// </summary>
        private MobileCache m_cache;
        /// <summary>
        /// Sync agent, created only for a service-backed cache once it opens. It stays null for a
        /// local cache, so OnMapExtentChanged does nothing in that case.
        /// </summary>
        private MobileCacheSyncAgent m_agent;
		/// <summary>
		/// Name filled by SetName and by Clone; the Name property reads ServiceInfo instead of this
		/// field.
		/// </summary>
		private string m_name;
        /// <summary>
        /// True when AddToMap built the cache in a temp directory for a service, which tells
        /// RemoveFromMap to delete it after closing.
        /// </summary>
        private bool m_iscacheTemporary;
        /// <summary>
        /// The map layers AddMapLayers created for this cache, kept so Visible can toggle them and
        /// RemoveFromMap can take exactly these out of the map.
        /// </summary>
        private List<MapLayer> m_mapLayers = new List<MapLayer>();

        #region Constructors and Destructors
        /// <summary>
        /// Builds one FeatureLayerDataSource per feature layer info already in serviceInfo. The
        /// CollectionChanged handler is attached before adding, so each added item gets its
        /// PropertyChanged subscription.
        /// </summary>
        public MobileCacheDataSource(MobileCacheInfo serviceInfo)
        {
            this.ServiceInfo = serviceInfo;
            this.FeatureLayers = new ObservableCollection<FeatureLayerDataSource>();
            this.FeatureLayers.CollectionChanged += OnFeatureLayersCollectionChanged;
            foreach (FeatureLayerInfo info in this.ServiceInfo.FeatureLayerInfos)
            {
				FeatureLayers.Add(new FeatureLayerDataSource(info));
            }
        }

        /// <summary>
        /// Starts with an empty MobileCacheInfo; feature layers come later, either from ReadXml or
        /// from the cache once it opens.
        /// </summary>
        public MobileCacheDataSource()
        {
            this.ServiceInfo = new MobileCacheInfo();
            this.FeatureLayers = new ObservableCollection<FeatureLayerDataSource>();
            this.FeatureLayers.CollectionChanged += OnFeatureLayersCollectionChanged;
        }

        #endregion
        #region Public Properties

        public MobileCacheInfo ServiceInfo { get; private set; }

        public override string Name
        {
            get
            {
                // With no name stored, the cache directory stands in as the display name.
                if (ServiceInfo.Name == null)
                {
                    return ServiceInfo.CacheDirectory;
                }
                else
                {
                    return ServiceInfo.Name;
                }
            }
        }

        public override bool Visible
        {
            get
            {
                // The getter reports whether the cache is open, not the state of its map layers.
                // The setter pushes the value to every layer in m_mapLayers.
                if (m_cache == null)
                {
                    return false;
                }
                return m_cache.IsOpen;
            }
            set
            {
                foreach (MapLayer layer in m_mapLayers)
                {
                    layer.Visible = value;
                }
                RaisePropertyChanged("Visible");
            }
        }

        public override MapDataSourceType SourceType
        {
            get
            {
                // The type depends only on whether a service connection exists: no connection
                // means a local cache, and any connection means a mobile server.
                if (ServiceInfo.MobileServiceConnection == null)
                {
                    return MapDataSourceType.MobileCache;
                }
                return MapDataSourceType.MobileServer;
            }
        }

        public override string ResourcePath
        {
            get
            {
                // For a server source the path is the connection URL, so the getter and setter use
                // it in place of the cache directory. The base value is also updated, so the
                // setter's comparison sees the latest value.
                if (SourceType == MapDataSourceType.MobileServer)
                {
                    return ServiceInfo.MobileServiceConnection.Url;
                }
                return base.ResourcePath;
            }
            set
            {
                if (base.ResourcePath != value)
                {
                    if (SourceType == MapDataSourceType.MobileServer)
                    {
                        ServiceInfo.MobileServiceConnection.Url = value;
                    }
                    else
                    {
                        ServiceInfo.CacheDirectory = value;
                    }

                    base.ResourcePath = value;
                }
            }
        }

        public ObservableCollection<FeatureLayerDataSource> FeatureLayers { get; private set; }

        public override Geometries.Envelope InitialExtent
        {
            get
            {
                // Both extents need a cache and a successful AddToMap; before that, or after a
                // failure, they are null.
                if (!IsValid || m_cache == null)
                {
                    return null;
                }
                return m_cache.GetInitialExtent();
            }
        }

        public override Geometries.Envelope FullExtent
        {
            get
            {
                if (!IsValid || m_cache == null)
                {
                    return null;
                }
                return m_cache.GetExtent();
            }
        }

        /// <summary>
        /// Set by OnCacheOpened when a feature layer's server class name ends with
        /// AGM_FieldCrewMembers.
        /// </summary>
        public bool HasFieldCrewTaskLayer { get; private set; }

        /// <summary>
        /// Set by OnCacheOpened when a feature layer's server class name ends with
        /// AGM_FieldCrewLog.
        /// </summary>
        public bool HasFieldCrewLogginLayer { get; private set; }
        #endregion
        #region Public methods
        public override void AddToMap(IMap map)
        {
            try
            {
                base.AddToMap(map);
                // Subscribed for both kinds of cache; the handler returns at once when there is no
                // sync agent.
                map.ExtentChanged += OnMapExtentChanged;
                if (ServiceInfo.MobileServiceConnection != null)
                {
                    try
                    {
                        // Marked temporary before creation so that RemoveFromMap deletes it. A
                        // random file name with its extension dropped gives a fresh folder name
                        // under the temp path.
                        m_iscacheTemporary = true;
                        // create a temp directory that we will use to write cache
                        m_cache = new MobileCache(Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName())));
                        // The request timeout and the token and network credentials are set before
                        // CreateCache makes its first call to the service.
                        ServiceInfo.MobileServiceConnection.WebClientProtocol.Timeout = 30000; // 30 seconds
                        ServiceInfo.MobileServiceConnection.TokenCredential = TokenCredential;
                        ServiceInfo.MobileServiceConnection.WebClientProtocol.Credentials = Credential;
                        ServiceInfo.MobileServiceConnection.CreateCache(m_cache);
                    }
                    catch (TokenCredentialException)
                    {
                        // A token failure leaves a new empty token credential and the Token error
                        // type in place. It then returns without opening the cache, so IsValid
                        // stays false.
                        TokenCredential = new CatalogServices.TokenCredential();
                        this.ErrorType = ErrorType.Token;
                        Error = Resources.TokenCredentialRequired;
                        return;
                    }
                    catch (WebException e)
                    {
                        // Web failures are checked in this order: network credential, token,
                        // service not found, then anything else. The last case records only the
                        // message and keeps the current ErrorType.
                        if (Utility.CheckForWebServiceSecurity(e))
                        {
                            Credential = new NetworkCredential();
                            Error = Resources.NetworkCredentialRequired;
                            this.ErrorType = ErrorType.Credential;
                        }
                        else if (Utility.CheckForTokenSecurity(e))
                        {
                            Error = Resources.TokenCredentialRequired;
                            this.ErrorType = ErrorType.Token;
                        }
                        else if (Utility.CheckForServiceNotFound(e))
                        {
                            this.ErrorType = ErrorType.NotFound;
                            this.Error = e.Message;
                        }
                        else
                        {
                            Error = e.Message;
                        }
                        return;
                    }
                }
                else
                {
                    m_iscacheTemporary = false;
                    m_cache = new MobileCache(ResourcePath);
                }
                // The handler is attached before Open so that the layer setup in OnCacheOpened
                // runs when opening succeeds.
                m_cache.Opened += OnCacheOpened;
                try
                {
					m_cache.Open();
                }
                catch (InvalidSpatialReferenceException)
                {
					Error = Resources.InvalidSpatialReference_Message;
					ErrorType = ErrorType.SpatialRefeferenceMismatch;
                    return;
                }
                catch (Exception e)
                {
					// The checksum error text is what OnCacheOpened throws after setting Error and
					// ErrorType itself, so that case leaves them as set; any other message
					// replaces Error.
					if (e.Message != Resources.MobileCacheDataSource_CheckumError)
					{
						Error = e.Message;
					}
                    return;
                }
                // Reached only when Open returned without error; setting Visible to true then
                // shows every layer AddMapLayers created.
                IsValid = true;
                Visible = true;
            }
            catch (InvalidOperationException ioe)
            {
                // An InvalidOperationException carrying the data-source-not-found text is ignored
                // and Error keeps its value; other messages are recorded.
                if (ioe.Message != Resources.Datasource_not_found)
                {
                    this.Error = ioe.Message;
                }
            }
            catch (Exception e)
            {
                this.Error = e.Message;
                this.ErrorType = ErrorType.Unknown;
            }
        }

        public override void RemoveFromMap()
        {
            try
            {
                // Any running download is cancelled before the cache it writes to is closed.
                if (m_agent != null)
                {
                    m_agent.Cancel();
                }
                // Drawing is suspended while the layers are removed, and the finally block turns
                // it back on even when removal throws.
                Map.DisableDrawing();
                Map.ExtentChanged -= OnMapExtentChanged;
                Map.MapLayers.RemoveRange(m_mapLayers);
                m_mapLayers.Clear();
                // Only an open cache is closed. A temporary cache made for a service is then
                // deleted from disk, while a local one is kept.
                if ((m_cache != null) && (m_cache.IsOpen))
                {
                    m_cache.Close();
                    if (m_iscacheTemporary)
                    {
                        m_cache.DeleteCache();
                    }
                }
                IsValid = false;
            }
            finally
            {
                Map.EnableDrawing();
            }
        }

        public override void ReadXml(XmlReader reader)
        {
            try
            {
                if (ServiceInfo == null)
                {
                    ServiceInfo = new MobileCacheInfo();
                }
                // FeatureLayers is appended to, not cleared, so each info read adds a data source.
                // Any failure is stored in Error instead of being thrown.
                ServiceInfo.ReadXml(reader);
                foreach (FeatureLayerInfo info in ServiceInfo.FeatureLayerInfos)
                {
                    FeatureLayerDataSource dataSource = new FeatureLayerDataSource(info);
                    FeatureLayers.Add(dataSource);
                }
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            if (ServiceInfo == null)
            {
                return;
            }
            // ServiceInfo is written whole by XmlSerializer, the format that ReadXml and Clone
            // read back.
            XmlSerializer serializer = new XmlSerializer(typeof(MobileCacheInfo));
            serializer.Serialize(writer, ServiceInfo);
        }

        public override object Clone()
        {
            // The clone gets its own ServiceInfo and FeatureLayers: this source is written to an
            // in-memory XML string that the clone then reads. Map and IsValid are copied directly.
            MobileCacheDataSource itemClone = new MobileCacheDataSource();
            itemClone.m_name = Name;
            itemClone.ResourcePath = ResourcePath;
            itemClone.Map = Map;
            itemClone.IsValid = IsValid;
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                this.WriteXml(writer);
                using (XmlReader reader = XmlReader.Create(new StringReader(sb.ToString())))
                {
                    itemClone.ReadXml(reader);
                }
            }
            return itemClone;
        }

        #endregion
        #region Private methods

        private void OnFeatureLayerInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged("FeatureLayers");
        }

        private void OnCacheOpened(object sender, EventArgs e)
        {
            // Unsubscribes at once so that a later open of the same cache does not repeat this
            // setup.
            m_cache.Opened -= OnCacheOpened;
            // For a service, a sync agent starts downloading the cache's whole extent right away;
            // OnMapExtentChanged later replaces that request with the visible extent.
            if (ServiceInfo.MobileServiceConnection != null)
            {
                m_agent = new MobileCacheSyncAgent(m_cache);
                m_agent.MapDocumentConnection = ServiceInfo.MobileServiceConnection;
                m_agent.BeginDownloadExtent(m_cache.GetExtent(), 0.0, 0.0, null, null);
            }
            AddMapLayers();
            bool isNewCache = false;
            // A zero checksum with no feature layers means no saved settings were read. The
            // cache's checksum is then recorded and a data source is built for each feature layer
            // in the cache. A layer counts as editable if it allows changes or new features, and
            // annotation layers are made not queryable.
            if ((ServiceInfo.Checksum == 0) && (FeatureLayers.Count == 0))
            {
                isNewCache = true;
                ServiceInfo.Checksum = m_cache.Checksum;
                foreach (Layer layer in m_cache.Layers)
                {
                    FeatureLayer featureLayer = layer as FeatureLayer;
                    if (featureLayer != null)
                    {
                        FeatureLayerDataSource dataSource = new FeatureLayerDataSource(new FeatureLayerInfo(featureLayer.Name));
                        dataSource.FeatureLayerInfo.FeatureLayer = featureLayer;
                        dataSource.FeatureLayerInfo.Editable = featureLayer.AllowModify | featureLayer.AllowNew;
                        if (layer is AnnotationLayer)
                        {
                            dataSource.FeatureLayerInfo.Queryable = false;
                        }
                        FeatureLayers.Add(dataSource);
                        ServiceInfo.FeatureLayerInfos.Add(dataSource.FeatureLayerInfo);
                    }
                }
            }
            // For a new cache the checksums match, since one was just copied from the other. For
            // saved settings, a different checksum empties the layer list and throws, which ends
            // the open; AddToMap recognises that exception by its message.
            if (m_cache.Checksum != ServiceInfo.Checksum)
            {
                FeatureLayers.Clear();
                ErrorType = ErrorType.Checksum;
                Error = Resources.MobileCacheDataSource_CheckumError;
                throw new Exception(Resources.MobileCacheDataSource_CheckumError);
            }
            foreach (FeatureLayerDataSource dataSource in FeatureLayers)
            {
                // Layers restored from XML have no FeatureLayer object yet, so they are looked up
                // in the cache by name.
                if (dataSource.FeatureLayerInfo.FeatureLayer == null)
                {
                    dataSource.FeatureLayerInfo.FeatureLayer = m_cache.Layers[dataSource.FeatureLayerInfo.Name] as FeatureLayer;
                }

                // The isNewCache flag tells the field collection build whether this layer list was
                // just created from the cache.
                dataSource.CreateFeatureFiledsCollection(isNewCache);
                // A layer whose server class ends with AGM_FieldCrewLog becomes a ghost and skips
                // the members check. One ending with AGM_FieldCrewMembers is explicitly set as not
                // a ghost.
                if (dataSource.FeatureLayerInfo.FeatureLayer.ServerFeatureClassName.EndsWith("AGM_FieldCrewLog"))
                {
                    dataSource.Ghost = true;
                    HasFieldCrewLogginLayer = true;
                    continue;
                }
                if (dataSource.FeatureLayerInfo.FeatureLayer.ServerFeatureClassName.EndsWith("AGM_FieldCrewMembers"))
                {
                    dataSource.Ghost = false;
                    HasFieldCrewTaskLayer = true;
                }
            }
        }

        private void OnFeatureLayersCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Keeps one PropertyChanged subscription per item in FeatureLayers, so a change in any
            // feature layer data source raises a FeatureLayers change on this source. Replace and
            // Move do nothing here.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (FeatureLayerDataSource source in e.NewItems)
                    {
                        source.PropertyChanged += new PropertyChangedEventHandler(OnFeatureLayerInfoPropertyChanged);
                    }
					break;

                case NotifyCollectionChangedAction.Remove:
                    foreach (FeatureLayerDataSource source in e.OldItems)
                    {
                        source.PropertyChanged -= OnFeatureLayerInfoPropertyChanged;
                    }
					break;

                case NotifyCollectionChangedAction.Reset:
                    foreach (FeatureLayerDataSource source in FeatureLayers)
                    {
                        source.PropertyChanged -= new PropertyChangedEventHandler(this.OnFeatureLayerInfoPropertyChanged);
                    }
					break;
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Move:
                    return;
            }
        }

        private void AddMapLayers()
        {
            // Clearing first keeps a reopen from stacking old wrappers. Every cache layer gets a
            // map layer, and the whole set is inserted at index 0 of the map's layers.
            m_mapLayers.Clear();
            foreach (Layer layer in m_cache.Layers)
            {
                MobileCacheLayer cacheLayer = layer as MobileCacheLayer;
                MobileCacheMapLayer mapLayer = new MobileCacheMapLayer(cacheLayer);
                m_mapLayers.Add(mapLayer);
            }
            Map.MapLayers.InsertRange(0, m_mapLayers);
        }

        /// <summary>
        /// Uri.Segments keep their trailing slash, so both "services/" and "services" are tried,
        /// ignoring case. For a path /arcgis/services/Parcels/MapServer the segments are "/",
        /// "arcgis/", "services/", "Parcels/", "MapServer" and the result is 2. The result is -1
        /// when no segment matches.
        /// </summary>
        private static int FindUriSegment(Uri serviceUri, string segmentName)
        {
            for (int i = 0; i < serviceUri.Segments.Length; i++)
            {
                if (string.Compare(serviceUri.Segments[i], segmentName + "/", true, CultureInfo.InvariantCulture) == 0)
                {
                    return i;
                }
                if (string.Compare(serviceUri.Segments[i], segmentName, true, CultureInfo.InvariantCulture) == 0)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Runs only while m_name is unset. A local cache takes Path.GetDirectoryName of its cache
        /// directory. A service takes the segment after "services" without its slash, so index 2
        /// moves to 3 and gives "Parcels". Failing that, the URL host is used.
        /// </summary>
        private void SetName()
        {
            if (m_name != null)
            {
                return;
            }
            if (ServiceInfo.MobileServiceConnection == null)
            {
                m_name = Path.GetDirectoryName(ServiceInfo.CacheDirectory);
                return;
            }
            Uri serviceUri = new Uri(ServiceInfo.MobileServiceConnection.Url);
            int index = FindUriSegment(serviceUri, "services");
            if (index > 0)
            {
                if (serviceUri.Segments.Length >= index++)
                {
                    m_name = serviceUri.Segments[index].TrimEnd(new char[] { '/' });
                    return;
                }
            }
            m_name = serviceUri.Host;

        }
  
        /// <summary>
        /// A download still in progress is cancelled so that only the new map extent is fetched.
        /// </summary>
        private void OnMapExtentChanged(object sender, EventArgs e)
        {
            if (m_agent == null)
            {
                return;
            }
            if (m_agent.State == SyncState.Downloading)
            {
                m_agent.Cancel();
            }
            m_agent.BeginDownloadExtent(Map.GetExtent(),0.0,0.0,null,null);
        }
        #endregion

        #region IDataErrorInfo Members
        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override string Validate(string propertyName)
        {
            // Only ServiceInfo is checked here; every other property name goes to the base
            // validation.
            switch (propertyName)
            {
                case "ServiceInfo":
                    if (this.ServiceInfo == null)
                    {
                        return Resources.MobileCacheDataSource_MobileServiceInfoRequired;
                    }
                    break;
            }
            return base.Validate(propertyName);
        }
        #endregion
    }
}
