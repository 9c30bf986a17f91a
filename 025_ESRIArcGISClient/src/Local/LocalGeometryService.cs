using System;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Local.Internal;
using ESRI.ArcGIS.Client.Local.Properties;
using ESRI.ArcGIS.Client.Utils;
using System.Windows;
using System.IO;
using System.Threading.Tasks;

namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// A local geometry service allows you to request a geometry to be handled in various ways, such as buffering, simplifying, projecting, etc.
    /// </summary>
    public sealed partial class LocalGeometryService : LocalService
    {
        private string _urlGeometry;

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalGeometryService"/> class.
        /// </summary>
        public LocalGeometryService()
        {

        }

        /// <summary>
        /// Fixed name; the code looks up only the first geometry service, so it treats one as
        /// shared per server.
        /// </summary>
        internal override string AutoName
        {
            get { return "Geometry"; }
        }

        /// <summary>
        /// Retrieve the local Geometry service with default Path, or creates it if not already in the server.
        /// </summary>
        /// <param name="callback">Callback to return the local geometry service or error that occured when retrieving service.</param>
        public static void GetServiceAsync(Action<LocalGeometryService> callback)
        {
            GetServiceAsyncInternal(callback);
        }


        /// <summary>
        /// Same flow as the geocode lookup, but keyed on type alone since a geometry service has no
        /// path.
        /// </summary>
        private static Task<LocalGeometryService> GetServiceAsyncInternal(Action<LocalGeometryService> callback)
        {           
            LocalGeometryService gs = LocalServer.Services.OfType<LocalGeometryService>().FirstOrDefault();

            if (gs != null)
            {
                // Return the existing service if is running
                if (gs.Status == LocalServiceStatus.Running)
                {
                    if(callback != null)
                    {
                        callback(gs);
                    }

                    // A running service has a completed start task, so this only casts the result.
                    return gs.GetStartTask().ContinueWith(t => (LocalGeometryService)t.Result, TaskContinuationOptions.AttachedToParent);
                }
                // If the service is in the process of stopping, create a new service
                else if (gs.Status == LocalServiceStatus.Stopping)
                {
                    // A stopping service cannot be reused; a new instance is failed at once so
                    // callback and task report the same error.
                    gs = new LocalGeometryService();
                    gs.FailStart(new LocalServerException(String.Format(Resources.Generic_FailedToCreate0SamePathStopping,"LocalGeometryService")));
                    if (callback != null)
                    {
                        callback(gs);
                    }

                    TaskCompletionSource<LocalGeometryService> tcs = new TaskCompletionSource<LocalGeometryService>();
                    tcs.TrySetException(gs.Error);
                    return tcs.Task;                    
                }
            }
            else
            {
                gs = new LocalGeometryService();
            }

            EventHandler<System.ComponentModel.AsyncCompletedEventArgs> startCompleteHandler = null;
            // Self-removing handler so later restarts of this instance do not replay the callback.
            startCompleteHandler = (s, e) =>
            {
                gs.StartCompleted -= startCompleteHandler;
                if (callback != null)
                {
                    callback(gs);
                }
            };
            gs.StartCompleted += startCompleteHandler;

            if (!gs.IsActive)
            {
                try
                {
                    gs.StartAsync();
                }
                catch 
                {
                    // Remove the handler before rethrowing so a failed start leaves no subscriber
                    // behind.
                    gs.StartCompleted -= startCompleteHandler;
                    throw;
                }                
            }

            return gs.GetStartTask().ContinueWith(t => (LocalGeometryService)t.Result, TaskContinuationOptions.AttachedToParent);
        }

        /// <summary>
        /// Retrieve the local Geometry service with default Path, or creates it if not already in the server.
        /// </summary>
        /// <returns>Returns the local geometry service or error that occured when retrieving service.</returns>
        public static Task<LocalGeometryService> GetServiceAsync()
        {
            return GetServiceAsyncInternal(null);
        }

        /// <summary>
        /// Retrieve the local Geometry service with default Path, or creates it if not already in the server.
        /// </summary>
        public static LocalGeometryService GetService()
        {
            // Blocking lookup throws rather than waiting when another start or stop is in
            // progress.
            LocalGeometryService gs = LocalServer.Services.OfType<LocalGeometryService>().FirstOrDefault();

            if (gs != null)
            {
                // Throw exception since we can't wait for a service being stop to start
                if (gs.Status == LocalServiceStatus.Stopping)
                    throw new LocalServerException(String.Format(Resources.Generic_FailedToCreate0SamePathStopping, "LocalGeometryService"));
                // Can't wait for a service being started to start
                else if (gs.Status == LocalServiceStatus.Starting)
                    throw new LocalServerException(String.Format(Resources.Generic_CantWait0SamePathStarting, "LocalGeometryService"));
            }
            else
            {
                gs = new LocalGeometryService();
                gs.Start();
            }
            return gs;
        }

        /// <summary>
        /// Base URL to the Geometry Service or url to the GeometryService.
        /// </summary>
        public string UrlGeometryService
        {
            get
            {
                return _urlGeometry;
            }
            internal set
            {
                _urlGeometry = value;
                OnPropertyChanged("UrlGeometryService");
            }
        }

        /// <summary>
        /// Start the service asynchronously.  When operation is completed, the OnStartCompleted method is called.
        /// </summary>
        public override Task<LocalService> StartAsync()
        {
            return base.StartAsync();
        }

        internal override void StartAsyncImpl()
        {
            StartGeometryServiceInternal();
        }

        /// <summary>
        /// Start the service for accessing and processing the local geometry service using the url to the GeometryService.
        /// </summary>
        public override void Start()
        {
            try
            {
                // Blocking only for this call; finally restores async mode whatever happens.
                Mode = MethodMode.Blocking;
                StartGeometryServiceInternal();
            }
            finally
            {
                Mode = MethodMode.Async;
            }
}

        private void StartGeometryServiceInternal()
        {
            if (IsActive)
            {
                FailStart(new InvalidOperationException(Resources.Generic_InServiceCantBeStarted));
                return;
            }

            QueryParameters requestParameters = new QueryParameters
                                                    {
                                                        {"type", "GeometryServer"}
                                                    };
            StartServiceInternal(requestParameters);
        }

        /// <summary>
        /// The geometry service needs no metadata request, so finding the endpoint completes the
        /// start synchronously.
        /// </summary>
        internal override void CompleteStartService(CreateServiceResponse createServiceResponse)
        {
            string url = null;
            foreach (ServiceEndpoint endpoint in createServiceResponse.endpoints)
            {
                if (endpoint.type == "GeometryServer")
                {
                    url = LocalServer.RootUrl + endpoint.url;
                    break;
                }
            }

            if (url == null)
            {
                FailStart(new LocalServerException(String.Format(Resources.Generic_ServiceNotImplement0Endpoint, "GeometryServer")));
                return;
            }

             // there doesn't seem to be any further information to retrieve about the Geometry Service besides the URL, so classify it as running and complete the start
            UrlGeometryService = url;
            Status = LocalServiceStatus.Running;
            _startTCS.TrySetResult(this);
            OnStartCompleted();            
        }

        /// <summary>
        /// Reset values.
        /// </summary>
        protected override internal void CompleteStopService(Exception error)
        {
            UrlGeometryService = null;
            base.CompleteStopService(error);
        }
    }
}
