#nullable enable

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Connects to a basemap styles service and provides information about the styles it offers.
    /// </summary>
    internal sealed class BasemapStylesService : ILoadable, IApiKeyResource
    {
        private readonly LoadableObjectHandler<CoreBasemapStylesService> _loadHandler;

        private BasemapStylesServiceInfo? _lazyInfo;
        private bool _lazyInfoInitialized;

        internal CoreBasemapStylesService CoreBasemapStylesService { get; }

        private readonly object _thisLock = new object();

        private BasemapStylesService(CoreBasemapStylesService coreService)
        {
            CoreBasemapStylesService = coreService;
            // The handler drives loading of the core object and reports results through the events
            // wired below.
            _loadHandler = new LoadableObjectHandler<CoreBasemapStylesService>(CoreBasemapStylesService, this);
            // Loading may change the core Info, so the cached wrapper is cleared before Loaded is
            // raised; a handler that reads Info then gets a fresh one.
            _loadHandler.LoadEnded += (s, e) =>
            {
                // Even if loading fails, reset the info.
                RuntimeLazy.Clear(out _lazyInfo, out _lazyInfoInitialized, _thisLock);
                Loaded?.Invoke(this, EventArgs.Empty);
            };
            // Re-raised with this object as the sender rather than the handler.
            _loadHandler.LoadStatusChanged += (s, e) => LoadStatusChanged?.Invoke(this, e);
        }

        [return: NotNullIfNotNull("coreService")]
        internal static BasemapStylesService? CreateFromCore(CoreBasemapStylesService? coreService)
        {
            if (coreService == null)
                return null;

            return new BasemapStylesService(coreService);
        }

        /// <summary>
        /// Constructs a BasemapStylesService.
        /// </summary>
        public BasemapStylesService() : this(new CoreBasemapStylesService())
        {
        }

        #region ApiKey

        /// <summary>
        /// Gets or sets the API key used to access the service.
        /// </summary>
        public string ApiKey
        {
            get => CoreBasemapStylesService.APIKey;
            // A null key is stored as an empty string, so the getter returns a non-null string.
            set => CoreBasemapStylesService.APIKey = value ?? "";
        }

        #endregion ApiKey

        #region BasemapStylesServiceInfo

        /// <summary>
        /// Gets the service info for the basemap styles service.
        /// </summary>
        /// <remarks>
        /// <para>This property will contain the <see cref="BasemapStylesServiceInfo"/> for the service once it is loaded.</para>
        /// </remarks>
        public BasemapStylesServiceInfo? Info => RuntimeLazy.Get(ref _lazyInfo, ref _lazyInfoInitialized, _thisLock, CoreBasemapStylesService,
                                                                 c => BasemapStylesServiceInfo.CreateFromCore(c.Info));

        #endregion BasemapStylesServiceInfo

        #region Load public API

        /// <summary>
        /// Event raised when the service completes loading.
        /// </summary>
        public event EventHandler<EventArgs>? Loaded;

        /// <summary>
        /// Event raised when the service <see cref="LoadStatus"/> changes.
        /// </summary>
        public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

        /// <summary>
        /// Gets the error that is populated when the service fails to load.
        /// </summary>
        /// <remarks>
        /// <para>This property will contain an <see cref="System.Exception" /> if the service fails to load.</para>
        /// </remarks>
        public Exception? LoadError => _loadHandler.LoadError;

        /// <summary>
        /// Gets the load status.
        /// </summary>
        public LoadStatus LoadStatus => _loadHandler.LoadStatus;

        /// <summary>
        /// Cancels a currently running load or reload operation.
        /// </summary>
        public void CancelLoad() => _loadHandler.CancelLoad();

        /// <summary>
        /// Initiates an asynchronous operation to load the connection to the basemap styles service.
        /// </summary>
        public Task LoadAsync() => _loadHandler.LoadAsync();

        /// <summary>
        /// Initiates an asynchronous operation to reload the connection to the basemap styles service.
        /// </summary>
        public Task RetryLoadAsync() => _loadHandler.RetryLoadAsync();

        #endregion Load public API
    }
}
