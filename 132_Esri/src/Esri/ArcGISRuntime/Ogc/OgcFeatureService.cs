#nullable enable
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// An OGC Feature Service.
    /// </summary>
    public sealed class OgcFeatureService : INotifyPropertyChanged, ILoadable
    {
        private readonly CoreOGCFeatureService _coreReference;
        private readonly SynchronizationContext? _context;

        private System.Uri? _lazySource;
        private bool _lazySourceInitialized;
        private OgcFeatureServiceInfo? _lazyServiceInfo;
        private bool _lazyServiceInfoInitialized;
        private IDictionary<string, string>? _lazyCustomParameters;

        private readonly LoadableObjectHandler<CoreOGCFeatureService> _loadHandler;

        private readonly object _thisLock = new object();

        /// <summary>
        /// An explicit context takes precedence, then the current context, then
        /// EventHelper.NoSyncContext. Property change notifications are dispatched through it.
        /// </summary>
        private OgcFeatureService(CoreOGCFeatureService coreReference, SynchronizationContext? context = null)
        {
            _coreReference = coreReference;
            _context = context ?? SynchronizationContext.Current ?? EventHelper.NoSyncContext;

            // create the load handler
            _loadHandler = new LoadableObjectHandler<CoreOGCFeatureService>(coreReference, this);

            // Hook up load events if LoadStatus is not loaded
            if (_coreReference.LoadStatus != CoreLoadStatus.Loaded)
            {
                // Handle both loaded and failed
                _loadHandler.LoadEnded += (s, e) => OnLoaded();

                // Handle load status changed
                _loadHandler.LoadStatusChanged += (s, e) => RaiseLoadStatusChanged(e);
            }

            // Handle the creation of an already loaded object
            if (_coreReference.LoadStatus == CoreLoadStatus.Loaded || _coreReference.LoadStatus == CoreLoadStatus.FailedToLoad)
            {
                // This also runs for FailedToLoad. Because the handlers above are still hooked in
                // that case, OnLoaded runs again when a later retry ends.
                OnLoaded();
            }
        }

        /// <summary>
        /// Clears the ServiceInfo cache so the next read gets the post-load value from the core. A
        /// null read before loading is not kept.
        /// </summary>
        private void OnLoaded()
        {
            lock (_thisLock)
            {
                // The field and its flag are reset together under the lock, so a concurrent getter
                // sees either both old values or both cleared.
                _lazyServiceInfo = null;
                _lazyServiceInfoInitialized = false;
            }

            // Dispatched through _context. The Loaded event below is raised synchronously on the
            // calling thread.
            OnPropertyChangedSyncContext(nameof(ServiceInfo));

            RaiseLoaded();
        }

        /// <summary>
        /// Gets the OGC feature service URL.
        /// </summary>
        /// <remarks>
        /// The URL is provided by the user at construction time. If the URL is invalid or empty 
        /// the value will be null.
        /// </remarks>
        public System.Uri? Source => RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, _coreReference, (c) => { string url = c.URL!; if (!string.IsNullOrEmpty(url) && System.Uri.TryCreate(url, System.UriKind.RelativeOrAbsolute, out System.Uri? uri)) return uri; else return null; });

        /// <summary>
        /// Gets the service info.
        /// </summary>
        public OgcFeatureServiceInfo? ServiceInfo => RuntimeLazy.Get(ref _lazyServiceInfo, ref _lazyServiceInfoInitialized, _thisLock, _coreReference, (cr) => OgcFeatureServiceInfo.CreateFromCore(cr.ServiceInfo));

        /// <summary>
        /// Gets the OGC feature service custom parameters.
        /// </summary>
        public IDictionary<string, string> CustomParameters => RuntimeLazy.GetNonNull(ref _lazyCustomParameters, _thisLock, _coreReference, (cr) => new RuntimeStringStringDictionary(cr.CustomParameters));

        #region property changed 
        /// <summary>
        /// Implemented explicitly, so PropertyChanged can only be subscribed through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        private event PropertyChangedEventHandler? _propertyChanged;
        event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        #endregion // property changed             

        #region property changed helpers

        /// <summary>
        /// Every property change from this class goes through _context, unlike Loaded and
        /// LoadStatusChanged.
        /// </summary>
        private void OnPropertyChangedSyncContext(string propertyName) => EventHelper.InvokeSyncContext(_propertyChanged, _context, this, propertyName);

        #endregion // property changed helpers

        #region Loadable

        /// <summary>
        /// Gets the load status.
        /// </summary>
        public LoadStatus LoadStatus => (LoadStatus)_coreReference.LoadStatus;

        /// <summary>
        /// Gets the load error.
        /// </summary>
        public System.Exception? LoadError => _loadHandler.LoadError;

        /// <summary>
        /// Occurs when load is completed.
        /// </summary>
        public event System.EventHandler<System.EventArgs>? Loaded;

        /// <summary>
        /// Raises the Loaded event. 
        /// </summary>
        private void RaiseLoaded() => Loaded?.Invoke(this, System.EventArgs.Empty);

        /// <summary>
        /// Occurs when the load status changes.
        /// </summary>
        public event System.EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

        /// <summary>
        /// Raises the LoadStatusChanged event.
        /// </summary>        
        private void RaiseLoadStatusChanged(LoadStatusEventArgs e)
        {
            // The event is raised synchronously first, then the LoadStatus property change is
            // dispatched through _context.
            LoadStatusChanged?.Invoke(this, e);
            OnPropertyChangedSyncContext(nameof(LoadStatus));
        }

        /// <summary>
        /// Cancels an in progress asynchronous load.
        /// </summary>
        public void CancelLoad() => _loadHandler.CancelLoad();

        /// <summary>
        /// Loads the OGC feature service.
        /// </summary>
        public Task LoadAsync() => _loadHandler.LoadAsync();

        /// <summary>
        /// Retry a failed load attempt.
        /// </summary>
        public Task RetryLoadAsync() => _loadHandler.RetryLoadAsync();
        #endregion
    }
}
