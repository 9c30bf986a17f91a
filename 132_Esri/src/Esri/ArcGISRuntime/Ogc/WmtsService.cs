using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Represents a WMTS (Web Map Tile Service) service that can return tiles.
    /// </summary>
    /// <remarks>
    /// <para>Create a new WmtsService and call <see cref="LoadAsync"/> to retrieve information about the service and its available layers.</para>
    /// <para>You can use a WmtsService object to construct a <see cref="WmtsLayer"/> to display the service from your application.</para>
    /// <para>You can also use the information about the service to help your users understand the available layers, compose a request for a specified
    /// view of the service as a map image, and display the results.</para>
    /// </remarks>
    public class WmtsService : INotifyPropertyChanged, ILoadable
    {
        /// <summary>
        /// Wraps one core service object. Load state and errors come from the load handler, and
        /// metadata is cached lazily under _thisLock.
        /// </summary>
        private readonly CoreWMTSService _coreReference;
        /// <summary>
        /// Captured once at construction. Property-changed notifications for ServiceInfo and
        /// LoadStatus go through it.
        /// </summary>
        private readonly SynchronizationContext? _context;
        /// <summary>
        /// Source and ServiceInfo each carry an extra initialized flag because null is a valid
        /// cached result for them. A null field alone cannot mean "not computed yet".
        /// </summary>
        private Uri? _lazySource;
        private bool _lazySourceInitialized;
        private WmtsServiceInfo? _lazyServiceInfo;
        private bool _lazyServiceInfoInitialized;
        private IDictionary<string, string>? _lazyCustomParameters;
        private readonly LoadableObjectHandler<CoreWMTSService> _loadHandler;

        /// <summary>
        /// Initializes a new instance of the <see cref="WmtsService"/> class.
        /// </summary>
        /// <remarks>
        /// <para>Create a new WmtsService and call <see cref="LoadAsync"/> to retrieve information about the service and its available layers.</para>
        /// </remarks>
        [Obsolete("Set the URI source using the constructor")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public WmtsService()
            : this(new CoreWMTSService())
        { }

        /// <summary>
        /// Guards the lazy fields and the Source setter, and lets OnLoaded reset the ServiceInfo
        /// cache without racing a concurrent read.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="WmtsService"/> class.
        /// </summary>
        /// <param name="coreReference">Core object</param>
        /// <param name="context">Synchronization context for raising events</param>
        private WmtsService(CoreWMTSService coreReference, SynchronizationContext? context = null)
        {
            _coreReference = coreReference;
            // The context is chosen in this order: the explicit argument, then the context current
            // on the constructing thread, then EventHelper.NoSyncContext. Which thread constructs
            // the service therefore decides where notifications are posted.
            _context = context ?? SynchronizationContext.Current ?? EventHelper.NoSyncContext;

            _loadHandler = new LoadableObjectHandler<CoreWMTSService>(coreReference, this);

            // When the core object is already loaded, no handlers are attached, so this instance
            // never raises LoadStatusChanged or a further Loaded from the handler.
            if (_coreReference.LoadStatus != CoreLoadStatus.Loaded)
            {
                _loadHandler.LoadEnded += (s, e) => OnLoaded();
                _loadHandler.LoadStatusChanged += (s, e) => RaiseLoadStatusChanged(e);
            }

            // Also runs for FailedToLoad, which keeps the subscriptions above, so a later retry is
            // still reported. No handler can be attached yet during construction, so what this
            // call does in effect is reset the ServiceInfo cache.
            if (_coreReference.LoadStatus == CoreLoadStatus.Loaded || _coreReference.LoadStatus == CoreLoadStatus.FailedToLoad)
            {
                OnLoaded();
            }
        }

        /// <summary>
        /// The cache is cleared before anything is raised. A handler that reads ServiceInfo then
        /// gets a value built from the loaded core object, not a null cached before loading
        /// finished.
        /// </summary>
        private void OnLoaded()
        {
            lock (_thisLock)
            {
                _lazyServiceInfo = null;
                _lazyServiceInfoInitialized = false;
            }

            // The property change goes through the captured context, but Loaded below is invoked
            // directly on whichever thread calls OnLoaded.
            OnPropertyChangedSyncContext(nameof(ServiceInfo));

            // Raise the event
            RaiseLoaded();
        }

        /// <summary>
        /// Gets the URI of the WMTS service.
        /// </summary>
        public Uri? Source
        {
            // An empty or unparsable URL yields null and is cached as null. RelativeOrAbsolute
            // means a relative string such as "tiles/wmts" still becomes a Uri.
            get => RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, _coreReference, c =>
                {
                    var uriString = c.URL;
                    if (!string.IsNullOrEmpty(uriString) && Uri.TryCreate(uriString, UriKind.RelativeOrAbsolute, out var uri))
                    {
                        return uri;
                    }

                    return null;
                });
            // Null throws before any state changes. The core receives OriginalString, and the
            // cache holds the given instance, so the getter returns the same Uri object. The event
            // is raised outside the lock and directly, not through the captured context.
            [Obsolete("Set source up front using the constructor")]
            [param: DisallowNull]
            set
            {
                lock (_thisLock)
                {
                    _coreReference.URL = value?.OriginalString ?? throw new ArgumentNullException(nameof(value));
                    _lazySource = value;
                    _lazySourceInitialized = true;
                }

                _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Source)));
            }
        }

        /// <summary>
        /// Null before a successful load. OnLoaded clears the cached value so it is rebuilt from
        /// the core object once loading ends.
        /// </summary>
        public WmtsServiceInfo? ServiceInfo => RuntimeLazy.Get(ref _lazyServiceInfo, ref _lazyServiceInfoInitialized, _thisLock, _coreReference, c => WmtsServiceInfo.CreateFromCore(c.ServiceInfo));

        /// <summary>
        /// One dictionary wrapper is created on first read and reused afterwards.
        /// </summary>
        public IDictionary<string, string> CustomParameters => RuntimeLazy.GetNonNull(ref _lazyCustomParameters, _thisLock, _coreReference, c => new RuntimeStringStringDictionary(c.CustomParameters, false));

        /// <summary>
        /// Kept private and exposed only through the explicit INotifyPropertyChanged
        /// implementation, so subscribers must go through the interface.
        /// </summary>
        private event PropertyChangedEventHandler? _propertyChanged;

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private void OnPropertyChangedSyncContext(string propertyName)
        {
            EventHelper.InvokeSyncContext(_propertyChanged, _context, this, propertyName);
        }

        /// <summary>
        /// Gets a value indicating how far the service has been loaded.
        /// </summary>
        public LoadStatus LoadStatus => (LoadStatus)_coreReference.LoadStatus;

        /// <summary>
        /// Gets any error encountered while loading.
        /// </summary>
        /// <remarks>
        /// <para>Check this property after <see cref="Loaded"/> has been raised to determine whether the service was loaded successfully.</para>
        /// <para>If this property returns <c>null</c>, the service either has not yet been loaded (for example, if <see cref="LoadAsync"/> hasn't been called and
        /// the service is not already loaded) or it has already loaded successfully.</para>
        /// </remarks>
        public Exception? LoadError => _loadHandler.LoadError;

        /// <summary>
        /// Raised when the WMTS service has been loaded. Check the <see cref="LoadError"/> property to find out
        /// whether it completed successfully.
        /// </summary>
        public event EventHandler<EventArgs>? Loaded;

        /// <summary>
        /// Not marshalled to the captured context; handlers run on the thread that finished the
        /// load.
        /// </summary>
        private void RaiseLoaded()
        {
            Loaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raised when the load status has changed.
        /// </summary>
        /// <remarks>
        /// <para>The <see cref="LoadStatusEventArgs.LoadStatus"/> property contains the latest load status.</para>
        /// </remarks>
        public event System.EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

        /// <summary>
        /// The event is raised directly first, then the LoadStatus property change follows through
        /// the captured context.
        /// </summary>
        private void RaiseLoadStatusChanged(LoadStatusEventArgs e)
        {
            LoadStatusChanged?.Invoke(this, e);

            OnPropertyChangedSyncContext(nameof(LoadStatus));
        }

        /// <summary>
        /// Cancels <see cref="LoadAsync"/>.
        /// </summary>
        /// <remarks>
        /// <para>If the LoadAsync task is started before calling this method, you'll need to avoid awaitng the task or otherwise surround the await with a try-catch block and handle the OperationCanceledException.</para>
        /// </remarks>
        /// <exception cref="InvalidOperationException">Thrown when called on a service with a LoadStatus of NotLoaded.</exception>
        public void CancelLoad()
        {
            _loadHandler.CancelLoad();
        }

        /// <summary>
        /// Attempts to load this service asynchronously.
        /// </summary>
        /// <remarks>
        /// <para>You can check the <see cref="LoadStatus"/> property or handle the <see cref="LoadStatusChanged"/> event (which raises the property changed event for LoadStatus) to determine whether loading has completed.</para>
        /// </remarks>
        /// <returns>An awaitable task.</returns>
        /// <exception cref="OperationCanceledException">If this service is cancelled while loading.</exception>
        public Task LoadAsync()
        {
            return _loadHandler.LoadAsync();
        }

        /// <summary>
        /// Asynchronously attempts to re-load this object if <see cref="LoadStatus"/> is <see cref="Esri.ArcGISRuntime.LoadStatus.FailedToLoad"/>.
        /// </summary>
        /// <remarks>
        /// <para>If this LoadableObject fails to load, you can call this method after resolving the error to attempt to load it again.</para>
        /// <para>You can check the <see cref="LoadStatus"/> property or handle the <see cref="LoadStatusChanged"/> event (which raises the property changed event for LoadStatus) to determine whether loading has completed.</para>
        /// </remarks>
        /// <returns>An awaitable task.</returns>
        /// <exception cref="OperationCanceledException">If this service is cancelled while loading.</exception>
        public Task RetryLoadAsync()
        {
            return _loadHandler.RetryLoadAsync();
        }
    }
}
