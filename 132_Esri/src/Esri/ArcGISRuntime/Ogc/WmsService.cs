using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Represents a remote Open Geospatial Consortium (OGC) Web Mapping Service (WMS) 1.1.1 or 1.3.0.
    /// </summary>
    /// 
    /// <remarks>
    /// This class is used to create and work with a service object. After you have created the service object, you can access information about the service through properties such as ServiceInfo.
    /// 
    /// Initialize a WmsService with the URL of the WMS.
    /// </remarks>
    /// 
    public class WmsService
        : INotifyPropertyChanged, ILoadable
    {
        #region Internal members

        private readonly CoreWMSService _coreReference;
        private readonly System.Threading.SynchronizationContext _context;

        #endregion Internal members

        #region Constructors

        /// <summary>
        /// Construct a WMSService with the provided URL to the service.
        /// </summary>
        /// <param name="serviceUri">URL to the service to use to initialize the WmsService.</param>
        /// 
        public WmsService(Uri serviceUri)
        {
            // OriginalString keeps the URL text as given. A null Uri yields null here and is
            // rejected just below.
            var uriString = serviceUri?.OriginalString;

            if (uriString is null)
                throw new ArgumentNullException(nameof(serviceUri));

            _coreReference = new CoreWMSService(uriString);

            // Captured once, at construction. Property-change notices go through it, or through
            // EventHelper.NoSyncContext when the constructing thread has no context.
            _context = System.Threading.SynchronizationContext.Current ?? EventHelper.NoSyncContext;

            _loadHandler = new LoadableObjectHandler<CoreWMSService>(_coreReference, this);
            // The handler's events are subscribed only when the new core object reports a status
            // other than NotLoaded.
            if (_coreReference.LoadStatus != CoreLoadStatus.NotLoaded)
            {
                // the underlying object has already been loaded once. make sure the load status and error is up to date.
                _loadHandler.LoadEnded += (s, e) => { OnLoaded(); };
                _loadHandler.LoadStatusChanged += (s, e) => { RaiseLoadStatusChanged(e); };
            }

            // Runs for NotLoaded and FailedToLoad. No handler can be attached inside the
            // constructor, so in effect this only resets the ServiceInfo cache.
            if (_coreReference.LoadStatus == CoreLoadStatus.NotLoaded || _coreReference.LoadStatus == CoreLoadStatus.FailedToLoad)
            {
                OnLoaded();
            }

            // Assigned after the null check, so Source is never null.
            Source = serviceUri;
        }

        private void OnLoaded()
        {
            // The field and the flag are reset together under the lock RuntimeLazy uses, so the
            // next read rebuilds ServiceInfo. The reset comes before the notices so that handlers
            // see the fresh value.
            lock (_thisLock)
            {
                _lazyServiceInfo = null;
                _lazyServiceInfoInitialized = false;
            }
            // Version is read directly from the core and is settled during load, so it is
            // announced along with ServiceInfo.
            OnPropertyChangedSyncContext(new[] { nameof(ServiceInfo), nameof(Version) });
            RaiseLoaded();
        }

        #endregion

        #region Public API

        /// <summary>
        /// The URL for the WMS service.
        /// </summary>
        public Uri Source { get; }

        /// <summary>
        /// Gets the metadata about this service.
        /// </summary>
        /// 
        /// <remarks>
        /// This property may be null if the service is not loaded, or has failed to load.
        /// </remarks>
        public WmsServiceInfo? ServiceInfo
        {
            get
            {
                // Null while the service is not loaded or failed to load. The flag lets that null
                // be cached.
                return RuntimeLazy.Get(ref _lazyServiceInfo, ref _lazyServiceInfoInitialized, _thisLock, _coreReference, c => WmsServiceInfo.CreateFromCore(c.ServiceInfo));
            }
        }

        /// <summary>
        /// Gets the values to send as parameters in the HTTP GetMap request.
        /// </summary>
        /// 
        /// <remarks>
        /// For example, "BGCOLOR" and "0x636453"
        /// </remarks>
        public IDictionary<string, string> CustomParameters
        {
            get
            {
                // Built once; every read returns the same dictionary instance.
                return RuntimeLazy.GetNonNull(ref _lazyCustomParameters, _thisLock, _coreReference, c => new RuntimeStringStringDictionary(c.CustomParameters, false));
            }
        }

        /// <summary>
        /// Gets the version of the protocol used for communication with the service.
        /// </summary>
        ///  
        /// <remarks>
        /// The service's version is determined during the load process.
        /// </remarks>
        public WmsVersion Version
        {
            get
            {
                // Not cached. The cast relies on the core and public version enums sharing numeric
                // values.
                return (WmsVersion)_coreReference.Version;
            }
        }


        #region INotifyPropertyChanged

        private event PropertyChangedEventHandler? _propertyChanged;

        /// <summary>
        /// Explicit implementation, so handlers attach only through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        // For events that need to be marshaled to the UI thread and ideally every time they are invoked. The SynchronizationContext.Post method may not immediately execute so if you are doing heavy interaction with the UI from within the event handler you are advised to use the SynchronizationContext.
        private void OnPropertyChangedSyncContext(IEnumerable<string> propertyNames)
        {
            // Takes several names so that one call can cover both ServiceInfo and Version.
            EventHelper.InvokeSyncContext(_propertyChanged, _context, this, propertyNames);
        }

        #endregion

        #region ILoadable

        /// <summary>
        /// Status of the service connection.
        /// </summary>
        public LoadStatus LoadStatus
        {
            get
            {
                // Read from the core on every access. The cast relies on both enums sharing
                // numeric values.
                return (LoadStatus)_coreReference.LoadStatus;
            }
        }

        /// <summary>
        /// Exception from the failed load. Null if the load is successful.
        /// </summary>
        public Exception? LoadError
        {
            get
            {
                return _loadHandler.LoadError;
            }
        }

        /// <summary>
        /// Occurs when the map service is successfully loaded.
        /// </summary>
        /// <remarks>
        /// An event handler must be created for this event to retrieve information from the service such as the ServiceInfo.
        /// </remarks>
        public event EventHandler<EventArgs>? Loaded;

        // Raise Loaded event.
        // Note: the event will be raised in the context of the SynchronizationContext captured when calling LoadAsync
        private void RaiseLoaded()
        {
            Loaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Occurs when there is a change in the service load status.
        /// </summary>
        public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;


        // Raise LoadStatusChanged event.
        // Note: the event will be raised in the context of the SynchronizationContext captured when calling LoadAsync
        private void RaiseLoadStatusChanged(LoadStatusEventArgs e)
        {
            // LoadStatusChanged runs synchronously on the current thread. The PropertyChanged
            // notice goes through the captured context.
            LoadStatusChanged?.Invoke(this, e);
            OnPropertyChangedSyncContext(new[] { nameof(LoadStatus) });
        }

        /// <summary>
        /// Cancels the service load.
        /// </summary>
        public void CancelLoad()
        {
            _loadHandler.CancelLoad();
        }

        /// <summary>
        /// Starts loading the service on a separate thread.
        /// </summary>
        public Task LoadAsync()
        {
            return _loadHandler.LoadAsync();
        }

        /// <summary>
        /// Retries the failed service load.
        /// </summary>
        public Task RetryLoadAsync()
        {
            return _loadHandler.RetryLoadAsync();
        }

        #endregion ILoadable

        #endregion

        #region private members

        // Class lock object
        private readonly object _thisLock = new object();

        private WmsServiceInfo? _lazyServiceInfo;
        private bool _lazyServiceInfoInitialized;
        private IDictionary<string, string>? _lazyCustomParameters;
        private readonly LoadableObjectHandler<CoreWMSService> _loadHandler;

        #endregion
    }
}
