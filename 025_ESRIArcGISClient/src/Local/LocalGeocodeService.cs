using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Local.Internal;
using ESRI.ArcGIS.Client.Local.Properties;
using ESRI.ArcGIS.Client.Utils;
using System.IO;
using System.Globalization;
using System.Threading.Tasks;

namespace ESRI.ArcGIS.Client.Local
{
    public sealed partial class LocalGeocodeService : LocalService
    {
        /// <summary>
        /// Absolute form of Path, set only once the start checks pass and cleared on stop;
        /// FindServiceByPathAndName matches on it, so a service that never started is never found.
        /// </summary>
        private string _fullpath;
        private string _path;  
        private string _locator;
        private string _urlGeocode;
        private int _maximumRecords;
        /// <summary>
        /// Each backing list is wrapped once by a read-only view in the constructor, so the lists
        /// must be cleared and refilled in place, never replaced, or the public collections would
        /// stop tracking them.
        /// </summary>
        private List<GeocodeField> _addressFieldsDetails = new List<GeocodeField>();
        private ReadOnlyCollection<GeocodeField> _addressFieldsDetailsCollection;
        private GeocodeField _singleLineAddressField = null;
        private List<GeocodeField> _candidateFieldsDetails = new List<GeocodeField>();
        private ReadOnlyCollection<GeocodeField> _candidateFieldsDetailsCollection;
        private List<GeocodeField> _intersectionCandidateFieldsDetails = new List<GeocodeField>();
        private ReadOnlyCollection<GeocodeField> _intersectionCandidateFieldsDetailsCollection;
        private SpatialReference _spatialReference = null;
        private List<string> _intersectionConnectors = new List<string>();
        private ReadOnlyCollection<string> _intersectionConnectorsCollection;

        /// <summary>
        /// Every constructor chains here so the read-only views always exist before any details are
        /// populated.
        /// </summary>
        public LocalGeocodeService()
        {
            _addressFieldsDetailsCollection = new ReadOnlyCollection<GeocodeField>(_addressFieldsDetails);
            _candidateFieldsDetailsCollection = new ReadOnlyCollection<GeocodeField>(_candidateFieldsDetails);
            _intersectionCandidateFieldsDetailsCollection = new ReadOnlyCollection<GeocodeField>(_intersectionCandidateFieldsDetails);
            _intersectionConnectorsCollection = new ReadOnlyCollection<string>(_intersectionConnectors);
        }

        public LocalGeocodeService(string path)
            : this()
        {
            _path = path;
        }

        public LocalGeocodeService(string path, string locator)
            : this()
        {
            _path = path;
            _locator = locator;
        }

        /// <summary>
        /// Service name built from the file name of the resolved path plus the locator, for example
        /// "C:\data\streets.gdb" with locator "US" gives "streets-US".
        /// </summary>
        internal override string AutoName
        {
            get {
                string name = System.IO.Path.GetFileNameWithoutExtension(_fullpath);

                if (!string.IsNullOrEmpty(_locator))
                {
                    name = name + "-" + _locator;
                }

                return name;
        }
        }

        /// <summary>
        /// Retrieve the service for the specified path, or creates it if not already in the server.
        /// </summary>
        /// <param name="path">Path of geodatabases and file geodatabases.</param>
        /// <param name="callback">Returns the geocode service when the service is successfully retrieved from the server or when an error occurs.</param>
        public static void GetServiceAsync(string path, Action<LocalGeocodeService> callback)
        {
            GetServiceAsyncInternal(path, null, callback);
        }

        /// <summary>
        /// Retrieve the service for the specified path, or creates it if not already in the server.
        /// </summary>
        /// <param name="path">Path of geodatabases and file geodatabases.</param>
        /// <returns>Returns the geocode service when the service is successfully retrieved from the server or when an error occurs.</returns>
        public static Task<LocalGeocodeService> GetServiceAsync(string path)
        {
            return GetServiceAsyncInternal(path, null, null);
        }

        /// <summary>
        /// Retrieve the service for the specified path and locator name, or creates it if not already in the server.
        /// </summary>
        /// <param name="path">Path of geodatabases and file geodatabases.</param>
        /// <param name="locator">Service name must be unique relative to geodatabases of the same path.  Use locator name if multiple geocode services are reference the same path.</param>
        /// <param name="callback">Returns the geocode service when the service is successfully retrieved from the server or when an error occurs.</param>
        public static void GetServiceAsync(string path, string locator, Action<LocalGeocodeService> callback)
        {
            GetServiceAsyncInternal(path, locator, callback);
        }

