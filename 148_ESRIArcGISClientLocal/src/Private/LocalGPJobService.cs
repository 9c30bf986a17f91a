using System;
using System.IO;
using ESRI.ArcGIS.Client.Local.Internal;
using ESRI.ArcGIS.Client.Local.Properties;

namespace ESRI.ArcGIS.Client.Local.Private
{
    /// <summary>
    /// The local service that runs one background geoprocessing job: it is created on the local
    /// server for the job folder it is given, and ExecuteAsync asks the server's '/execute'
    /// endpoint of the service to run the job.
    /// </summary>
    internal sealed class LocalGPJobService : LocalService
    {
        private string _url;
        private LocalGPJobServiceStatus _statusGPJob = LocalGPJobServiceStatus.None;

        internal LocalGPJobService(string path)
        {
            Path = path;
        }

        /// <summary>The job folder the service runs.</summary>
        internal string Path { get; private set; }

        /// <summary>The status of the job.</summary>
        internal LocalGPJobServiceStatus StatusGPJob
        {
            get { return _statusGPJob; }
            private set
            {
                if (_statusGPJob == value)
                    return;

                _statusGPJob = value;
                OnPropertyChanged("StatusGPJob");
            }
        }

        /// <summary>
        /// Creates and starts the service for the job folder <paramref name="path"/>; the callback
        /// gets the service, whose Error tells whether it started.
        /// </summary>
        internal static void GetServiceAsync(string path, Action<LocalGPJobService> callback)
        {
            var service = new LocalGPJobService(path);
            service.StartAsync(s =>
            {
                if (callback != null)
                    callback(service);
            });
        }

        internal override void StartAsyncImpl()
        {
            StartGPJobServiceInternal();
        }

        public override void Start()
        {
            try
            {
                Mode = MethodMode.Blocking;
                StartGPJobServiceInternal();
            }
            finally
            {
                Mode = MethodMode.Async;
            }
        }

        private void StartGPJobServiceInternal()
        {
            if (Path == null)
            {
                FailStart(new InvalidOperationException(string.Format(Resources.Generic_0PropertyNotSetCantStartService, "Path")));
                return;
            }
            else if (IsActive)
            {
                FailStart(new InvalidOperationException(Resources.Generic_InServiceCantBeStarted));
                return;
            }

            string fullpath = FileUtils.MakeFullPath(Path);
            if (!Directory.Exists(fullpath))
            {
                FailStart(new DirectoryNotFoundException(Resources.Generic_SpecifiedPathNotFound));
                return;
            }

            QueryParameters args = new QueryParameters()
            {
                { "type", "GPJob" },
                { "filePath", fullpath },
            };
            StartServiceInternal(args);
        }

        internal override void CompleteStartService(CreateServiceResponse createServiceResponse)
        {
            string url = null;
            foreach (var endpoint in createServiceResponse.endpoints)
            {
                if (endpoint.type == "GPJob")
                {
                    url = LocalServer.RootUrl + endpoint.url;
                    break;
                }
            }

            if (url == null)
            {
                FailStart(new LocalServerException(string.Format(Resources.Generic_ServiceNotImplement0Endpoint, "GPJob")));
                return;
            }

            _url = url;
            Status = LocalServiceStatus.Running;
            _startTCS.TrySetResult(this);
            OnStartCompleted();
        }

        /// <summary>
        /// Runs the job; the callback gets the service once the job has Finished or ended with
        /// ExecuteError (Error then tells why).
        /// </summary>
        internal void ExecuteAsync(Action<LocalGPJobService> callback)
        {
            Error = null;
            StatusGPJob = LocalGPJobServiceStatus.Executing;

            Requests.Start<GPJobExecuteResponse>(_url + "/execute", null, true, Mode, (response, info) =>
            {
                if (info.Error != null)
                {
                    Error = info.Error;
                    StatusGPJob = LocalGPJobServiceStatus.ExecuteError;
                }
                else if (!response.success)
                {
                    Error = new LocalServerException("The geoprocessing job did not succeed.");
                    StatusGPJob = LocalGPJobServiceStatus.ExecuteError;
                }
                else
                {
                    StatusGPJob = LocalGPJobServiceStatus.Finished;
                }

                if (callback != null)
                    callback(this);
            });
        }

        protected internal override void CompleteStopService(Exception error)
        {
            _url = null;
            base.CompleteStopService(error);
        }
    }
}
