using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Local.Internal;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using System.ComponentModel;
using ESRI.ArcGIS.Client.Local.Properties;

namespace ESRI.ArcGIS.Client.Local
{
    /// <summary> Feature Service. </summary>
    /// <example>
    /// <![CDATA[
    /// FeatureLayer featureLayer = ...;
    /// LocalFeatureService localPointsFS = LocalFeatureService.GetService(@"C:\Program Files (x86)\ArcGIS\Runtime 10.0.1\Reference Data\Cities.gdb", 500);
    /// featureLayer.Url = localPointsFS.Url;
    /// ]]>
    /// </example>
    public sealed class LocalFeatureService : LocalMapService
    {
        private string _urlFeatureService;
        private List<LayerDetails> _featureLayerDetails;
        private ReadOnlyCollection<LayerDetails> _featureLayerDetailsCollection;
        private bool _enableZDefaults;
        private double _zDefaultValue;

        /// <summary> Initializes a new instance of the <see cref="LocalFeatureService"/> class. </summary>
        public LocalFeatureService()
        {
            // FeatureLayers wraps this same list. Clearing it and refilling it in place updates
            // what callers see without replacing the collection.
            _featureLayerDetails = new List<LayerDetails>();
            _featureLayerDetailsCollection = new ReadOnlyCollection<LayerDetails>(_featureLayerDetails);
        }

        /// <summary> Initializes a new instance of the <see cref="LocalFeatureService"/> class. </summary>
        /// <param name="path"> Path to the Feature Service. </param>
        public LocalFeatureService(string path)
            : this()
        {
            Path = path;
        }

        #region GetService/GetMapService

        /// <summary>
        /// Get an instance of the local FeatureService.
        /// </summary>
        /// <param name="path">Path to the Feature Service.</param>
        /// <param name="callback">Method to call when the async call completes</param>
        public static void GetServiceAsync(string path, Action<LocalFeatureService> callback)
        {
            GetServiceAsyncInternal(path, null, callback);
        }

        /// <summary>
        /// Get an instance of the local FeatureService.
        /// </summary>
        /// <param name="path">Path to the Feature Service.</param>
        public static Task<LocalFeatureService> GetServiceAsync(string path)
        {
            return GetServiceAsyncInternal(path, null, null);
        }

        #endregion

        #region GetService/GetMapService

        /// <summary>
        /// Get an instance of the local FeatureService.
        /// </summary>
        /// <param name="path">Path to the Feature Service.</param>
        /// <param name="maxRecords">Max number of features served by the local map server. If the value is greater than
        /// the value of the MaxRecordCountFactor property of the map document, the value of that property is used instead. The default value is 500.</param>
        /// <param name="callback">Method to call when the async call completes</param>
        public static void GetServiceAsync(string path, int maxRecords, Action<LocalFeatureService> callback)
        {
            GetServiceAsyncInternal(path, maxRecords, callback);
        }

        /// <summary>
        /// Get an instance of the local FeatureService.
        /// </summary>
        /// <param name="path">Path to the Feature Service.</param>
        /// <param name="maxRecords">Max number of features served by the local map server. If the value is greater than
        /// the value of the MaxRecordCountFactor property of the map document, the value of that property is used instead. The default value is 500.</param>
        public static Task<LocalFeatureService> GetServiceAsync(string path, int maxRecords)
        {
            return GetServiceAsyncInternal(path, maxRecords, null);
        }