        /// <summary>
        /// Shared body of the async overloads; the callback may be null when the caller only uses
        /// the returned task.
        /// </summary>
        private static Task<LocalGeocodeService> GetServiceAsyncInternal(string path, string locator, Action<LocalGeocodeService> callback)
        {
            LocalGeocodeService gs = FindServiceByPathAndName(path, locator);
            if (gs != null)
            {
                // Return the existing service if is running
                if (gs.Status == LocalServiceStatus.Running)
                {
                    // For a running service the callback fires at once, before the task is
                    // returned, rather than through StartCompleted.
                    if(callback != null)
                    {
                        callback(gs);
                    }

                    // The start task of a running service is already complete, so the continuation
                    // only narrows the result type.
                    return gs.GetStartTask().ContinueWith(t => (LocalGeocodeService)t.Result, TaskContinuationOptions.AttachedToParent);
                }
                // If the service is in the process of stopping, create a new service to start
                else if (gs.Status == LocalServiceStatus.Stopping)
                {
                    // A stopping service cannot be reused, so a fresh instance is failed
                    // immediately and that error is handed to both the callback and the returned
                    // task.
                    gs = new LocalGeocodeService(path, locator);
                    gs.FailStart(new LocalServerException(String.Format(Resources.Generic_FailedToCreate0SamePathStopping, "LocalGeocodeService")));

                    if(callback != null)
                    {
                        callback(gs);
                    }

                    TaskCompletionSource<LocalGeocodeService> tcs = new TaskCompletionSource<LocalGeocodeService>();
                    tcs.TrySetException(gs.Error);
                    return tcs.Task;
                }
            }
            else
            {
                gs = new LocalGeocodeService(path, locator);
            }

            // The handler removes itself on first use so a later restart of the same instance does
            // not call this callback again.
            EventHandler<System.ComponentModel.AsyncCompletedEventArgs> startCompleteHandler = null;
            startCompleteHandler = (s, e) =>
            {
                gs.StartCompleted -= startCompleteHandler;
                if (callback != null)
                {
                    callback(gs);
                }
            };
            gs.StartCompleted += startCompleteHandler;

            // A service already starting is not started twice; the caller joins the pending start
            // through the handler and the start task.
            if (!gs.IsActive)
            {
                try
                {
                    gs.StartAsync();
                }
                catch
                {
                    // Unsubscribe before rethrowing so a failed start leaves no dangling callback
                    // on the instance.
                    gs.StartCompleted -= startCompleteHandler;
                    throw;
                }                
            }

            return gs.GetStartTask().ContinueWith(t => (LocalGeocodeService)t.Result, TaskContinuationOptions.AttachedToParent);
        }

        /// <summary>
        /// Retrieve the service for the specified path and locator name, or creates it if not already in the server.
        /// </summary>
        /// <param name="path">Path of geodatabases and file geodatabases.</param>
        /// <param name="locator">Service name must be unique relative to geodatabases of the same path.  Use locator name if multiple geocode services are reference the same path.</param>
        /// <returns>Returns the geocode service when the service is successfully retrieved from the server or when an error occurs.</returns>
        public static Task<LocalGeocodeService> GetServiceAsync(string path, string locator)
        {
            return GetServiceAsyncInternal(path, locator, null);
        }

        /// <summary>
        /// Retrieve the service for the specified path, or creates it if not already in the server.
        /// </summary>
        /// <param name="path">Path of geodatabases and file geodatabases.</param>
        public static LocalGeocodeService GetService(string path)
        {
            return GetService(path, null);
        }

        /// <summary>
        /// Retrieve the service for the specified path and locator name, or creates it if not already in the server.
        /// </summary>
        /// <param name="path">Path of geodatabases and file geodatabases.</param>
        /// <param name="locator">Service name must be unique relative to geodatabases of the same path.  Use locator name if multiple geocode services are reference the same path.</param>
        public static LocalGeocodeService GetService(string path, string locator)
        {
            // Blocking variant: it cannot wait on another start or stop in progress, so those
            // states throw instead of queuing.
            LocalGeocodeService gs = FindServiceByPathAndName(path, locator);

            if (gs != null)
            {
                // Throw exception since we can't wait for a service being stop to start, and if the service was already running FindServiceByPathAndName==true
                if (gs.Status == LocalServiceStatus.Stopping)
                    throw new LocalServerException(String.Format(Resources.Generic_FailedToCreate0SamePathStopping, "LocalGeocodeService"));
                // Can't wait for a service being started to start
                else if (gs.Status == LocalServiceStatus.Starting)
                    throw new LocalServerException(String.Format(Resources.Generic_CantWait0SamePathStarting, "LocalGeocodeService"));
            }
            else
            {
                gs = new LocalGeocodeService(path, locator);
                gs.Start();
            }
            return gs;
        }

