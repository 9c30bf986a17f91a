using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Represents a remote Web Feature Service (WFS).
    /// </summary>
    /// 
    /// <remarks>
    /// This class is used to create and work with a service object. After you have created the service object you can access information about the service through properties such as ServiceInfo.
    /// 
    /// WFS is an Open Geospatial Consortium (OGC) standard geospatial service that supports access and modification of geospatial features using Hypertext Transfer Protocol (HTTP). The OGC WFS standard defines Create, Retrieve, Update, Delete (CRUD) operations on geospatial features.
    /// 
    /// Initialize a WfsService with the URL of the WFS.
    /// </remarks>
    /// 
    public sealed class WfsService
        : INotifyPropertyChanged, ILoadable
    {
        #region Internal members

        private readonly CoreWFSService _coreReference;
        private readonly System.Threading.SynchronizationContext _context;

        #endregion Internal members

        #region Constructors

        /// <summary>
        /// Construct a WfsService with the provided URL to the service.
        /// </summary>
        /// <param name="serviceUri">URL to the service to use to initialize the WfsService.</param>
        /// 
        public WfsService(Uri serviceUri)
        {
            // OriginalString keeps the URL text exactly as the caller gave it. A null Uri yields
            // null here and is rejected just below.
            var uriString = serviceUri?.OriginalString;

            if (uriString is null)
                throw new ArgumentNullException(nameof(serviceUri));

            _coreReference = new CoreWFSService(uriString);

            // Captured once, at construction. Property-change notices are posted through it,
            // falling back to EventHelper.NoSyncContext when the constructing thread has no
            // context.
            _context = System.Threading.SynchronizationContext.Current ?? EventHelper.NoSyncContext;

            _loadHandler = new LoadableObjectHandler<CoreWFSService>(_coreReference, this);
            // The handler's events are subscribed only when the new core object reports a status
            // other than NotLoaded.
            if (_coreReference.LoadStatus != CoreLoadStatus.NotLoaded)
            {
                // the underlying object has already been loaded once. make sure the load status and error is up to date.
                _loadHandler.LoadEnded += (s, e) => { OnLoaded(); };
                _loadHandler.LoadStatusChanged += (s, e) => { RaiseLoadStatusChanged(e); };
            }

            // Runs for NotLoaded and FailedToLoad. Inside the constructor no handler can have
            // subscribed yet, so in effect this only resets the ServiceInfo cache.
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
            // next read rebuilds ServiceInfo from the core. The reset comes before the notices so
            // that handlers read the fresh value.
            lock (_thisLock)
            {
                _lazyServiceInfo = null;
                _lazyServiceInfoInitialized = false;
            }
            OnPropertyChangedSyncContext(nameof(ServiceInfo));
            RaiseLoaded();
        }

        #endregion

        #region Public API

        /// <summary>
        /// The URL for the WFS service.
        /// </summary>
        public Uri Source { get; }

        /// <summary>
        /// Metadata about this service.
        /// </summary>
        public WfsServiceInfo? ServiceInfo
        {
            get
            {
                // Null while the core has no service info. The flag lets that null be cached
                // instead of recomputed on every read.
                return RuntimeLazy.Get(ref _lazyServiceInfo, ref _lazyServiceInfoInitialized, _thisLock, _coreReference, c => WfsServiceInfo.CreateFromCore(c.ServiceInfo));
            }
        }

        /// <summary>
        /// Gets a dictionary of custom parameters to supply to the service at load.
        /// </summary>
        /// 
        /// <remarks>
        /// Keys are names of parameters (e.g. "F") and values are strings containing the desired value of the parameter.
        /// </remarks>
        public IDictionary<string, string> CustomParameters
        {
            get
            {
                // Built once; every read returns the same dictionary instance.
                return RuntimeLazy.GetNonNull(ref _lazyCustomParameters, _thisLock, _coreReference, c => new RuntimeStringStringDictionary(c.CustomParameters, false));
            }
        }


        #region INotifyPropertyChanged

        private event PropertyChangedEventHandler? _propertyChanged;

        /// <summary>
        /// Explicit implementation, so handlers can only be attached through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        // For events that need to be marshaled to the UI thread and ideally every time they are invoked. The SynchronizationContext.Post method may not immediately execute so if you are doing heavy interaction with the UI from within the event handler you are advised to use the SynchronizationContext.
        private void OnPropertyChangedSyncContext(string propertyName)
        {
            EventHelper.InvokeSyncContext(_propertyChanged, _context, this, propertyName);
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
                // Read from the core on every access, so there is no cache to reset. The cast
                // relies on both enums sharing numeric values.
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
        /// Occurs when the service is successfully loaded.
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
            // LoadStatusChanged is invoked synchronously on the current thread, while the
            // PropertyChanged notice goes through the captured context.
            LoadStatusChanged?.Invoke(this, e);
            OnPropertyChangedSyncContext(nameof(LoadStatus));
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

        private WfsServiceInfo? _lazyServiceInfo;
        private bool _lazyServiceInfoInitialized;
        private IDictionary<string, string>? _lazyCustomParameters;
        private readonly LoadableObjectHandler<CoreWFSService> _loadHandler;

        #endregion
    }
}
