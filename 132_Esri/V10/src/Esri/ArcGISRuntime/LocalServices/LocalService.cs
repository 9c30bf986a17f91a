using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.LocalServices
{
    /// <summary>
    /// A service the local server runs from a package or document (map, feature, geoprocessing).
    /// </summary>
    /// <remarks>
    /// Written from its callers (LocalServer, LocalMapService, LocalFeatureService, LocalGeoprocessingService):
    /// starting registers the service with <see cref="LocalServer"/> (which names it), starts the
    /// server if it is stopped, and asks the server's admin endpoint to create the service from the
    /// subclass's parameters; the endpoints of the answer (type to URL) go to the subclass. Stopping
    /// asks the server to delete it; an abort (server stopping or gone) only clears the service.
    /// </remarks>
    public abstract class LocalService : INotifyPropertyChanged
    {
        private LocalServiceStatus _status = LocalServiceStatus.Stopped;
        private string _name;
        private Exception _error;

        internal LocalService(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            Path = path;
        }

        /// <summary>
        /// Gets the path of the package or document the service runs.
        /// </summary>
        public string Path { get; private set; }

        internal string FullPath
        {
            get { return FileUtils.MakeFullPath(Path); }
        }

        /// <summary>
        /// Gets the name the service runs under on the local server.
        /// </summary>
        public string Name
        {
            get { return _name; }
            internal set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// The name the server gives the service when none is set: the file name of its path.
        /// </summary>
        internal string AutoName
        {
            get { return System.IO.Path.GetFileNameWithoutExtension(Path); }
        }

        /// <summary>
        /// Gets the state of the service.
        /// </summary>
        public LocalServiceStatus Status
        {
            get { return _status; }
            private set
            {
                if (_status == value)
                    return;
                bool wasActive = IsActive;
                _status = value;
                OnPropertyChanged("Status");
                if (wasActive != IsActive)
                {
                    OnIsActiveChanged();
                    OnPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Gets the error of the last start, or null.
        /// </summary>
        public Exception Error
        {
            get { return _error; }
            private set
            {
                _error = value;
                OnPropertyChanged("Error");
            }
        }

        /// <summary>
        /// Gets whether the service is starting, running or stopping: its settings cannot change then.
        /// </summary>
        public bool IsActive
        {
            get { return _status == LocalServiceStatus.Starting || _status == LocalServiceStatus.Running || _status == LocalServiceStatus.Stopping; }
        }

        /// <summary>
        /// Called when <see cref="IsActive"/> changes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual void OnIsActiveChanged()
        {
        }

        /// <summary>
        /// Starts the service (and the local server, if it is stopped).
        /// </summary>
        public virtual async Task StartAsync()
        {
            if (IsActive)
                throw new LocalServerException(Resources.GetString("Server_ServiceAlreadyRunning"));
            var parameters = GetCreateParameters();
            LocalServer.AddService(this);
            Error = null;
            Status = LocalServiceStatus.Starting;
            try
            {
                if (LocalServer.Status != LocalServerStatus.Running)
                    await LocalServer.StartAsync().ConfigureAwait(false);
                parameters["path"] = FullPath;
                parameters["name"] = Name;
                var response = await PostAsync<CreateServiceResponse>("services/create", parameters).ConfigureAwait(false);
                var endpoints = (response == null || response.Endpoints == null ? new ServiceEndpoint[0] : response.Endpoints)
                    .GroupBy(e => e.Type).ToDictionary(g => g.Key, g => g.First().Url);
                CompleteStartService(endpoints);
                Status = LocalServiceStatus.Running;
            }
            catch (Exception ex)
            {
                LocalServer.RemoveService(this);
                Error = ex;
                Status = LocalServiceStatus.Errored;
                throw;
            }
        }

        /// <summary>
        /// Stops the service on the local server.
        /// </summary>
        public async Task StopAsync()
        {
            if (Status != LocalServiceStatus.Running)
                return;
            Status = LocalServiceStatus.Stopping;
            try
            {
                await PostAsync<DeleteServiceResponse>("services/" + Uri.EscapeDataString(Name) + "/delete", new Dictionary<string, string>()).ConfigureAwait(false);
            }
            finally
            {
                CompleteStopService();
            }
        }

        /// <summary>
        /// Ends the service without asking the server (the server stops or went away).
        /// </summary>
        internal void Abort()
        {
            CompleteStopService();
        }

        internal void CompleteStopService()
        {
            CompleteStopServiceInternal();
            LocalServer.RemoveService(this);
            Status = LocalServiceStatus.Stopped;
        }

        /// <summary>
        /// The parameters of the create request ("type", the subclass's settings); a key with a null
        /// value is a flag.
        /// </summary>
        internal abstract IDictionary<string, string> GetCreateParameters();

        /// <summary>
        /// Takes the endpoints (type to URL) the server reported for the new service.
        /// </summary>
        internal abstract void CompleteStartService(IDictionary<string, string> endpoints);

        /// <summary>
        /// Clears what <see cref="CompleteStartService"/> set.
        /// </summary>
        internal abstract void CompleteStopServiceInternal();

        private static async Task<T> PostAsync<T>(string operation, IDictionary<string, string> parameters)
        {
            var form = parameters.Select(p => new KeyValuePair<string, string>(p.Key, p.Value ?? string.Empty)).ToList();
            form.Add(new KeyValuePair<string, string>("f", "json"));
            using (var client = new HttpClient())
            using (var response = await client.PostAsync(LocalServer.AdminUrl.TrimEnd('/') + "/" + operation, new FormUrlEncodedContent(form)).ConfigureAwait(false))
            {
                var bytes = await response.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                var error = Read<ErrorResponse>(bytes);
                if (error != null && error.Error != null)
                    throw new LocalServerException(error.Error.Message);
                return Read<T>(bytes);
            }
        }

        private static T Read<T>(byte[] bytes)
        {
            using (var stream = new MemoryStream(bytes))
            {
                try
                {
                    return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
                }
                catch (System.Runtime.Serialization.SerializationException)
                {
                    return default(T);
                }
            }
        }

        /// <summary>
        /// Raised when a property of the service changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
