using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;
using System.Globalization;

namespace Esri.ArcGISRuntime.LocalServices
{
    /// <summary>
    /// A local server geoprocesssing service
    /// </summary>
    public sealed class LocalGeoprocessingService : LocalService
    {
        /// <summary>
        /// Holds the REST URL while the service runs; CompleteStartService sets it and
        /// CompleteStopServiceInternal clears it back to null.
        /// </summary>
        private string _urlGeoprocessing;
        private GeoprocessingServiceType _serviceType = GeoprocessingServiceType.SubmitJob;
        /// <summary>
        /// With the two-argument constructor and StartAsync overload, a service keeps this 1000
        /// default.
        /// </summary>
        private int _maximumRecords = 1000;
        
        /// <summary>
        /// Instantiates a new instance of the <see cref="LocalGeoprocessingService"/> type.
        /// </summary>
        /// <param name="path">The path to the folder containing the services.</param>
        public LocalGeoprocessingService(string path) : base(path)
        {
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="LocalGeoprocessingService"/> type.
        /// </summary>
        /// <param name="path">The path to the folder containing the services.</param>
        /// <param name="serviceType">The Type of GeoprocessingService to start.</param>
        public LocalGeoprocessingService(string path, GeoprocessingServiceType serviceType) : base(path)
        {
            _serviceType = serviceType;
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="LocalGeoprocessingService"/> type.
        /// </summary>
        /// <param name="path">The path to the folder containing the services.</param>
        /// <param name="serviceType">The Type of GeoprocessingService to start.</param>
        /// <param name="maxRecords">The maximum number of records allowed in a record set (default: 1000)</param>
        public LocalGeoprocessingService(string path, GeoprocessingServiceType serviceType, int maxRecords) : base(path)
        {
            _serviceType = serviceType;
            // No negative check here, unlike the MaxRecords setter, so a negative value passed in
            // is stored as given.
            _maximumRecords = maxRecords;
        }

        /// <summary>
        /// Starts a Local Geoprocessing Service on the local machine
        /// </summary>
        /// <param name="path">The path to the folder containing the service.</param>
        /// <param name="serviceType">The type of GeoprocessingService to Start</param>
        /// <returns>A new instance of the <see cref="LocalGeoprocessingService"/> type.</returns>
        public async static Task<LocalGeoprocessingService> StartAsync(string path, GeoprocessingServiceType serviceType)
        {
            var serv = new LocalGeoprocessingService(path, serviceType);
            await serv.StartAsync();
            return serv;
        }

        /// <summary>
        /// Starts a Local Geoprocessing Service on the local machine
        /// </summary>
        /// <param name="path">The path to the folder containing the service.</param>
        /// <param name="serviceType">The type of GeoprocessingService to Start</param>
        /// <param name="maxRecords">The maximum number of records allowed in a record set (default: 1000)</param>
        /// <returns>A new instance of the <see cref="LocalGeoprocessingService"/> type.</returns>
        public async static Task<LocalGeoprocessingService> StartAsync(string path, GeoprocessingServiceType serviceType, int maxRecords)
        {
            var serv = new LocalGeoprocessingService(path, serviceType, maxRecords);
            await serv.StartAsync();
            return serv;
        }

        /// <summary>
        /// Gets or sets the serviceType for the new LocalServer
        /// </summary>
        public GeoprocessingServiceType ServiceType
        {
            get { return _serviceType; }
            set
            {
                // Type and record limit are sent to the server only at start, so changing them
                // while active would leave the property out of step with the running service.
                if (IsActive)
                {
                    throw new InvalidOperationException(string.Format(Resources.GetString("Generic_Property0CantChangeWhenServiceRunning"), "ServiceType"));
                }
                _serviceType = value;
                OnPropertyChanged("ServiceType");
            }
        }

        /// <summary>
        /// Gets or sets the maximum records of returned
        /// </summary>
        public int MaxRecords
        {
            get { return _maximumRecords; }
            set
            {
                if (IsActive)
                {
                    throw new InvalidOperationException(string.Format(Resources.GetString("Generic_Property0CantChangeWhenServiceRunning"), "MaxRecords"));
                }
                // Zero passes this check; only negative values are rejected.
                if (value < 0)
                {
                    throw new ArgumentException(string.Format(Resources.GetString("Generic_0CantBenegative"), "MaxRecords"));
                }
                _maximumRecords = value;
                OnPropertyChanged("MaxRecords");
            }
        }

        /// <summary>
        /// Gets the local server's geoprocessing service REST URL
        /// </summary>
        public string UrlGeoprocessingService
        {
            get { return _urlGeoprocessing; }
            internal set
            {
                _urlGeoprocessing = value;
                OnPropertyChanged("UrlGeoprocessingService");
            }
        }

        /// <summary>
        /// Asynchronously starts a local service
        /// </summary>
        /// <returns>A <see cref="Task"/> representing the operation</returns>
        public override Task StartAsync()
        {
            return base.StartAsync();
        }

        internal override IDictionary<string, string> GetCreateParameters()
        {
            // InvariantCulture keeps the number free of culture-specific formatting, so 1500 is
            // always sent as "1500".
            var parameters = new Dictionary<string, string>
            {
                {"type", "GPServer"}, {"maxRecords", MaxRecords.ToString(CultureInfo.InvariantCulture)}
            };
            // Flags are added with null values, so only key presence carries meaning; SubmitJob
            // adds "asynchronous", and SubmitJobWithMapServerResult adds both "asynchronous" and
            // "mapserver".
            if(ServiceType != GeoprocessingServiceType.Execute)
                parameters.Add("asynchronous", null);
            if(ServiceType == GeoprocessingServiceType.SubmitJobWithMapServerResult)
                parameters.Add("mapserver", null);

            return parameters;
        }

        internal override void CompleteStartService(IDictionary<string, string> endpoints)
        {
            string geoUrl;
            // A start that returns no "GPServer" endpoint fails here, and UrlGeoprocessingService
            // stays unset.
            if (!endpoints.TryGetValue("GPServer",out geoUrl))
            {
                throw new LocalServerException(string.Format(Resources.GetString("Generic_ServiceNotImplement0Endpoint"), "GeoprocessingServer"));
            }
            UrlGeoprocessingService = geoUrl;
        }

        internal static LocalGeoprocessingService FindServiceByPathAndType(string path, GeoprocessingServiceType geoprocessingServiceType, int? maxRecords)
        {
            // Paths are compared in full form, so a relative path and its absolute equivalent
            // match the same running service.
            var fullPath = FileUtils.MakeFullPath(path);
            return LocalServer.Services.OfType<LocalGeoprocessingService>().FirstOrDefault(s =>
            {
                if (fullPath == s.FullPath && geoprocessingServiceType == s.ServiceType)
                {
                    // A null maxRecords matches any record limit; a value must match exactly, so a
                    // service on 1000 is not reused for a request of 500.
                    if (maxRecords.HasValue)
                        return maxRecords == s.MaxRecords;
                    return true;
                }
                return false;
            });
        }

        internal override void CompleteStopServiceInternal()
        {
            UrlGeoprocessingService = null;
        }
    }
}
