using System;
using System.Collections.Generic;

using System.Linq;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.IO;


namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// This class represent a GeoprocessingServer instance deployed 
    /// through a geoprocessing package file.
    /// </summary>
	public sealed class LocalGeoprocessingService : LocalService
	{

        private string _path;
        private string _urlGeoprocessing;
        /// <summary>
        /// By default the service type is SubmitJob and the record limit is 1000, unless a
        /// constructor or setter changes them.
        /// </summary>
        private GPServiceType _serviceType = GPServiceType.SubmitJob;
        private int _maximumRecords = 1000;

        private List<GeoprocessingTaskInfo> _gpTasksInfo;
        private ReadOnlyCollection<GeoprocessingTaskInfo> _gpTasksInfoCollection;

        /// <summary>
        /// Create an unconfigured, although this service must be Path setted before Start it.
        /// </summary> 
        public LocalGeoprocessingService() 
        {
            // The read-only wrapper is created once over the same list. Clearing and refilling the
            // list shows through Tasks without replacing the collection.
            _gpTasksInfo = new List<GeoprocessingTaskInfo>();
            _gpTasksInfoCollection = new ReadOnlyCollection<GeoprocessingTaskInfo>(_gpTasksInfo);
        }

        /// <summary>
        /// Create a LocalGeoprocessingService instance for a geoprocessing pckage located at <paramref name="path"/> 
        /// with the <see cref="LocalGeoprocessingService.ServiceType"/> property set to GPServiceType.SubmitJob. This service should be started before use.
        /// </summary>
        /// <param name="path">The path to the geoprocessing package for this service.</param>
        public LocalGeoprocessingService(string path) : this()
        {
            _path = path;
        }

        /// <summary>
        /// Create a LocalGeoprocessingService instance for a geoprocessing pckage located at <paramref name="path"/> 
        /// with the <paramref name="serviceType"/> specified. This service should be started before use.
        /// </summary>
        /// <param name="path">The path to the geoprocessing package for this service.</param>
        /// <param name="serviceType">GPServiceType of this service.</param>
        public LocalGeoprocessingService(string path, GPServiceType serviceType) : this()
        {
            _path = path;
            _serviceType = serviceType;
        }

        /// <summary>
        /// Create a LocalGeoprocessingService instance for a geoprocessing pckage located at <paramref name="path"/> 
        /// with the <paramref name="serviceType"/> and <paramref name="maxRecords"/> specified. This service should be started before use.
        /// </summary>
        /// <param name="path">The path to the geoprocessing package for this service.</param>
        /// <param name="serviceType">GPServiceType of this service.</param>
        /// <param name="maxRecords">MaxRecords returned of this service.</param>
        public LocalGeoprocessingService(string path, GPServiceType serviceType,int maxRecords)
            : this()
        {
            _path = path;
            _serviceType = serviceType;
            _maximumRecords = maxRecords;
        }

        internal string Fullpath
        {
            get;
            set;
        }

        /// <summary>
        /// The name is the package file name without its extension, so "C:\data\Buffer.gpk" gives
        /// "Buffer". It is null while Fullpath is null.
        /// </summary>
        internal override string AutoName
        {
            get
            {
                string name = System.IO.Path.GetFileNameWithoutExtension(Fullpath);
                return name;
            }
        }


        /// <summary>
        /// Retrieves an existing instance of LocalGeoprocessingService, or creates and starts a new one.
        /// </summary>
        /// <param name="path">Path to the geoprocessing package.</param>
        /// <param name="serviceType">GPServiceType.</param>
        /// <param name="callback">Action callback to run associated with the AsyncCompleted event</param>
        /// <remarks>If a running instance of this service already exists, it will be reused. If the path references
        /// a file that does not exist, the call to this method will fail. No error is returned if the server is
        /// already running.</remarks>
        public static void GetServiceAsync(string path, GPServiceType serviceType, Action<LocalGeoprocessingService> callback)
        {
            GetServiceAsyncInternal(path, serviceType, null, callback);
        }

        /// <summary>
        /// Retrieves an existing instance of LocalGeoprocessingService, or creates and starts a new one.
        /// </summary>
        /// <param name="path">Path to the geoprocessing package.</param>
        /// <param name="serviceType">GPServiceType.</param>
        /// <remarks>If a running instance of this service already exists, it will be reused. If the path references
        /// a file that does not exist, the call to this method will fail. No error is returned if the server is
        /// already running.</remarks>
        /// <returns>Task object provides the mechanism to be notified when the method is completed and if any error 
        /// happens (either the async method or the callback provided is called when Task is completed).</returns>
        public static Task<LocalGeoprocessingService> GetServiceAsync(string path, GPServiceType serviceType)
        {
            return GetServiceAsyncInternal(path, serviceType, null, null);
        }

        /// <summary>
        /// Retrieves an existing instance of LocalGeoprocessingService, or creates and starts a new one.
        /// </summary>
        /// <param name="path">Path to the geoprocessing package.</param>
        /// <param name="serviceType">GPServiceType.</param>
        /// <param name="maxRecords">Max records returned.</param>
        /// <param name="callback">Action callback to run associated with the AsyncCompleted event</param>
        /// <remarks>If a running instance of this service already exists, it will be reused. If the path references
        /// a file that does not exist, the call to this method will fail. No error is returned if the server is
        /// already running.</remarks>
        public static void GetServiceAsync(string path, GPServiceType serviceType, int maxRecords, Action<LocalGeoprocessingService> callback)
        {
            GetServiceAsyncInternal(path, serviceType, maxRecords, callback);
        }

        /// <summary>
        /// Retrieves an existing instance of LocalGeoprocessingService, or creates and starts a new one.
        /// </summary>
        /// <param name="path">Path to the geoprocessing package.</param>
        /// <param name="serviceType">GPServiceType.</param>
        /// <param name="maxRecords">Max records returned.</param>
        /// <remarks>If a running instance of this service already exists, it will be reused. If the path references
        /// a file that does not exist, the call to this method will fail. No error is returned if the server is
        /// already running.</remarks>
        /// <returns>A task to be notified when the method is complete or any error happened. 
        /// Either this returned task or the callback can be used.</returns>
        public static Task<LocalGeoprocessingService> GetServiceAsync(string path, GPServiceType serviceType, int maxRecords)
        {
            return GetServiceAsyncInternal(path,serviceType, maxRecords, null);
        }

        internal static Task<LocalGeoprocessingService> GetServiceAsyncInternal(string path, GPServiceType serviceType, int? maxRecords, Action<LocalGeoprocessingService> callback)
        {
            LocalGeoprocessingService gs = FindServiceByPathAndType(path,serviceType, maxRecords);
            if (gs != null)
            {
                if (gs.Status == LocalServiceStatus.Running)
                {
                    if (callback != null)
                        callback(gs);
                    // A running instance is reused as is. The callback runs at once, before the
                    // task is returned, and the start task this wraps has already completed, so
                    // the continuation ends almost straight away.
                    return gs.GetStartTask().ContinueWith(t => (LocalGeoprocessingService)t.Result,
                        TaskContinuationOptions.AttachedToParent);
                }
                else if (gs.Status == LocalServiceStatus.Stopping)
                {
                    // A service on the same path that is still stopping cannot be reused or
                    // replaced yet. A fresh instance is built only to carry the failure. The
                    // callback receives it with its error already set, and the returned task is
                    // faulted with that same error.
                    gs = new LocalGeoprocessingService(path,serviceType);
                    if (maxRecords != null)
                        gs.MaxRecords = (int)maxRecords;
                    gs.FailStart(new LocalServerException(string.Format(Properties.Resources.Generic_FailedToCreate0SamePathStopping, "LocalGeoprocessingService")));
                    if (callback != null)
                        callback(gs);
                    TaskCompletionSource<LocalGeoprocessingService> tcs = new TaskCompletionSource<LocalGeoprocessingService>();
                    tcs.TrySetException(gs.Error);
                    return tcs.Task;
                }
            }
            else
            {
                gs = new LocalGeoprocessingService(path,serviceType);
                if (maxRecords != null)
                    gs.MaxRecords = (int)maxRecords;
            }

            // When no instance was found, or the one found is still starting, control reaches
            // here. The handler removes itself before calling back, so the callback runs only once
            // per call even if StartCompleted is raised again later.
            EventHandler<AsyncCompletedEventArgs> startCompleteHandler = null;
            startCompleteHandler = (s, e) =>
                {
                    gs.StartCompleted -= startCompleteHandler;
                    if (callback != null)
                        callback(gs);
                };
            gs.StartCompleted += startCompleteHandler;

            // A found instance that is already starting is active, so it is not started a second
            // time. The callback then waits on that instance's own start.
            if (!gs.IsActive)
            {
                try
                {
                    gs.StartAsync();
                }
                catch
                {
                    // If StartAsync throws synchronously, the handler is detached before
                    // rethrowing, so a later start of the same instance will not run this caller's
                    // callback.
                    gs.StartCompleted -= startCompleteHandler;
                    throw;
                }
            }
      
            // The base start task is typed as LocalService. The continuation casts its result to
            // this type, and AttachedToParent ties it to any enclosing parent task.
            return gs.GetStartTask().ContinueWith(t => (LocalGeoprocessingService)t.Result, TaskContinuationOptions.AttachedToParent);
        }


        /// <summary>
        /// Retrieves an existing instance of LocalGeoprocessingService, or creates and starts a new one.
        /// </summary>
        /// <param name="path">Path to the geoprocessing package.</param>
        /// <param name="serviceType">GPServiceType.</param>
        /// <remarks>If a running instance of this service already exists, it will be reused. If the path references
        /// a file that does not exist, the call to this method will fail. No error is returned if the server is
        /// already running.</remarks>
        public static LocalGeoprocessingService GetService(string path,GPServiceType serviceType)
        {
            return GetServiceInternal(path, serviceType,null);
        }

        /// <summary>
        /// Retrieves an existing instance of LocalGeoprocessingService, or creates and starts a new one.
        /// </summary>
        /// <param name="path">Path to the geoprocessing package.</param>
        /// <param name="serviceType">GPServiceType.</param>
        /// <param name="maxRecords">Max records returned.</param>
        public static LocalGeoprocessingService GetService(string path, GPServiceType serviceType, int maxRecords)
        {
            return GetServiceInternal(path, serviceType,maxRecords);
        }

        /// <summary>
        /// A starting instance cannot be waited on synchronously, so this throws instead of
        /// blocking. A new instance is started in Blocking mode, so it is running when it is
        /// returned, or Start has thrown.
        /// </summary>
        internal static LocalGeoprocessingService GetServiceInternal(string path, GPServiceType serviceType, int? maxRecords)
        {
            LocalGeoprocessingService gs = FindServiceByPathAndType(path,serviceType,maxRecords);

            if (gs != null)
            {
                // A stopping instance with the same key cannot be replaced yet, so the request is
                // refused.
                if (gs.Status == LocalServiceStatus.Stopping)
                    throw new LocalServerException(string.Format(Properties.Resources.Generic_FailedToCreate0SamePathStopping, "LocalGeoprocessingService"));
                else if (gs.Status == LocalServiceStatus.Starting)
                    throw new LocalServerException(string.Format(Properties.Resources.Generic_CantWait0SamePathStarting, "LocalGeoprocessingService"));
                else if (gs.Status == LocalServiceStatus.Running)
                    return gs;
            }
            else
            {
                gs = new LocalGeoprocessingService(path,serviceType);
                if (maxRecords != null)
                    gs.MaxRecords = (int)maxRecords;
                gs.Start();
            }
            return gs;
        }

        /// <summary>
        /// Path to the geoprocessing package file.
        /// </summary>
        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                // Path, ServiceType and MaxRecords are sent to the server only when the service
                // starts. Changing them while it is active is refused, because the running service
                // would not follow the new values.
                if (IsActive)
                    throw new InvalidOperationException(
                             string.Format(Properties.Resources.Generic_Property0CantChangeWhenServiceRunning, "Path"));

                _path = value;
                OnPropertyChanged("Path");
            }
        }

        /// <summary>
        /// Get the service type previously passed to the constructor.
        /// </summary>
        public GPServiceType ServiceType
        {
            get
            {
                return _serviceType;
            }
            set
            {
                if (IsActive)
                    throw new InvalidOperationException(
                             string.Format(Properties.Resources.Generic_Property0CantChangeWhenServiceRunning, "ServiceType"));

                _serviceType = value;
                OnPropertyChanged("ServiceType");
            }
        }

        /// <summary>
        /// Number of GPFeatureRecordSet can be returned for this geoprocessing service specified at Creation time.
        /// </summary>
        public int MaxRecords
        {
            get
            {
                return _maximumRecords;
            }
            set
            {
                if (IsActive)
                    throw new InvalidOperationException(
                             string.Format(Properties.Resources.Generic_Property0CantChangeWhenServiceRunning, "MaxRecords"));
                // Zero is accepted; only negative limits are rejected.
                if (value < 0)
                    throw new ArgumentException(
                            string.Format(Properties.Resources.Generic_0CantBenegative, "MaxRecords"));

                _maximumRecords = value;
                OnPropertyChanged("MaximumRecords");
            }
        }

        /// <summary>
        /// Url of the geoprocessing service.
        /// </summary>
        public string UrlGeoprocessingService
        {
            get
            {
                return _urlGeoprocessing;
            }
            // Only the start and stop code sets this. It is null until the service is running and
            // after it stops.
            internal set
            {
                _urlGeoprocessing = value;
                OnPropertyChanged("UrlGeoprocessingService");
            }
        }

        /// <summary>
        /// Begins to start LocalGeoprocessingService asynchronously.
        /// </summary>
        /// <remarks>If the start fail, an error will be sent with the AsyncCompleted event of the LocalService base class.</remarks>
        /// <returns>
        /// Task object that provides a mechanism to be notified when this method is complete. 
        /// If this service failed to started, this will also provides an indication of what 
        /// happened, for example when using it with continuations or with WhenAny method.
        /// </returns>
        public override Task<LocalService> StartAsync()
        {
            return base.StartAsync();
        }

        internal override void StartAsyncImpl()
        {
            StartGeoprocessingServiceInternal();
        }

        /// <summary>
        /// Starts the current LocalService and wait until it is running.
        /// </summary>
        /// <remarks>If the server can't be started, an exception is thrown.</remarks>
        public override void Start()
        {
            try
            {
                // Blocking mode makes the server requests made during this start run
                // synchronously. The finally block restores Async mode even if the start throws,
                // so later StartAsync calls stay asynchronous.
                Mode = Internal.MethodMode.Blocking;
                StartGeoprocessingServiceInternal();
            }
            finally
            {
                Mode = Internal.MethodMode.Async;
            }
        }

        private void StartGeoprocessingServiceInternal()
        {
            // Failures here go through FailStart rather than being thrown directly, so both the
            // blocking and the async paths report them through the same start result.
            if (Path == null)
            {
                FailStart(new InvalidOperationException(string.Format(Properties.Resources.Generic_0PropertyNotSetCantStartService, "Path")));
                return;
            }
            else if (IsActive)
            {
                FailStart(new InvalidOperationException(Properties.Resources.Generic_InServiceCantBeStarted));
                return;
            }

            string fullpath = Path;

            fullpath = FileUtils.MakeFullPath(fullpath);

            // HTTP paths skip the file check. Only local package files must exist before the
            // request is made.
            if (!FileUtils.IsHttp(fullpath) && !File.Exists(fullpath))
            {
                FailStart(new FileNotFoundException(Properties.Resources.Generic_SpecifiedPathNotFound, fullpath));
                return;
            }

            // Fullpath is what FindServiceByPathAndType matches on and what AutoName is derived
            // from.
            Fullpath = fullpath; // keep it, so we can create another instance later.

            Internal.QueryParameters args =
                new Internal.QueryParameters()
                    {
                        { "type", "GPServer"},
                        { "filePath", Fullpath},
                        { "maxRecords", MaxRecords.ToString()},
                    };

            // Both submit-job types request an asynchronous server. Only the map-server variant
            // also asks for a result map server. Execute sends neither flag.
            if (ServiceType != GPServiceType.Execute)
                args.Add("asynchronous", null);

            if (ServiceType == GPServiceType.SubmitJobWithMapServerResult) 
                args.Add("mapserver", null);

            StartServiceInternal(args);
        }
        
        internal override void CompleteStartService(CreateServiceResponse createServiceResponse)
        {
            string url = null;
            // Only the first endpoint of type GPServer is used. Its URL is relative to the local
            // server, so RootUrl is prefixed to it.
            foreach (var e in createServiceResponse.endpoints)
            {
                if (e.type == "GPServer")
                {
                    url = LocalServer.RootUrl + e.url;
                    break;
                }
            }

            // A response with no GPServer endpoint cannot be used as a geoprocessing service, so
            // the start fails.
            if (url == null)
            {
                FailStart(new LocalServerException(string.Format(ESRI.ArcGIS.Client.Local.Properties.Resources.Generic_ServiceNotImplement0Endpoint, "GeoprocessingServer")));
                return;
            }


            Internal.Requests.Start<GeoprocessingServiceInfo>(url,
                null,
                false,
                    Mode,
                (geoprocessingServiceinfo, requestInfo) =>
                {
                    // Responses can arrive after a stop or a failed start. They are ignored unless
                    // the service is still starting, so the state is not changed twice.
                    if (Status != LocalServiceStatus.Starting)
                        return;
                    
                    if (requestInfo.Error != null)
                    {
                        LocalServerException ex = new LocalServerException(string.Format(ESRI.ArcGIS.Client.Local.Properties.Resources.Generic_CantRetrieveInfoOn0, "Geoprocessing"), requestInfo.Error);
                        FailStart(ex);
                        return;
                    }

                    // The task list is cleared before it is refilled, because Tasks is a live
                    // read-only view over this same list.
                    _gpTasksInfo.Clear();
                    
                    if (geoprocessingServiceinfo.Tasks != null && geoprocessingServiceinfo.Tasks.Length > 0)
                    {
                        // The counter includes both successful and failed task requests.
                        // Completion is decided only once every task has answered. With 3 tasks,
                        // the third reply ends the start, whichever order the replies come in.
                        int requestback = 0;
                        Exception requestErrorMessage = null;
                        int nbTasks = geoprocessingServiceinfo.Tasks.Length;

                        Action<GeoprocessingTaskInfoInternal, Internal.RequestInfo> geoprocessingTaskInfoHandler = (geoprocessingTaskInfo, requestInfo2) =>
                            {
                                if (Status != LocalServiceStatus.Starting)
                                    return;
                                requestback++;
                                if (requestInfo2.Error != null)
                                    requestErrorMessage = requestInfo2.Error;
                                else
                                    _gpTasksInfo.Add(PopulateGeoprocessingTaskInfo(geoprocessingTaskInfo, url + "/" + Internal.HttpUtility.UrlEncode(geoprocessingTaskInfo.Name)));

                                if (requestback == nbTasks)
                                {
                                    // One failed task request fails the whole start, even though
                                    // the tasks that succeeded have already been added to the
                                    // list.
                                    if (requestErrorMessage != null)
                                    {
                                        LocalServerException ex = new LocalServerException(string.Format(ESRI.ArcGIS.Client.Local.Properties.Resources.GP_CantRetrieve0InfoOn1, "Task", "Geoprocessing"), requestErrorMessage);
                                        FailStart(ex);
                                        return;
                                    }

                                    // The URL is published before the status becomes Running, and
                                    // the start task is completed before StartCompleted is raised.
                                    // Handlers and continuations therefore already see the running
                                    // service with its address.
                                    OnPropertyChanged("GeoprocessingTaskInfo");
                                    UrlGeoprocessingService = url;
                                    Status = LocalServiceStatus.Running;

                                    _startTCS.TrySetResult(this);
                                    OnStartCompleted();
                                }
                            };


                        foreach (string task in geoprocessingServiceinfo.Tasks)
                        {
                            // Each task is described by its own request under the service URL,
                            // with the task name URL-encoded. In Blocking mode these requests run
                            // one after another.
                            string urlTask = url + "/" + Internal.HttpUtility.UrlEncode(task);
                            Internal.Requests.Start<GeoprocessingTaskInfoInternal>(urlTask,
                                null,
                                false,
                                    Mode,
                                geoprocessingTaskInfoHandler);
                        }
                    }
                    else
                    {
                        OnPropertyChanged("GeoprocessingTaskInfo");
                        UrlGeoprocessingService = url;
                        Status = LocalServiceStatus.Running;

                        _startTCS.TrySetResult(this);
                        OnStartCompleted();
                    }
                });
    }

     /// <summary>
     /// Matching uses Fullpath, which is set only once a start gets past the file check and is
     /// cleared on stop, so stopped instances never match. The comparison is an exact,
     /// case-sensitive string match. A null maxRecords matches any limit: GetService(path, type)
     /// reuses an instance started with 500 records, but GetService(path, type, 1000) does not.
     /// </summary>
     internal static LocalGeoprocessingService FindServiceByPathAndType(string path, GPServiceType gpServiceType, int? maxRecords)
    {
        var fullpath = FileUtils.MakeFullPath(path);

        return LocalServer.Services.OfType<LocalGeoprocessingService>().FirstOrDefault(s =>
            fullpath == s.Fullpath
            && gpServiceType == s.ServiceType
            && (maxRecords == null || maxRecords == s.MaxRecords));
    }

     /// <summary>
     /// Fullpath is cleared so that a stopped instance is no longer found by path, and a later
     /// request creates or starts a fresh one. The task list is emptied, and listeners are
     /// notified, before the base class finishes the stop.
     /// </summary>
     protected internal override void CompleteStopService(Exception error)
     {
         _gpTasksInfo.Clear();
         OnPropertyChanged("GeoprocessingTaskInfo");

         Fullpath = null;
         UrlGeoprocessingService = null;
         base.CompleteStopService(error);
     }

     internal GeoprocessingTaskInfo PopulateGeoprocessingTaskInfo(GeoprocessingTaskInfoInternal geoprocessingTaskInfo, string urlTask)
     {
         GeoprocessingTaskInfo geoprocessingTaskInfoResult = new GeoprocessingTaskInfo();
         geoprocessingTaskInfoResult.Category = geoprocessingTaskInfo.Category;
         geoprocessingTaskInfoResult.DisplayName = geoprocessingTaskInfo.DisplayName;
         geoprocessingTaskInfoResult.Url = urlTask;
         geoprocessingTaskInfoResult.HelpUrl = geoprocessingTaskInfo.HelpUrl;
         geoprocessingTaskInfoResult.Name = geoprocessingTaskInfo.Name;

         // Any execution type other than the asynchronous one is treated as Execute.
         if (geoprocessingTaskInfo.ExecutionType == "esriExecutionTypeAsynchronous")
             geoprocessingTaskInfoResult.ExecutionType = GPServiceType.SubmitJob;
         else
             geoprocessingTaskInfoResult.ExecutionType = GPServiceType.Execute;
         foreach (GeoprocessingTaskParametersInfo geoprocTaskParam in geoprocessingTaskInfo.Parameters)
         {
             var paraminfo = new GeoprocessingTaskParameters();
             paraminfo.Category = geoprocTaskParam.Category;
             paraminfo.DisplayName = geoprocTaskParam.DisplayName;
             paraminfo.Name = geoprocTaskParam.Name;
             // Choices are copied only when there are some, so a parameter without choices keeps
             // an empty list.
             if (geoprocTaskParam.ChoiceList != null && geoprocTaskParam.ChoiceList.Length > 0)
             {
                 paraminfo._paramChoise.AddRange(geoprocTaskParam.ChoiceList);
             }
             // A direction that is neither input nor output leaves the default value in place. The
             // same holds for parameter types that are not matched below.
             if (geoprocTaskParam.Direction == "esriGPParameterDirectionInput")
                 paraminfo.Direction = GPParameterDirection.Input;
             else if (geoprocTaskParam.Direction == "esriGPParameterDirectionOutput")
                 paraminfo.Direction = GPParameterDirection.Output;

             if (geoprocTaskParam.ParameterType == "esriGPParameterTypeRequired")
                 paraminfo.ParameterType = GPParameterType.Required;
             else if (geoprocTaskParam.ParameterType == "esriGPParameterTypeOptional")
                 paraminfo.ParameterType = GPParameterType.Optional;
             else if (geoprocTaskParam.ParameterType == "esriGPParameterTypeDerived")
                 paraminfo.ParameterType = GPParameterType.Derived;

             switch (geoprocTaskParam.DataType)
             {
                 case "GPString":
                     paraminfo.DataType = GPParameterDataType.String;
                     break;
                 case "GPDouble":
                     paraminfo.DataType = GPParameterDataType.Double;
                     break;
                 case "GPBoolean":
                     paraminfo.DataType = GPParameterDataType.Boolean;
                     break;
                 case "GPLong":
                     paraminfo.DataType = GPParameterDataType.Long;
                     break;
                 case "GPLinearUnit":
                     paraminfo.DataType = GPParameterDataType.LinearUnit;
                     break;
                 case "GPRecordSet":
                     paraminfo.DataType = GPParameterDataType.RecordSet;
                     break;
                 case "GPFeatureRecordSetLayer":
                     paraminfo.DataType = GPParameterDataType.FeatureRecordSetLayer;
                     break;
                 case "GPDataFile":
                     paraminfo.DataType = GPParameterDataType.DataFile;
                     break;
                 case "GPDate":
                     paraminfo.DataType = GPParameterDataType.Date;
                     break;
                 case "GPRasterData":
                     paraminfo.DataType = GPParameterDataType.RasterData;
                     break;
                 case "GPRasterDataLayer":
                     paraminfo.DataType = GPParameterDataType.RasterDataLayer;
                     break;
                 // Multi-value types carry their element type after the prefix, so they are
                 // matched with StartsWith. For example, "GPMultiValue:GPString" becomes
                 // MultiValue. Other unknown data types keep the default value.
                 default:
                     if (geoprocTaskParam.DataType.StartsWith("GPMultiValue"))
                     {
                         paraminfo.DataType = GPParameterDataType.MultiValue;
                     }
                     break;
             }
             geoprocessingTaskInfoResult._gpTasksParameterInfo.Add(paraminfo);
         }
         return geoprocessingTaskInfoResult;    
     }

     /// <summary>
     /// Gets a collection of GeoprocessingTaskInfo corresponding to the Task Fonctions for the LocalGeoprocessingService.
     /// Will be empty if the LocalGeoprocessingService doesn't have any Task Fonctions.
     /// </summary> 
     public ReadOnlyCollection<GeoprocessingTaskInfo> Tasks
     {
         get
         {
             return _gpTasksInfoCollection;
         }
    }
  }
}