        /// <summary> Gets the feature service. </summary>
        /// <param name="path"> Path to the Feature Service. </param>
        /// <param name="maxRecords"> Maximum records count. </param>
        /// <param name="callback"> The callback. </param>
        /// <returns> The feature service. </returns>
        internal static Task<LocalFeatureService> GetServiceAsyncInternal(string path, int? maxRecords, Action<LocalFeatureService> callback)
        {
            var ms = FindMapServiceByPath(path, maxRecords);
            var fs = ms as LocalFeatureService;
            // Something is already registered at this path but it is a plain map service, not a
            // feature service. A throwaway failed instance is returned so the callback and the
            // task both receive the error without touching the existing service.
            if (ms != null && fs == null)
            {
                fs = new LocalFeatureService(path);
                fs.FailStart(new LocalServerException(string.Format(Resources.FeatureServ_FailedToCreate0DuplicateServicePath1, "LocalFeatureService", "LocalMapService")));
                if (callback != null)
                    callback(fs);
                // The task is faulted with the same Error the callback saw, so awaiting callers
                // and callback callers get matching results.
                var tcs = new TaskCompletionSource<LocalFeatureService>();
                tcs.TrySetException(fs.Error);
                return tcs.Task;
            }

            if (fs != null)
            {
                // A service that is already running gets its callback right away. Its start task
                // has already completed, so the continuation simply hands back the same instance.
                if (fs.Status == LocalServiceStatus.Running)
                {
                    if (callback != null)
                        callback(fs);
                    // The cast is needed because the start task is typed as LocalService.
                    // AttachedToParent ties the continuation to any enclosing parent task.
                    return fs.GetStartTask().ContinueWith(t => (LocalFeatureService) t.Result, TaskContinuationOptions.AttachedToParent);
                }

                // A service that is stopping at the same path cannot be reused or replaced, so the
                // request fails with a throwaway instance.
                if (fs.Status == LocalServiceStatus.Stopping)
                {
                    fs = new LocalFeatureService(path);
                    fs.FailStart(new LocalServerException(string.Format(Resources.Generic_FailedToCreate0SamePathStopping, "LocalFeatureService")));
                    if (callback != null)
                        callback(fs);
                    var tcs = new TaskCompletionSource<LocalFeatureService>();
                    tcs.TrySetException(fs.Error);
                    return tcs.Task;
                }
            }
            else
            {
                fs = new LocalFeatureService(path);
                // maxRecords is applied only to a newly created instance. An existing one found by
                // path keeps its own value.
                if (maxRecords.HasValue)
                    fs.MaxRecords = maxRecords.Value;
            }

            // The handler removes itself the first time it runs, so the callback fires only once
            // even if the service is started again later.
            EventHandler<AsyncCompletedEventArgs>startCompleteHandler = null;
            startCompleteHandler = (s, e) =>
                                   {
                                       fs.StartCompleted -= startCompleteHandler;
                                       if (callback != null)
                                           callback(fs);
                                   };
            fs.StartCompleted += startCompleteHandler;

            // A service that is already starting is not started again. The caller just joins the
            // pending start task.
            if (!fs.IsActive)
            {
                try
                {
                    fs.StartAsync();
                }
                catch
                {
                    // If StartAsync throws synchronously, the handler is detached so a later start
                    // does not call this callback.
                    fs.StartCompleted -= startCompleteHandler;
                    throw;
                }
            }

            return fs.GetStartTask().ContinueWith(t => (LocalFeatureService) t.Result, TaskContinuationOptions.AttachedToParent);
        }
        #endregion

        #region GetService/GetMapService

        /// <summary>
        /// Get an instance of the local FeatureService and start the service if not already started.
        /// </summary>
        /// <param name="path">Path to the Feature Service.</param>
        public static LocalFeatureService GetService(string path)
        {
            return GetServiceInternal(path, null);
        }

        /// <summary>
        /// Get an instance of the local FeatureService and start the service if not already started.
        /// </summary>
        /// <param name="path">Path to the Feature Service.</param>
        /// <param name="maxRecords">Max number of features served by the local map server. If the value is greater than
        /// the value of the MaxRecordCountFactor property of the map document, the value of that property is used instead. The default value is 500.</param>
        public static LocalFeatureService GetService(string path, int maxRecords)
        {
            return GetServiceInternal(path, maxRecords);
        }

        /// <summary> Gets the service internal. </summary>
        /// <param name="path"> Path to the Feature Service. </param>
        /// <param name="maxRecords"> Maximum records count. </param>
        /// <returns> The service. </returns>
        private static LocalFeatureService GetServiceInternal(string path, int? maxRecords)
        {
            var serviceInstance = FindMapServiceByPath(path, maxRecords);
            var featureInstance = serviceInstance as LocalFeatureService;
            if (serviceInstance != null && featureInstance == null)
                throw new LocalServerException(string.Format(Resources.FeatureServ_FailedToCreate0SamePathInstance1, "LocalFeatureService", "LocalMapService"));

            if (featureInstance != null)
            {
                // The blocking call cannot wait on a start that is already in progress elsewhere,
                // so it throws instead of blocking or returning an instance that is not ready.
                if (featureInstance.Status == LocalServiceStatus.Starting)
                    throw new LocalServerException(string.Format(Resources.Generic_CantWait0SamePathStarting, "LocalFeatureService"));
                if (featureInstance.Status == LocalServiceStatus.Stopping)
                    throw new LocalServerException(string.Format(Resources.Generic_FailedToCreate0SamePathStopping, "LocalFeatureService"));
            }
            else
            {
                featureInstance = new LocalFeatureService(path);
                // Start runs in blocking mode, so the instance returned here has finished
                // starting. As in the async path, maxRecords is applied to the new instance.
                if (maxRecords.HasValue)
                    featureInstance.MaxRecords = maxRecords.Value;
                featureInstance.Start();
            }

            return featureInstance;
        }
        #endregion