        /// <summary>
        /// A path on the file system to the file or folder containing your map package, map file, or folder containing geodatabases.
        /// </summary>
        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                // Path is part of the service identity and is sent at start, so it is frozen while
                // the service is active.
                if (IsActive)
                    throw new InvalidOperationException(String.Format(Resources.Generic_Property0CantChangeWhenServiceRunning, "Path"));
                _path = value;
                OnPropertyChanged("Path");
            }
        }

        /// <summary>
        /// Locator name if Path has multiple locators.
        /// </summary>
        public string LocatorName
        {
            get
            {
                return _locator;
            }
            set
            {
                if (IsActive)
                    throw new InvalidOperationException(String.Format(Resources.Generic_Property0CantChangeWhenServiceRunning, "LocatorName"));
                _locator = value;
                OnPropertyChanged("LocatorName");
            }
        }

        /// <summary>
        /// Base URL to the Geocode Service or url to the GeocodeService.
        /// </summary>
        public string UrlGeocodeService
        {
            get
            {
                return _urlGeocode;
            }
            internal set
            {
                _urlGeocode = value;
                OnPropertyChanged("UrlGeocodeService");
            }
        }

        /// <summary>
        /// Start the service asynchronously.  When operation is completed, the StartCompleted event is fired.
        /// </summary>
        public override Task<LocalService> StartAsync()
        {
            return base.StartAsync();
        }

        internal override void StartAsyncImpl()
        {
            StartGeocodeServiceInternal();
        }

        /// <summary>
        /// Start the service for accessing and processing the locator using the url to the GeocodeService, Path and Locator Name information.
        /// </summary>
        public override void Start()
        {
            try
            {
                // Blocking mode only for the duration of this call; the finally block restores
                // async mode even when the start throws.
                Mode = MethodMode.Blocking;
                StartGeocodeServiceInternal();
            }
            finally
            {
                Mode = MethodMode.Async;
            }
        }


        private void StartGeocodeServiceInternal()
        {
            // Checks report through FailStart rather than throwing, so async callers receive the
            // error through StartCompleted and the task.
            if (Path == null)
            {
                FailStart(new InvalidOperationException(String.Format(Resources.Generic_0PropertyNotSetCantStartService, "Path")));
                return;
            }

            if (IsActive)
            {
                FailStart(new InvalidOperationException(Resources.Generic_InServiceCantBeStarted));
                return;
            }            

            string tmpFullpath = Path;

            // Relative paths are resolved here, so the existence check and the stored path both
            // use the absolute form.
            tmpFullpath = FileUtils.MakeFullPath(tmpFullpath);

            // HTTP paths skip the file system check; local paths may name a file or a folder.
            if (!FileUtils.IsHttp(tmpFullpath) && !File.Exists(tmpFullpath) && !Directory.Exists(tmpFullpath))
            {
                FailStart(new FileNotFoundException(Resources.Generic_SpecifiedPathNotFound, tmpFullpath));
                return;
            }

            _fullpath = tmpFullpath;
            QueryParameters requestParameters = new QueryParameters
                                                    {
                                                        {"type", "GeocodeServer"},
                                                        {"filePath", _fullpath}
                                                    };

            if (!String.IsNullOrEmpty(_locator))
            {
                requestParameters.Add("locator", _locator);
            }

            // Zero means unset, so maxRecords is sent only when positive and the server default
            // applies otherwise.
            if (_maximumRecords > 0)
            {
                // Invariant culture keeps the number free of locale digit grouping.
                requestParameters.Add("maxRecords", _maximumRecords.ToString(CultureInfo.InvariantCulture));
            }

            StartServiceInternal(requestParameters);
        }

        /// <summary>
        /// Only the first endpoint of type GeocodeServer is used; a response without one fails the
        /// start.
        /// </summary>
        internal override void CompleteStartService(CreateServiceResponse createServiceResponse)
        {
            string url = null;
            foreach (ServiceEndpoint endpoint in createServiceResponse.endpoints)
            {
                if (endpoint.type == "GeocodeServer")
                {
                    url = LocalServer.RootUrl + endpoint.url;
                    break;
                }
            }

            if (url == null)
            {
                FailStart(new LocalServerException(String.Format(Resources.Generic_ServiceNotImplement0Endpoint, "GeocodeServer")));
                return;
            }

            Requests.Start(url, null, false, Mode,
                         (GeocodeServiceInfo geocodeServiceinfo, RequestInfo requestInfo)
                         =>
                             {
                                 // The service info arrives after a round trip; if the service
                                 // left Starting in the meantime, for example by being stopped,
                                 // the result is dropped.
                                 if (Status != LocalServiceStatus.Starting)
                                 {
                                     return;
                                 }
                                 if (requestInfo.Error != null)
                                 {
                                     var ex = new LocalServerException(string.Format(Resources.Generic_CantRetrieveInfoOn0, "Geocode"), requestInfo.Error);
                                     FailStart(ex);
                                     return;
                                 }
                                 PopulateGeocodeServiceDetails(geocodeServiceinfo);

                                 // The URL is published and the status set to Running only after
                                 // the field details are filled, so observers of Running see
                                 // complete metadata.
                                 UrlGeocodeService = url;
                                 Status = LocalServiceStatus.Running;
                                 _startTCS.TrySetResult(this);
                                 OnStartCompleted();
                             }
                         );
        }

        /// <summary>
        /// Matching is exact on the full path and on the locator, so a null locator does not match
        /// an empty one.
        /// </summary>
        internal static LocalGeocodeService FindServiceByPathAndName(string path, string locator)
        {
            string fullPath = FileUtils.MakeFullPath(path);
            return LocalServer.Services.OfType<LocalGeocodeService>().FirstOrDefault(s => fullPath == s._fullpath && s.LocatorName == locator);
        }

        /// <summary>
        /// Reset values.
        /// </summary>
        protected override internal void CompleteStopService(Exception error)
        {
            // Cleared before the base stop completes so a stopped service no longer matches
            // FindServiceByPathAndName and exposes no stale fields.
            _fullpath = null;
            UrlGeocodeService = null;
            _addressFieldsDetails.Clear();
            OnPropertyChanged("AddressesFields");
            _candidateFieldsDetails.Clear();            
            OnPropertyChanged("CandidatesFields");
            _intersectionCandidateFieldsDetails.Clear();
            OnPropertyChanged("IntersectionCandidatesFields");
            _intersectionConnectors.Clear();
            OnPropertyChanged("IntersectionConnectors");
            _singleLineAddressField = null;
            OnPropertyChanged("SingleLineAddressField");
            _spatialReference = null;
            OnPropertyChanged("SpatialReference");
            base.CompleteStopService(error);
        }

        /// <summary>
        /// Refills every field list from the server description; each list is cleared first so a
        /// repeated call leaves no duplicates.
        /// </summary>
        internal void PopulateGeocodeServiceDetails(GeocodeServiceInfo geoService)
        {            
            // addresses fields
            _addressFieldsDetails.Clear();
            if (geoService.addressFields != null)
            {
                foreach (AddressFieldInfo serviceField in geoService.addressFields)
                {
                    Field.FieldType fieldType = Field.FieldType.Unknown;
                    // Types without the "esriFieldType" prefix stay Unknown; the remainder is
                    // parsed case-insensitively, for example "esriFieldTypeString" becomes String,
                    // and Enum.Parse throws on a name the enum lacks.
                    if (!String.IsNullOrEmpty(serviceField.type) && serviceField.type.StartsWith("esriFieldType"))
                    {
                        fieldType = (Field.FieldType)Enum.Parse(typeof(Field.FieldType), serviceField.type.Substring("esriFieldType".Length), true);
                    }
                    GeocodeField field = new GeocodeField()
                    {
                        Name = serviceField.Name,
                        Alias = serviceField.alias,
                        IsRequired = serviceField.required,
                        Type = fieldType
                    };
                    _addressFieldsDetails.Add(field);
                }
            }
            OnPropertyChanged("AddressesFields");

            // candidates fields
            _candidateFieldsDetails.Clear();
            if (geoService.candidateFields != null)
            {
                foreach (CandidateFieldInfo candidateField in geoService.candidateFields)
                {
                    Field.FieldType fieldType = Field.FieldType.Unknown;
                    if (!String.IsNullOrEmpty(candidateField.type) && candidateField.type.StartsWith("esriFieldType"))
                    {
                        fieldType = (Field.FieldType)Enum.Parse(typeof(Field.FieldType), candidateField.type.Substring("esriFieldType".Length), true);
                    }
                    // Candidate fields describe results rather than inputs, so they are never
                    // marked required.
                    GeocodeField field = new GeocodeField()
                    {
                        Name = candidateField.Name,
                        Alias = candidateField.alias,
                        IsRequired = false,
                        Type = fieldType
                    };
                    _candidateFieldsDetails.Add(field);
                }
            }
            OnPropertyChanged("CandidatesFields");

            // intersection candidates fields
            _intersectionCandidateFieldsDetails.Clear();
            if (geoService.intersectionCandidateFields != null)
            {
                foreach (CandidateFieldInfo candidateField in geoService.intersectionCandidateFields)
                {
                    Field.FieldType fieldType = Field.FieldType.Unknown;
                    if (!String.IsNullOrEmpty(candidateField.type) && candidateField.type.StartsWith("esriFieldType"))
                    {
                        fieldType = (Field.FieldType)Enum.Parse(typeof(Field.FieldType), candidateField.type.Substring("esriFieldType".Length), true);
                    }
                    GeocodeField field = new GeocodeField()
                    {
                        Name = candidateField.Name,
                        Alias = candidateField.alias,
                        IsRequired = false,
                        Type = fieldType
                    };
                    _intersectionCandidateFieldsDetails.Add(field);
                }
            }
            OnPropertyChanged("IntersectionCandidatesFields");

            // single line address field
            if (geoService.singleLineAddressField != null)
            {
                Field.FieldType fieldType = Field.FieldType.Unknown;
                if (!string.IsNullOrEmpty(geoService.singleLineAddressField.type) && geoService.singleLineAddressField.type.StartsWith("esriFieldType"))
                {
                    fieldType = (Field.FieldType)Enum.Parse(typeof(Field.FieldType), geoService.singleLineAddressField.type.Substring("esriFieldType".Length), true);
                }
                _singleLineAddressField = new GeocodeField()
                {
                    Name = geoService.singleLineAddressField.Name,
                    Alias = geoService.singleLineAddressField.alias,
                    IsRequired = false,
                    Type = fieldType
                };
            }
            else
            {
                _singleLineAddressField = null;
            }
            OnPropertyChanged("SingleLineAddressField");

            // spatial reference
            _spatialReference = geoService.SpatialReference;
            OnPropertyChanged("SpatialReference");

            // intersection connectors
            _intersectionConnectors.Clear();
            // Connectors arrive as one space-separated string; repeated spaces yield no empty
            // entries, so "& @ |" becomes three connectors.
            if (geoService.locatorProperties.IntersectionConnectors != null)
            {
                _intersectionConnectors.AddRange(geoService.locatorProperties.IntersectionConnectors.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries));
            }
            OnPropertyChanged("IntersectionConnectors");
        }

        /// <summary>
        /// An ordered list of the fields required for addresses processed by this geocode.
        /// This information is useful in understanding what fields are allowed and also determining if all fields are specified prior to issuing a FindAddressCandidates task.
        /// </summary>
        public ReadOnlyCollection<GeocodeField> AddressesFields
        {
            get
            {
                return _addressFieldsDetailsCollection;
            }
        }

        /// <summary>
        /// An ordered list of the fields match used to describe matches from the GeocodeServer.
        /// </summary>
        public ReadOnlyCollection<GeocodeField> CandidatesFields
        {
            get
            {
                return _candidateFieldsDetailsCollection;
            }
        }

        /// <summary>
        /// An ordered list of the fields match used to describe matches from the GeocodeServer when finding intersection matches.
        /// </summary>
        public ReadOnlyCollection<GeocodeField> IntersectionCandidatesFields
        {
            get
            {
                return _intersectionCandidateFieldsDetailsCollection;
            }
        }

        /// <summary>
        /// Contains information on the single line address field to be used with this GeocodeService can be null.
        /// </summary>
        public GeocodeField SingleLineAddressField
        {
            get
            {
                return _singleLineAddressField;
            }
        }

        /// <summary>
        /// Spatial Reference associated with the input locator on the GeocodeService.
        /// </summary>
        public SpatialReference SpatialReference
        {
            get
            {
                return _spatialReference;
            }
        }

        /// <summary>
        /// Intersection Connectors is a list of strings that are the connectors used when finding candidates.  Tools using the intersection candidate fields will try and use these connectors to separate fields.
        /// </summary>
        public ReadOnlyCollection<string> IntersectionConnectors
        {
            get
            {
                return _intersectionConnectorsCollection;
            }
        }

        /// <summary>
        /// Maximum number of results for each geocode using this service.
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
                    throw new InvalidOperationException(String.Format(Resources.Generic_Property0CantChangeWhenServiceRunning, "MaxRecords"));
                // Negative values are rejected; zero is allowed and means no limit is sent to the
                // server.
                if (value < 0)
                    throw new ArgumentException(String.Format(Resources.Generic_0CantBenegative, "MaxRecords"));
                _maximumRecords = value;
                OnPropertyChanged("MaxRecords");
            }
        }
    }
}
