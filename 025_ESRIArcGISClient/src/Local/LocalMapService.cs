using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Local.Internal;
using ESRI.ArcGIS.Client.Local.Properties;
using ESRI.ArcGIS.Client.Tasks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Local map service.
    /// </summary>
    /// <remarks>
    /// <para><b>Using a Local Map Service</b></para>
    /// <para>You can use a local map service with the standard ArcGIS Runtime SDK for WPF API objects that access a map service:</para>
    /// <list type="bullet">
    /// <item>For map display and analysis, use <see cref="ESRI.ArcGIS.Client.ArcGISDynamicMapServiceLayer"/>.</item>
    /// <item>For geoprocessing tasks, use <see cref="ESRI.ArcGIS.Client.Tasks.Geoprocessor"/>.</item>
    /// <item>For directly querying data, use <see cref="ESRI.ArcGIS.Client.Tasks.QueryTask"/>.</item>
    /// </list>
    /// <para>You use the local server API to get the URL. The actual map service object model exposed by <b>LocalMapService</b> is
    /// intended as an auxiliary API providing information about the local map service, for example layers defined by the map
    /// document, initial and full extent defined by the map document, or the current status of the service.</para>
    /// <para><b>Service States</b></para>
    /// <para>Services on a local server can have to following states:</para>
    /// <list type="bullet">
    /// <item><see cref="LocalServiceStatus.Stopped"/> - No service of this name and type has been started on the local server.</item>
    /// <item><see cref="LocalServiceStatus.Starting"/> - The service has been requested by the client and is in the process of startup.</item>
    /// <item><see cref="LocalServiceStatus.Running"/> - The service has been successfully started and is running on the local server.</item>
    /// <item><see cref="LocalServiceStatus.Stopping"/> - The server is in the process of being taken down.</item>
    /// <item><see cref="LocalServiceStatus.Error"/> - There was an error attempting to start or stop the service on the server.</item>
    /// </list>
    /// <para>The status of a service can be found on <see cref="LocalService.Status"/>. The <see cref="LocalService.StartCompleted"/>
    /// and <see cref="LocalService.StopCompleted"/> events report the status when starting and stopping a service.</para>
    /// </remarks>
    public class LocalMapService : LocalService
    {
        private string _path;
        private bool _enableDynamicLayers;
        private string _urlMapService;
        private List<LayerDetails> _layerDetails;
        private ReadOnlyCollection<LayerDetails> _layerDetailsCollection;
        private SpatialReference _spatialReference;
        private Envelope _initialExtent;
        private Envelope _fullExtent;
        private string _units;
        private string _copyrightText;
        private string _description;
        private string _mapName;

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalMapService"/> class.
        /// </summary>
        /// <remarks>
        /// <para>The <see cref="Path"/> property must be set before trying to access or start map service.</para>
        /// </remarks>
        public LocalMapService()
        {
            _layerDetails = new List<LayerDetails>();
            _layerDetailsCollection = new ReadOnlyCollection<LayerDetails>(_layerDetails);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalMapService"/> class with the specified path to the .mxd file.
        /// </summary>
        /// <param name="path">The full path to the document to be served by this service.</param>
        public LocalMapService(string path)
            : this()
        {
            Path = path;
        }

        /// <summary>
        /// Gets or sets the full path of the document served by the started service.
        /// </summary>
        internal string FullPath
        {
            get;
            set;
        }

        /// <summary>
        /// Starts a local map service after ensuring the local server is started.
        /// </summary>
        /// <param name="path">The path to the service.</param>
        /// <param name="callback">The callback method to execute when the map service has been started.</param>
        /// <exception cref="LocalServerException">The local server or the service could not be started.</exception>
        /// <remarks>
        /// <para>If the local map service with the same path is already running, a new service is not started and the callback is called
        /// immediately.</para>
        /// <para>If a local map service with the same path is stopping, the callback is called with <see cref="LocalService.Status"/> set to
        /// <see cref="LocalServiceStatus.Error"/> and <see cref="LocalService.Error"/> set to an exception message explaining why it could
        /// not be started.</para>
        /// <para>If the local map service is starting, a new service is not started and the callback is called once the already-running
        /// service has started.</para>
        /// </remarks>
        public static void GetServiceAsync(string path, Action<LocalMapService> callback)
        {
            GetServiceAsyncInternal(path, null, null, callback);
        }

        /// <summary>
        /// Starts a local map service after ensuring the local server is started.
        /// </summary>
        /// <param name="path">The path to the service.</param>
        /// <returns>A task representing the service being started.</returns>
        /// <exception cref="LocalServerException">The local server or the service could not be started.</exception>
        /// <remarks>
        /// <para>If the local map service with the same path is already running, a new service is not started and the task is completed
        /// immediately.</para>
        /// <para>If a local map service with the same path is stopping, the task fails and the returned task is faulted with an
        /// exception message explaining why it could not be started.</para>
        /// <para>If the local map service is starting, a new service is not started and the task completes once the already-running
        /// service has started.</para>
        /// </remarks>
        public static Task<LocalMapService> GetServiceAsync(string path)
        {
            return GetServiceAsyncInternal(path, null, null, null);
        }

        /// <summary>
        /// Starts a local map service after ensuring the local server is started.
        /// </summary>
        /// <param name="path">The path to the service.</param>
        /// <param name="maxRecords">The maximum number of features that can be returned from query operations.</param>
        /// <param name="callback">The callback method to execute when the map service has been started.</param>
        /// <exception cref="ArgumentException"><paramref name="maxRecords"/> is less than 0.</exception>
        /// <exception cref="LocalServerException">The local server or the service could not be started.</exception>
        /// <remarks>
        /// <para>If the local map service with the same path and the same <paramref name="maxRecords"/> is already running, a new service is
        /// not started and the callback is called immediately.</para>
        /// <para>If a local map service with the same path is stopping, the callback is called with <see cref="LocalService.Status"/>
        /// set to <see cref="LocalServiceStatus.Error"/> and <see cref="LocalService.Error"/> set to an exception message explaining why
        /// it could not be started.</para>
        /// <para>If the local map service is starting, a new service is not started and the callback is called once the already-running
        /// service has been started.</para>
        /// </remarks>
        public static void GetServiceAsync(string path, int maxRecords, Action<LocalMapService> callback)
        {
            GetServiceAsyncInternal(path, maxRecords, null, callback);
        }

        /// <summary>
        /// Starts a local map service after ensuring the local server is started.
        /// </summary>
        /// <param name="path">The path to the service.</param>
        /// <param name="maxRecords">The maximum number of features that can be returned from query operations.</param>
        /// <returns>A task representing the service being started.</returns>
        /// <exception cref="ArgumentException"><paramref name="maxRecords"/> is less than 0.</exception>
        /// <exception cref="LocalServerException">The local server or the service could not be started.</exception>
        /// <remarks>
        /// <para>If the local map service with the same path and the same <paramref name="maxRecords"/> is already running, a new service is
        /// not started and the task is completed immediately.</para>
        /// <para>If a local map service with the same path is stopping, the task fails and the returned task is faulted with an
        /// exception message explaining why it could not be started.</para>
        /// <para>If the local map service is starting, a new service is not started and the task completes once the already-running
        /// service has been started.</para>
        /// </remarks>
        public static Task<LocalMapService> GetServiceAsync(string path, int maxRecords)
        {
            return GetServiceAsyncInternal(path, maxRecords, null, null);
        }

        /// <summary>
        /// Starts a local map service after ensuring the local server is started.
        /// </summary>
        /// <param name="path">The path to the service.</param>
        /// <param name="maxRecords">The maximum number of features that can be returned from query operations.</param>
        /// <param name="enableDynamicLayers">Indicates if the value of <see cref="EnableDynamicLayers"/> is <c>True</c> or <c>False</c>.</param>
        /// <param name="callback">The callback method to execute when the map service has been started.</param>
        /// <exception cref="ArgumentException"><paramref name="maxRecords"/> is less than 0.</exception>
        /// <exception cref="LocalServerException">The local server or the service could not be started.</exception>
        /// <remarks>
        /// <para>If the local map service with the same path and the same <paramref name="maxRecords"/> is already running, a new service is
        /// not started and the callback is called immediately.</para>
        /// <para>If a local map service with the same path is stopping, the callback is called with <see cref="LocalService.Status"/>
        /// set to <see cref="LocalServiceStatus.Error"/> and <see cref="LocalService.Error"/> set to an exception message explaining why
        /// it could not be started.</para>
        /// <para>If the local map service is starting, a new service is not started and the callback is called once the already-running
        /// service has started.</para>
        /// </remarks>
        public static void GetServiceAsync(string path, int maxRecords, bool enableDynamicLayers, Action<LocalMapService> callback)
        {
            GetServiceAsyncInternal(path, maxRecords, enableDynamicLayers, callback);
        }

        /// <summary>
        /// Starts a local map service after ensuring the local server is started.
        /// </summary>
        /// <param name="path">The path to the service.</param>
        /// <param name="maxRecords">The maximum number of features that can be returned from query operations.</param>
        /// <param name="enableDynamicLayers">Indicates if the value of <see cref="EnableDynamicLayers"/> is <c>True</c> or <c>False</c>.</param>
        /// <returns>A task representing the service being started.</returns>
        /// <exception cref="ArgumentException"><paramref name="maxRecords"/> is less than 0.</exception>
        /// <exception cref="LocalServerException">The local server or the service could not be started.</exception>
        /// <remarks>
        /// <para>If the local map service with the same path and the same <paramref name="maxRecords"/> is already running, a new service is
        /// not started and the task is completed immediately.</para>
        /// <para>If a local map service with the same path is stopping, the task fails and the returned task is faulted with an
        /// exception message explaining why it could not be started.</para>
        /// <para>If the local map service is starting, a new service is not started and the task completes once the already-running
        /// service has been started.</para>
        /// </remarks>
        public static Task<LocalMapService> GetServiceAsync(string path, int maxRecords, bool enableDynamicLayers)
        {
            return GetServiceAsyncInternal(path, maxRecords, enableDynamicLayers, null);
        }

        /// <summary>
        /// Shared by all GetServiceAsync overloads. A null maxRecords or enableDynamicLayers means
        /// "any value" when looking for an existing service and "keep the default" when creating a
        /// new one.
        /// </summary>
        internal static Task<LocalMapService> GetServiceAsyncInternal(string path, int? maxRecords, bool? enableDynamicLayers, Action<LocalMapService> callback)
        {
            LocalMapService ms = FindMapServiceByPath(path, maxRecords, enableDynamicLayers);
            if (ms != null)
            {
                if (ms.Status == LocalServiceStatus.Running)
                {
                    if (callback != null)
                        callback(ms);

                    // For a running service the callback runs immediately, before the returned
                    // task is observed; the task still comes from the existing start task so both
                    // overloads return the same kind of result.
                    return ms.GetStartTask()
                             .ContinueWith(t => (LocalMapService)t.Result, TaskContinuationOptions.AttachedToParent);
                }
                else if (ms.Status == LocalServiceStatus.Stopping)
                {
                    // A service with the same path that is still stopping cannot be reused or
                    // replaced, so a throwaway instance is created only to carry the failure to
                    // the callback and the faulted task; it is never started.
                    ms = new LocalMapService(path);
                    if (maxRecords != null)
                        ms.MaxRecords = maxRecords.Value;
                    if (enableDynamicLayers != null)
                        ms.EnableDynamicLayers = enableDynamicLayers.Value;
                    // The message argument names the type, giving the resource string its
                    // placeholder value.
                    ms.FailStart(new LocalServerException(string.Format(Resources.Generic_FailedToCreate0SamePathStopping, "LocalMapService")));
                    if (callback != null)
                        callback(ms);
                    // A separate completion source is used because the throwaway instance has no
                    // start in progress whose task could be returned.
                    var tcs = new TaskCompletionSource<LocalMapService>();
                    tcs.TrySetException(ms.Error);
                    return tcs.Task;
                }
            }
            else
            {
                ms = new LocalMapService(path);
                if (enableDynamicLayers != null)
                    ms.EnableDynamicLayers = enableDynamicLayers.Value;
                if (maxRecords != null)
                    ms.MaxRecords = maxRecords.Value;
            }

            // The handler must be declared and assigned separately so the lambda can refer to
            // itself when unsubscribing.
            EventHandler<AsyncCompletedEventArgs> startCompleteHandler = null;
            // The handler removes itself on first call so a later restart of the same shared
            // service does not call this caller's callback again.
            startCompleteHandler = (s, e) =>
            {
                ms.StartCompleted -= startCompleteHandler;
                if (callback != null)
                    callback(ms);
            };
            // The handler is attached before StartAsync so a start that completes synchronously
            // still reaches the callback.
            ms.StartCompleted += startCompleteHandler;

            // A service found in the Starting state is already active; it is not started again,
            // and the caller only waits on its existing start task and StartCompleted.
            if (!ms.IsActive)
            {
                try
                {
                    ms.StartAsync();
                }
                catch
                {
                    // If StartAsync throws synchronously, the handler is detached so it does not
                    // fire on some later start, and the exception reaches the caller unchanged.
                    ms.StartCompleted -= startCompleteHandler;
                    throw;
                }
            }
            return ms.GetStartTask()
                     .ContinueWith(t => (LocalMapService)t.Result, TaskContinuationOptions.AttachedToParent);
        }

        /// <summary>
        /// Starts a local map service after ensuring the local server is started.
        /// </summary>
        /// <param name="path">The path to the map service.</param>
        /// <exception cref="LocalServerException">The map service could not be started.</exception>
        /// <returns>A running <see cref="LocalMapService"/> with the specified path.</returns>
        /// <remarks>
        /// <para>If the local map service with the same path is already running, a new service is
        /// not started and the existing service is returned.</para>
        /// <para>If the local map service with the same path is in the process of stopping, an exception is thrown that explains that a
        /// service with the same path cannot be started until the existing service has stopped.</para>
        /// <para>If the local map service with the same path is in the process of starting, an exception is thrown.</para>
        /// </remarks>
        public static LocalMapService GetService(string path)
        {
            return GetServiceInternal(path, null, null);
        }

        /// <summary>
        /// Starts a local map service after ensuring the local server is started.
        /// </summary>
        /// <param name="path">The path to the map service.</param>
        /// <param name="maxRecords">The maximum number of features that can be returned from query operations.</param>
        /// <exception cref="ArgumentException"><paramref name="maxRecords"/> is less than 0.</exception>
        /// <exception cref="LocalServerException">The local map service could not be started.</exception>
        /// <returns>A running <see cref="LocalMapService"/> with the specified path and <see cref="MaxRecords"/>.</returns>
        /// <remarks>
        /// <para>If the local map service with the same path and <paramref name="maxRecords"/> is already running, a new service is not
        /// started and the existing service is returned.</para>
        /// <para>If the <see cref="LocalMapService"/> with the same path and <paramref name="maxRecords"/> is in the process of stopping,
        /// an exception is thrown that explains that a new service with the same path cannot be created until the existing service has
        /// stopped.</para>
        /// <para>If the <see cref="LocalMapService"/> with the same path and <paramref name="maxRecords"/> is in the process of starting,
        /// an exception is thrown.</para>
        /// </remarks>
        public static LocalMapService GetService(string path, int maxRecords)
        {
            return GetServiceInternal(path, maxRecords, null);
        }

        /// <summary>
        /// Starts a local map service after ensuring the local server is started.
        /// </summary>
        /// <param name="path">The path to the map service.</param>
        /// <param name="maxRecords">The maximum number of features that can be returned from query operations.</param>
        /// <param name="enableDynamicLayers">Indicates if the value of <see cref="EnableDynamicLayers"/> is <c>True</c> or <c>False</c>.</param>
        /// <exception cref="ArgumentException"><paramref name="maxRecords"/> is less than 0.</exception>
        /// <exception cref="LocalServerException">The local map service could not be started.</exception>
        /// <returns>A running <see cref="LocalMapService"/> with the specified path and <see cref="MaxRecords"/>.</returns>
        /// <remarks>
        /// <para>If the local map service with the same path and <paramref name="maxRecords"/> is already running, a new service is not
        /// started and the existing service is returned.</para>
        /// <para>If the <see cref="LocalMapService"/> with the same path and <paramref name="maxRecords"/> is in the process of stopping,
        /// an exception is thrown that explains that a new service with the same path cannot be created until the existing service has
        /// stopped.</para>
        /// <para>If the <see cref="LocalMapService"/> with the same path and <paramref name="maxRecords"/> is in the process of starting,
        /// an exception is thrown.</para>
        /// </remarks>
        public static LocalMapService GetService(string path, int maxRecords, bool enableDynamicLayers)
        {
            return GetServiceInternal(path, maxRecords, enableDynamicLayers);
        }

        /// <summary>
        /// Blocking counterpart of GetServiceAsyncInternal. It cannot wait on a service that is
        /// still starting, so that case throws instead of waiting for completion.
        /// </summary>
        internal static LocalMapService GetServiceInternal(string path, int? maxRecords, bool? enableDynamicLayers)
        {
            LocalMapService ms = FindMapServiceByPath(path, maxRecords, enableDynamicLayers);
            if (ms != null)
            {
                if (ms.Status == LocalServiceStatus.Stopping)
                {
                    throw new LocalServerException(string.Format(Resources.Generic_FailedToCreate0SamePathStopping, "LocalMapService"));
                }
                if (ms.Status == LocalServiceStatus.Starting)
                {
                    throw new LocalServerException(string.Format(Resources.Generic_CantWait0SamePathStarting, "LocalMapService"));
                }
                return ms;
            }

            ms = new LocalMapService(path);
            if (enableDynamicLayers != null)
                ms.EnableDynamicLayers = enableDynamicLayers.Value;
            if (maxRecords != null)
                ms.MaxRecords = maxRecords.Value;
            ms.Start();
            return ms;
        }

        internal override string AutoName
        {
            get
            {
                // HTTP paths fall back to the base name; file paths use the document file name
                // without its extension, for example "C:\maps\city.mxd" gives "city".
                return FileUtils.IsHttp(FullPath) ? base.AutoName : System.IO.Path.GetFileNameWithoutExtension(FullPath);
            }
        }

        /// <summary>
        /// Gets or sets the path to the document to be served by this service.
        /// </summary>
        /// <exception cref="InvalidOperationException">When trying to set the property while the local service is running.</exception>
        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                // Path, EnableDynamicLayers, DynamicWorkspaces and MaxRecords are sent to the
                // server only at start, so changes are rejected while the service is active.
                if (IsActive)
                {
                    throw new InvalidOperationException(string.Format(Resources.Generic_Property0CantChangeWhenServiceRunning, "Path"));
                }
                _path = value;
                OnPropertyChanged("Path");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the service is to support dynamic data workspaces, layers, or joins.
        /// </summary>
        /// <remarks>
        /// <para>If you plan to dynamically add a workspace, layer, or join, make sure you specifically set the value of
        /// <b>EnableDynamicLayers</b> to <c>True</c> to ensure the local map service generates the correct response for the request.</para>
        /// </remarks>
        /// <exception cref="InvalidOperationException">When trying to set the property while the local service is running.</exception>
        public bool EnableDynamicLayers
        {
            get
            {
                return _enableDynamicLayers;
            }
            set
            {
                if (IsActive)
                {
                    throw new InvalidOperationException(string.Format(Resources.Generic_Property0CantChangeWhenServiceRunning, "EnableDynamicLayers"));
                }
                _enableDynamicLayers = value;
                OnPropertyChanged("EnableDynamicLayers");
            }
        }

        /// <summary>
        /// A collection of dynamic workspace definitions.
        /// </summary>
        /// <remarks>
        /// <para>If you plan to dynamically add a workspace, layer, or join, make sure you specifically set the value of
        /// <see cref="EnableDynamicLayers"/> to <c>True</c> to ensure the local map service generates the correct response for the request.</para>
        /// <para>The <see cref="WorkspaceInfo.Id"/> of each workspace must be unique within the collection, otherwise the service
        /// fails to start.</para>
        /// </remarks>
        /// <exception cref="InvalidOperationException">When trying to set the property while the local service is running.</exception>
        public WorkspaceInfoCollection DynamicWorkspaces
        {
            get
            {
                return _dynamicWorkspaces;
            }
            set
            {
                if (IsActive)
                {
                    throw new InvalidOperationException(string.Format(Resources.Generic_Property0CantChangeWhenServiceRunning, "DynamicWorkspaces"));
                }
                _dynamicWorkspaces = value;
                OnPropertyChanged("DynamicWorkspaces");
            }
        }

        #region Background Start/Stop
        /// <summary>Starts the service asynchronously.</summary>
        /// <returns>A task that represents starting the service.</returns>
        public override Task<LocalService> StartAsync()
        {
            return base.StartAsync();
        }

        internal override void StartAsyncImpl()
        {
            StartMapServiceInternal(false);
        }

        /// <summary>Starts the service synchronously.</summary>
        public override void Start()
        {
            try
            {
                // Mode is switched to Blocking so the requests made during start run
                // synchronously; the finally block always restores Async, even when the start
                // throws.
                Mode = Internal.MethodMode.Blocking;
                StartMapServiceInternal(false);
            }
            finally
            {
                Mode = Internal.MethodMode.Async;
            }
        }

        /// <summary>
        /// The steps run in order: validation failures end the start through FailStart instead of
        /// throwing, and FullPath is only recorded once the file is known to exist, so
        /// FindMapServiceByPath never matches a service that failed validation.
        /// </summary>
        internal void StartMapServiceInternal(bool editable, double? zDefaultValue = null)
        {
            if (Path == null)
            {
                FailStart(new InvalidOperationException(string.Format(Resources.Generic_0PropertyNotSetCantStartService, "Path")));
                return;
            }

            if (IsActive)
            {
                FailStart(new InvalidOperationException(Resources.Generic_InServiceCantBeStarted));
                return;
            }

            // Ids must be unique across workspaces, as WorkspaceInfoComparer judges them; for
            // example, three workspaces where two share an id give a distinct count of 2 against a
            // count of 3, so the start fails.
            if (DynamicWorkspaces != null && DynamicWorkspaces.Count > 0 &&
                DynamicWorkspaces.Distinct(new WorkspaceInfoComparer()).Count() != DynamicWorkspaces.Count)
            {
                FailStart(new ArgumentException(string.Format(
                    Resources.MapService_0in1MustHaveUniqueIds, "WorkspaceInfos", "DynamicWorkspaces")));
                return;
            }

            string fullpath = Path;
            fullpath = FileUtils.MakeFullPath(fullpath);
            // HTTP paths are passed on to the local server without a file existence check.
            if (!FileUtils.IsHttp(fullpath))
            {
                if (!File.Exists(fullpath))
                {
                    FailStart(new FileNotFoundException(Resources.Generic_SpecifiedPathNotFound, fullpath));
                    return;
                }
            }
            FullPath = fullpath;

            QueryParameters qp = new QueryParameters
            {
                { "type", "MapServer" },
                { "filePath", fullpath },
                { "maxRecords", MaxRecords.ToString(CultureInfo.InvariantCulture) }
            };
            // Flag options are added with a null value; only the presence of the key carries
            // meaning.
            if (editable)
                qp.Add("editable", null);
            if (EnableDynamicLayers)
                qp.Add("enableDynamicLayers", null);
            if (DynamicWorkspaces != null && DynamicWorkspaces.Count > 0)
            {
                var serializableDynamicWorkspaces = DynamicWorkspaces.Select(wi => new SerializableWorkspaceInfo(wi));
                qp.Add("dynamicDataWorkspaces", Json.SerializeArray(serializableDynamicWorkspaces));
            }
            // The test is against null and not zero, because a default Z of 0 is a real setting
            // and still has to turn on enableZDefaults.
            if (zDefaultValue != null) // 0 is valid
            {
                qp.Add("enableZDefaults", null);
                qp.Add("zDefaultValue", zDefaultValue.Value.ToString(CultureInfo.InvariantCulture));
            }

            StartServiceInternal(qp);
        }

        /// <summary>
        /// Matches on the normalized full path, so relative and absolute forms of the same document
        /// find the same service. FullPath is only set once a start has begun and is cleared on
        /// stop, so stopped services never match. A null filter accepts any value of that setting.
        /// </summary>
        internal static LocalMapService FindMapServiceByPath(string path, int? maxRecords, bool? enableDynamicLayers = null)
        {
            string fullpath = FileUtils.MakeFullPath(path);
            return LocalServer.Services.OfType<LocalMapService>().FirstOrDefault(s => 
                fullpath == s.FullPath && 
                (enableDynamicLayers == null || enableDynamicLayers == s.EnableDynamicLayers) &&
                (maxRecords == null || maxRecords == s.MaxRecords) );
        }
        #endregion

        /// <summary>
        /// Gets the base URL for the local server map service.
        /// </summary>
        /// <remarks>
        /// <para>The URL is built from the <see cref="LocalServer.RootUrl"/> and the map service endpoint returned by the local server.</para>
        /// <para>Once started, the service will be available via the REST API for this URL.</para>
        /// </remarks>
        public string UrlMapService
        {
            get
            {
                return _urlMapService;
            }
            internal set
            {
                _urlMapService = value;
                OnPropertyChanged("UrlMapService");
            }
        }

        /// <summary>This API supports the Esri infrastructure and is not intended to be called directly from your code.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void CompleteStartService(CreateServiceResponse createServiceResponse)
        {
            string localUrlMapService = null;
            // Only the first endpoint whose type is "MapServer" is used; the root URL is prepended
            // because the endpoint URL is relative to the local server.
            foreach (ServiceEndpoint endpoint in createServiceResponse.endpoints)
            {
                if (endpoint.type == "MapServer")
                {
                    localUrlMapService = LocalServer.RootUrl + endpoint.url;
                    break;
                }
            }
            if (localUrlMapService == null)
            {
                FailStart(new LocalServerException(string.Format(Resources.Generic_ServiceNotImplement0Endpoint, "MapServer")));
                return;
            }

            Requests.Start<MapServiceInfo>(localUrlMapService, null, false, Mode, (mapServiceInfo, requestInfo) =>
            {
                // The map service info request completes after the fact; if the service stopped or
                // failed while it was in flight, its result is dropped so a stopping or stopped
                // service is not moved back to Running.
                if (Status != LocalServiceStatus.Starting)
                    return;
                if (requestInfo.Error != null)
                {
                    var ex = new LocalServerException(string.Format(Resources.MapService_CantRetrieveInformationInA0, "MapService"), requestInfo.Error);
                    FailStart(ex);
                    return;
                }

                UpdateMapServicePropertiesCompleteStart(localUrlMapService, mapServiceInfo, true);
            });
        }

        internal void UpdateMapServicePropertiesCompleteStart(string urlMapService, MapServiceInfo mapServiceInfo, bool setUrls)
        {
            UpdateBasicMapServiceProperties(urlMapService, mapServiceInfo);
            // _layerDetails is assigned in the constructor and never set to null elsewhere in this
            // class, so this early return does not happen through the code in this file.
            if (_layerDetails == null)
                return;

            // Layer details are created from the basic map info first, then enriched from the
            // "/layers" response by id; entries the second response returns but the first did not
            // list are ignored because FindMapLayerDetails returns null for them.
            Requests.Start<LayersInfo>(urlMapService + "/layers", null, false, Mode, (layersInfo, requestInfo2) =>
            {
                // A result that arrives after the service stopped or failed is dropped, so the
                // service is not moved back to Running.
                if (Status != LocalServiceStatus.Starting)
                    return;
                if (requestInfo2.Error != null)
                {
                    var ex = new LocalServerException(string.Format(Resources.MapService_CantRetrieveInformationInA0, "MapService"), requestInfo2.Error);
                    FailStart(ex);
                    return;
                }

                LayerDetails details;
                foreach (LayerInfo layerDetails in layersInfo.Layers)
                {
                    details = FindMapLayerDetails(layerDetails.ID);
                    if (details != null)
                    {
                        // Capabilities is a string checked with substring matches; when it is
                        // absent, IsQueryable and IsEditable keep whatever values they already
                        // had.
                        if (layerDetails.Capabilities != null)
                        {
                            details.IsQueryable = layerDetails.Capabilities.Contains("Query");
                            details.IsEditable = layerDetails.Capabilities.Contains("Editing");
                        }
                        details.HasAttachments = layerDetails.HasAttachments;
                        details.Description = layerDetails.Description;
                        details.Extent = layerDetails.Extent;
                        details.GeometryType = ToGeometryType(layerDetails.GeometryType);
                    }
                }

                // Tables get the same treatment as layers, except Extent and GeometryType, which
                // are not copied for tables.
                foreach (LayerInfo tableDetails in layersInfo.Tables)
                {
                    details = FindMapLayerDetails(tableDetails.ID);
                    if (details != null)
                    {
                        if (tableDetails.Capabilities != null)
                        {
                            details.IsQueryable = tableDetails.Capabilities.Contains("Query");
                            details.IsEditable = tableDetails.Capabilities.Contains("Editing");
                        }
                        details.HasAttachments = tableDetails.HasAttachments;
                        details.Description = tableDetails.Description;
                    }
                }

                OnPropertyChanged("MapLayers");

                // Callers that supply their own URL can pass false to leave UrlMapService
                // unchanged.
                if (setUrls)
                    UrlMapService = urlMapService;

                // Status is set to Running before the start task is resolved and StartCompleted is
                // raised, so handlers, including the one added in GetServiceAsyncInternal, already
                // see a running service with its URL, layers and capabilities filled in.
                Status = LocalServiceStatus.Running;
                _startTCS.TrySetResult(this);
                OnStartCompleted();
            });
        }

        internal GeometryType ToGeometryType(string esriGeometryType)
        {
            switch (esriGeometryType)
            {
                case "esriGeometryPoint":
                    return GeometryType.Point;
                case "esriGeometryMultipoint":
                    return GeometryType.MultiPoint;
                case "esriGeometryPolyline":
                    return GeometryType.Polyline;
                case "esriGeometryPolygon":
                    return GeometryType.Polygon;
                case "esriGeometryEnvelope":
                    return GeometryType.Envelope;
                default:
                    // Unrecognized or null geometry type strings map to -1, a value outside the
                    // named members, instead of throwing.
                    return (GeometryType)(-1);
            }
        }

        /// <summary>
        /// Passing null for mapService clears every property and the layer list;
        /// CompleteStopService relies on this to reset the service.
        /// </summary>
        internal void UpdateBasicMapServiceProperties(string url, MapServiceInfo mapService)
        {
            SpatialReference = mapService != null ? mapService.SpatialReference : null;
            InitialExtent = mapService != null ? mapService.InitialExtent : null;
            FullExtent = mapService != null ? mapService.FullExtent : null;
            Units = mapService != null ? mapService.Units : null;
            CopyrightText = mapService != null ? mapService.CopyrightText : null;
            Description = mapService != null ? mapService.Description : null;
            MapName = mapService != null ? mapService.MapName : null;

            // The list is cleared in place instead of being replaced, because MapLayers wraps this
            // same list instance and would otherwise keep exposing the old entries.
            _layerDetails.Clear();
            if (mapService != null)
            {
                if (mapService.Layers != null)
                {
                    var layers = from layer in mapService.Layers
                                 select new LayerDetails
                                 {
                                     // For example, a url of ".../MapServer" and a layer ID of 3
                                     // give ".../MapServer/3". Layers and tables share one list,
                                     // told apart by IsTable.
                                     Url = url + "/" + layer.ID.ToString(),
                                     Id = layer.ID,
                                     IsTable = false,
                                     Name = layer.Name,
                                     Service = this
                                 };
                    _layerDetails.AddRange(layers);
                }

                if (mapService.Tables != null)
                {
                    var tables = from table in mapService.Tables
                                 select new LayerDetails
                                 {
                                     Url = url + "/" + table.ID.ToString(),
                                     Id = table.ID,
                                     IsTable = true,
                                     Name = table.Name,
                                     Service = this
                                 };
                    _layerDetails.AddRange(tables);
                }
            }
        }

        /// <summary>This API supports the Esri infrastructure and is not intended to be called directly from your code.</summary>
        protected internal override void CompleteStopService(Exception error)
        {
            // FullPath is cleared first so FindMapServiceByPath no longer matches this instance
            // while the rest of the stop completes.
            FullPath = null;
            UpdateBasicMapServiceProperties(null, null);
            // _layerDetails is changed in place, so change notification for MapLayers is raised by
            // hand here.
            OnPropertyChanged("MapLayers");
            UrlMapService = null;
            base.CompleteStopService(error);
        }

        /// <summary>
        /// The map layers defined in the service.
        /// </summary>
        public ReadOnlyCollection<LayerDetails> MapLayers
        {
            get { return _layerDetailsCollection; }
        }

        /// <summary>
        /// Look up a map layer by name. The comparison is case-sensitive.
        /// </summary>
        /// <param name="layerName">The name of the layer that has a <see cref="LayerDetails.Url"/> property.</param>
        /// <returns>The layer with the specified name, or <c>null</c> if not found.</returns>
        public LayerDetails FindMapLayerDetails(string layerName)
        {
            return _layerDetails.FirstOrDefault(layer => layer.Name == layerName);
        }

        /// <summary>
        /// Look up a map layer by id.
        /// </summary>
        /// <param name="id">The id of the layer that has a <see cref="LayerDetails.Url"/> property.</param>
        /// <returns>The layer with the specified id, or <c>null</c> if not found.</returns>
        public LayerDetails FindMapLayerDetails(int id)
        {
            return _layerDetails.FirstOrDefault(layer => layer.Id == id);
        }

        /// <summary>
        /// Gets the spatial reference defined by the associated .mxd file (data frame definition).
        /// </summary>
        public SpatialReference SpatialReference
        {
            get
            {
                return _spatialReference;
            }
            internal set
            {
                _spatialReference = value;
                OnPropertyChanged("SpatialReference");
            }
        }

        /// <summary>
        /// Gets the default units.
        /// </summary>
        public string Units
        {
            get
            {
                return _units;
            }
            internal set
            {
                _units = value;
                OnPropertyChanged("Units");
            }
        }

        /// <summary>
        /// Gets the default extent of the map, specified by the associated .mxd file.
        /// </summary>
        public Envelope InitialExtent
        {
            get
            {
                return _initialExtent;
            }
            internal set
            {
                _initialExtent = value;
                OnPropertyChanged("InitialExtent");
            }
        }

        /// <summary>
        /// Gets the full extent defined by the map document.
        /// </summary>
        public Envelope FullExtent
        {
            get
            {
                return _fullExtent;
            }
            internal set
            {
                _fullExtent = value;
                OnPropertyChanged("FullExtent");
            }
        }

        /// <summary>
        /// Gets the copyright text defined by the .mxd file (metadata credit text).
        /// </summary>
        public string CopyrightText
        {
            get
            {
                return _copyrightText;
            }
            internal set
            {
                _copyrightText = value;
                OnPropertyChanged("CopyrightText");
            }
        }

        /// <summary>
        /// Gets the description defined by the .mxd file (metadata description).
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            internal set
            {
                _description = value;
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Gets the map document name.
        /// </summary>
        public string MapName
        {
            get
            {
                return _mapName;
            }
            internal set
            {
                _mapName = value;
                OnPropertyChanged("MapName");
            }
        }

        /// <summary>
        /// The default of 1000 is sent as maxRecords when no value is given; zero passes the range
        /// check.
        /// </summary>
        private int _maximumRecords = 1000;
        private WorkspaceInfoCollection _dynamicWorkspaces = new WorkspaceInfoCollection();

        /// <summary>
        /// Gets or sets the maximum number of features that can be returned by query operations. Set for performance reasons.
        /// </summary>
        /// <exception cref="InvalidOperationException">When trying to set the property while the local service is running.</exception>
        /// <exception cref="ArgumentException">The value is negative.</exception>
        public int MaxRecords
        {
            get
            {
                return _maximumRecords;
            }
            set
            {
                if (IsActive)
                {
                    throw new InvalidOperationException(string.Format(Resources.Generic_Property0CantChangeWhenServiceRunning, "MaxRecords"));
                }
                if (value < 0)
                {
                    throw new ArgumentException(string.Format(Resources.Generic_0CantBenegative, "MaxRecords"));
                }
                _maximumRecords = value;
                OnPropertyChanged("MaxRecords");
            }
        }

        /// <summary>
        /// Returns <see cref="LocalMapService.Path"/>.
        /// </summary>
        /// <returns>The path to the service.</returns>
        public override string ToString()
        {
            return string.Format("LocalMapService Path={0}", Path);
        }

        /// <summary>This API supports the Esri infrastructure and is not intended to be called directly from your code.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void OnIsActiveChanged()
        {
            // Workspace definitions are frozen while the service is active and become editable
            // again once it is not, matching the rule enforced by the DynamicWorkspaces setter.
            if (_dynamicWorkspaces == null)
            {
                return;
            }
            _dynamicWorkspaces.Editable = !IsActive;
            foreach (WorkspaceInfo info in _dynamicWorkspaces)
            {
                info.Editable = !IsActive;
            }
        }
    }
}