        /// <summary> Gets the URL of the Feature Service. </summary>
        /// <value> URL of feature service. </value>
        public string UrlFeatureService
        {
            get { return _urlFeatureService; }
            internal set
            {
                _urlFeatureService = value;
                OnPropertyChanged("UrlFeatureService");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [enable z defaults].
        /// </summary>
        /// <value> Indicate to enable z default value. </value>
        public bool EnableZDefaults
        {
            get { return _enableZDefaults; }
            set
            {
                // These settings are sent when the service starts, so changing them while it is
                // active would have no effect on the running service.
                if (IsActive)
                    throw new InvalidOperationException(string.Format(Resources.Generic_Property0CantChangeWhenServiceRunning, "EnableZDefaults"));

                _enableZDefaults = value;
                OnPropertyChanged("EnableZDefaults");
            }
        }

        /// <summary>
        /// Gets or sets the z default value.
        /// </summary>
        /// <value> Default z value if defaults enabled. </value>
        public double ZDefaultValue
        {
            get { return _zDefaultValue; }
            set
            {
                if (IsActive)
                    throw new InvalidOperationException(string.Format(Resources.Generic_Property0CantChangeWhenServiceRunning, "ZDefaultValue"));

                _zDefaultValue = value;
                OnPropertyChanged("ZDefaultValue");
            }
        }

        #region Service Method

        /// <summary> Start the service. </summary>
        public override Task<LocalService> StartAsync()
        {
            return base.StartAsync();
        }


        /// <summary> Start the service. </summary>
        internal override void StartAsyncImpl()
        {
            // The z default is passed only when EnableZDefaults is set. Otherwise null tells the
            // server not to apply one.
            StartMapServiceInternal(editable: true, zDefaultValue: EnableZDefaults ? (double?)ZDefaultValue : null);
        }

        /// <summary> Start the service. </summary>
        public override void Start()
        {
            try
            {
                // Blocking mode makes the request chain in CompleteStartService run synchronously.
                // The finally block restores Async even if the start throws.
                Mode = MethodMode.Blocking;
                StartMapServiceInternal(editable: true, zDefaultValue: EnableZDefaults ? (double?)ZDefaultValue : null);
            }
            finally
            {
                Mode = MethodMode.Async;
            }
        }

        /// <summary>
        /// Complete start the service.
        /// </summary>
        internal override void CompleteStartService(CreateServiceResponse createServiceResponse)
        {
            string urlMapService = null;
            string urlFeatureService = null;

            // When an endpoint type appears more than once, the last one listed wins.
            foreach(ServiceEndpoint endpoint in createServiceResponse.endpoints)
            {
                if (endpoint.type == "MapServer")
                    urlMapService = LocalServer.RootUrl + endpoint.url;
                if (endpoint.type == "FeatureServer")
                    urlFeatureService = LocalServer.RootUrl + endpoint.url;
            }

            // Both a MapServer and a FeatureServer endpoint must be present. If either one is
            // missing, the start fails instead of leaving a half-initialised service.
            if (urlMapService == null || urlFeatureService == null)
            {
                FailStart(new LocalServerException(string.Format(Resources.FeatureServ_ServiceNotImplement01Endpoints, "MapServer", "FeatureServer")));
                return;
            }

            // The map service info is fetched first, then the feature service info inside its
            // callback. Both results are needed together before the layer details can be built.
            Requests.Start<MapServiceInfo>(urlMapService, null, false, Mode, (mapServiceinfo, requestInfo) =>
                {
                    // Replies that arrive after the service has left Starting, for example because
                    // it was stopped or already failed, are dropped. This keeps them from
                    // overwriting state or failing the service a second time.
                    if (Status != LocalServiceStatus.Starting)
                        return;

                    if (requestInfo.Error != null)
                    {
                        LocalServerException exception = new LocalServerException(Resources.FeatureServ_CantRetrieveInformationMapService, requestInfo.Error);
                        FailStart(exception);
                        return;
                    }

                    // Url for the feature service 
                    Requests.Start<FeatureServiceInfo>(urlFeatureService, null, false, Mode, (featureServiceinfo, requestInfoFS) =>
                    {
                        if (Status != LocalServiceStatus.Starting)
                            return;

                        if (requestInfoFS.Error != null)
                        {
                            LocalServerException exception = new LocalServerException(Resources.FeatureServ_CantRetrieveInformationFeatureService, requestInfoFS.Error);
                            FailStart(exception);
                            return;
                        }

                        UpdateServicesPropertiesCompleteStart(urlFeatureService, urlMapService, mapServiceinfo, featureServiceinfo);
                    });

                });
        }        

        /// <summary> Update Services properties. </summary>
        /// <param name="urlFeatureService"> URL feature service. </param>
        /// <param name="urlMapService"> URL map service. </param>
        /// <param name="mapServiceinfo"> Map service information. </param>
        /// <param name="featureServiceinfo"> Feature service information. </param>
        private void UpdateServicesPropertiesCompleteStart(string urlFeatureService, string urlMapService, MapServiceInfo mapServiceinfo, FeatureServiceInfo featureServiceinfo)
        {            
            UpdateBasicFeatureServiceProperties(urlFeatureService, featureServiceinfo);

            int requestback = 0;
            // If the service lists no layers or tables, no layer callback will run, so the final
            // step that sets the URLs and calls UpdateMapServicePropertiesCompleteStart runs here.
            if (_featureLayerDetails.Count == 0)
            {
                OnPropertyChanged("FeatureLayers");
                UrlMapService = urlMapService;
                UrlFeatureService = urlFeatureService;
                UpdateMapServicePropertiesCompleteStart(urlMapService, mapServiceinfo, false);
                return;
            }

            int nbLayers = _featureLayerDetails.Count;
            Exception requestErrorMessage = null;
            foreach (var layerDetails in _featureLayerDetails)
            {
                // Each layer's callback bumps a shared counter, and the last one to come back
                // finishes or fails the start. A single failed layer fails the whole start, using
                // the last error recorded. For example, with three layers where the second fails,
                // the third reply still reaches the count of 3 and then calls FailStart.
                Requests.Start<LayerInfo>(layerDetails.Url, null, false, Mode, (layerInfo, requestInfo2) =>
                    {
                        if (Status != LocalServiceStatus.Starting)
                            return;
                        requestback++;
                        if (requestInfo2.Error != null)
                        {
                            requestErrorMessage = requestInfo2.Error;
                        }
                        else
                        {
                            // The reply is matched back to its entry by the layer ID it reports,
                            // not by the loop variable. An ID missing from the list is skipped,
                            // but it still counts toward nbLayers.
                            var layerDetails2 = FindFeatureLayerDetails(layerInfo.ID);
                            if (layerDetails2 != null)
                            {
                                if (layerInfo.Capabilities != null)
                                {
                                    layerDetails2.IsQueryable = layerInfo.Capabilities.Contains("Query");
                                    layerDetails2.IsEditable = layerInfo.Capabilities.Contains("Editing");
                                }
                                layerDetails2.HasAttachments = layerInfo.HasAttachments;
                                layerDetails2.Description = layerInfo.Description;
                                // Tables carry no extent or geometry type, so those stay at their
                                // defaults for table entries.
                                if (!layerDetails2.IsTable)
                                {
                                    layerDetails2.Extent = layerInfo.Extent;
                                    layerDetails2.GeometryType = ToGeometryType(layerInfo.GeometryType);
                                }

                            }
                        }

                        if (requestback == nbLayers)
                        {
                            if (requestErrorMessage != null)
                            {
                                LocalServerException exception = new LocalServerException(Resources.FeatureServ_CantRetrieveInformationOnLayers, requestErrorMessage);
                                FailStart(exception);
                                return;
                            }
                            // The URLs are published only after every layer has been filled in.
                            // That way a listener reacting to UrlFeatureService sees complete
                            // FeatureLayers.
                            OnPropertyChanged("FeatureLayers");
                            UrlMapService = urlMapService;
                            UrlFeatureService = urlFeatureService;
                            UpdateMapServicePropertiesCompleteStart(urlMapService, mapServiceinfo, false);
                        }
                    });
            }
        }


        /// <summary> Update Basic feature service properties. </summary>
        /// <param name="url"> URL of the feature service. </param>
        /// <param name="featureService"> Informations about the feature service. </param>
        internal void UpdateBasicFeatureServiceProperties(string url, FeatureServiceInfo featureService)
        {
            // The list is cleared first so a restart never keeps stale entries. Passing null info
            // leaves it empty, which is how CompleteStopService resets it.
            _featureLayerDetails.Clear();
            
            if (featureService != null)
            {
                if (featureService.Layers != null)
                {                    
                    var layers =  featureService.Layers.Select(layer => new LayerDetails()
                                              {
                                                  Url = url + "/" + layer.ID.ToString(),
                                                  Id = layer.ID,
                                                  IsTable = false,
                                                  Name = layer.Name,
                                                  Service = this
                                              });                                        
                    _featureLayerDetails.AddRange(layers);
                }

                if (featureService.Tables != null)
                {                    
                    var tables = featureService.Tables.Select(table => new LayerDetails()
                                              {
                                                  Url = url + "/" + table.ID.ToString(),
                                                  Id = table.ID,
                                                  IsTable = true,
                                                  Name = table.Name,
                                                  Service = this
                                              });                                        
                    // Tables are added after layers, so they come after them in FeatureLayers.
                    _featureLayerDetails.AddRange(tables);
                }
            }
        }

        /// <summary> Complete the service stopping. </summary>
        /// <param name="error"> Error to apply when there is an exception. </param>
        protected internal override void CompleteStopService(Exception error)
        {
            // Layer state is cleared and announced before the base stop runs, so listeners see an
            // empty list when the stop completes.
            UpdateBasicFeatureServiceProperties(null, null);
            OnPropertyChanged("FeatureLayers");
            UrlFeatureService = null;            
            base.CompleteStopService(error);
        }        
        #endregion

        #region Public Method and property
        /// <summary>
        /// Gets the feature layers.
        /// </summary>
        /// <value> List of LayerDetails. </value>
        public ReadOnlyCollection<LayerDetails> FeatureLayers
        {
            get { return _featureLayerDetailsCollection; }
        }

        /// <summary>
        /// Find layer details.
        /// </summary>
        /// <param name="layerName">The name of the layer.</param>
        /// <returns> Returns LayerDetails for the specified name, or null if none exists. </returns>
        public LayerDetails FindFeatureLayerDetails(string layerName)
        {
            // When several layers share a name, the first one wins, and layers come before tables.
            return _featureLayerDetails.FirstOrDefault(layer => layer.Name == layerName);
        }

        /// <summary> Find layer details. </summary>
        /// <param name="id"> The layer identifier. </param>
        /// <returns> Returns LayerDetails for the specified id, or null if none exists. </returns>        
        public LayerDetails FindFeatureLayerDetails(int id)
        {
            return _featureLayerDetails.FirstOrDefault(layer => layer.Id == id);
        }
        #endregion

        /// <summary> Returns a string that represents the current object. </summary>
        /// <returns> A string that represents the current object. </returns>        
        public override string ToString()
        {
            return string.Format("LocalFeatureService Path={0}", Path);
        }
    }

    /// <summary> A class representing Local Feature Service information. </summary>
    public class LayerDetails
    {
        /// <summary> Initializes a new instance of the <see cref="LayerDetails"/> class. </summary>
        internal LayerDetails()
        {
            // An Id of -1 marks an entry that has not been filled in from the service.
            Id = -1;
            IsTable = false;
        }

        /// <summary> Gets the layer id. </summary>
        /// <value> The identifier. </value>
        public int Id { get; internal set; }

        /// <summary> Gets the URL of the layer. </summary>
        /// <value> URL of the layer. </value>
        public string Url { get; internal set; }

        /// <summary> Gets the name. </summary>
        /// <value> The name. </value>
        public string Name { get; internal set; }

        /// <summary> Gets the value indicating if the layer is queryable. </summary>
        /// <value> Queryable. </value>
        public bool IsQueryable { get; internal set; }

        /// <summary> Gets the value indicating if the layer is editable. </summary>
        /// <value> Editable. </value>
        public bool IsEditable { get; internal set; }

        /// <summary> Gets the value indicating if the layer has attachement. </summary>
        /// <value> Has attachments. </value>
        public bool HasAttachments { get; internal set; }

        /// <summary> Gets the extent. </summary>
        /// <value> Extent. </value>
        public Envelope Extent { get; internal set; }

        /// <summary> Gets the description. </summary>
        /// <value> Description. </value>
        public string Description { get; internal set; }

        /// <summary> Gets the type of the geometry. </summary>
        /// <value> Type of the geometry. </value>
        public GeometryType GeometryType { get; internal set; }

        /// <summary> Gets a value indicating whether this instance is a table. </summary>
        /// <value> is table. </value>
        public bool IsTable { get; internal set; }

        /// <summary> Gets the service. </summary>
        /// <value> The service. </value>
        public LocalService Service { get; internal set; }
    }

}
